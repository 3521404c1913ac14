/*
 * Exports one client's database records as XML files and packs them into a zip archive for
 * check-out. Each export method opens its own connection from BriteRel.ConnectionString, runs one
 * select filtered by client and tax year (or by type id), and writes the first result table with
 * its schema to the given path. ZipIt then puts a list of files into one archive, optionally
 * password-protected, and deletes the source files when a real password is given. ValidAll checks
 * the target path in txt_FileName, which lbl_PortableData_Click can fill from a save dialog; it
 * deletes any existing file there and records the folder. The form field objCommand is shared:
 * every export method replaces it with a new command, and AddIntParameter and AddCharParameter add
 * to whichever command it holds at the time.
 */
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// arrPath holds full path strings, each stored as one entry named by its file name only.
        /// password must not be null, since it is trimmed after the archive is written.
        /// </summary>
        public void ZipIt(ArrayList arrPath, string outPathAndZipFile, string password)
        {
            string zipFileName = outPathAndZipFile;
            int TrimLength = 0;

            byte[] buffer;

            // File.Create overwrites any existing file at outPathAndZipFile.
            ZipOutputStream OutputStream =
               new ZipOutputStream(File.Create(zipFileName));
            // An empty string leaves the archive unencrypted; a whitespace-only password such as "
            // " still sets one.
            if (password != String.Empty)
            {
                OutputStream.Password = password;
            }
            // 9 is the highest compression level in SharpZipLib's 0–9 range.
            OutputStream.SetLevel(9);

            for (int i = 0; i < arrPath.Count; i++)
            {
                // Example: "C:\Temp\a.xml" has parent "C:\Temp" (7 characters); adding 1 for the
                // separator gives 8, so the entry name becomes "a.xml".
                TrimLength = (Directory.GetParent(arrPath[i].ToString()).ToString()).Length;

                //remove the directory path from the filename.
                TrimLength += 1; //remove '\'
                // Because the folder is dropped, files with the same name from different folders
                // get the same entry name.
                ZipEntry zippEntry = new ZipEntry(arrPath[i].ToString().Remove(0, TrimLength));
                // The entry has to be opened before Write, so the bytes that follow go into it.
                OutputStream.PutNextEntry(zippEntry);

                // Paths ending in '/' get an entry with no data; every other path must name a
                // readable file.
                if (!arrPath[i].ToString().EndsWith("/")) // if a file ends with '/' its a directory
                {
                    FileStream fs = File.OpenRead(arrPath[i].ToString());
                    // The buffer is sized to the whole file, so the entire file is held in memory
                    // while it is copied.
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    OutputStream.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }
            }
            // Finish writes the archive's closing directory; Close then releases the underlying
            // file.
            OutputStream.Finish();
            OutputStream.Close();

            // Deletion runs only after the archive is closed, and only when the password has a
            // non-blank character. For example, "  " encrypts the archive but keeps the source
            // files.
            if (password.Trim().Length > 0)
            {
                for (int i = 0; i < arrPath.Count; i++)
                {
                    File.Delete(arrPath[i].ToString());
                }
            }
        }

        /// <summary>
        /// Returns true only when the path in txt_FileName is non-empty, its folder exists, and its
        /// file name and extension pass the checks below. It shows a message for each failed check,
        /// deletes any existing file at the path and stores the folder.
        /// </summary>
        private bool ValidAll()
        {
            if (txt_FileName.Text.ToString().Trim() == "") // validate all required fields
            {
                RelateMessage.MsgEnter("File Name");
                return false;
            }

            string strFolder = txt_FileName.Text;
            // The path must contain a backslash or a slash. Everything before the last one is taken
            // as the folder, which has to exist already.
            int intSlashIndex = strFolder.LastIndexOfAny(new char[] { '\\', '/' });
            // A bare name such as "client.ptax" has no separator and is rejected.
            if (intSlashIndex < 0)
            {
                RelateMessage.MsgError("Invalid file location");
                return false;
            }
            // Example: "C:\Out\client.ptax" has its last backslash at index 6, leaving the folder
            // "C:\Out".
            strFolder = strFolder.Substring(0, intSlashIndex);
            if (!Directory.Exists(strFolder))
            {
                RelateMessage.MsgError("Invalid file location");
                return false;
            }

            try
            {
                // The full name is trimmed here, while strFolder above was cut from the untrimmed
                // text.
                string FullFileName = txt_FileName.Text.ToString().Trim();


                // Takes the part after the last separator, e.g. "client.ptax".
                string FileName = FullFileName.Substring(FullFileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                // At least six characters are needed, so "a.ptax" (exactly 6) passes.
                if (FileName.Trim().Length < 6)
                {
                    RelateMessage.MsgError("Invalid file name");
                    return false;
                }

                // Keeps the text after the last dot. With no dot, LastIndexOf gives -1, the start
                // becomes 0, and the whole name is treated as the extension.
                FileName = FileName.Substring(FileName.LastIndexOf('.') + 1, FileName.Length - (FileName.LastIndexOf('.') + 1));
                if (boolEncrypted)
                {
                    // The name is rejected only when the extension is neither four characters long
                    // nor exactly "ptenc". For example, "ptenc" and "ptax" pass, while "zip"
                    // fails.
                    if ((FileName.Trim().Length != 4) && (FileName.Trim() != "ptenc"))
                    {
                        RelateMessage.MsgError("File extension should be 'ptenc'");
                        return false;
                    }
                }
                else
                {
                    // Here only an extension of exactly four characters passes, because "ptax" is
                    // itself four characters long.
                    if ((FileName.Trim().Length != 4) && (FileName.Trim() != "ptax"))
                    {
                        RelateMessage.MsgError("File extension should be 'ptax'");
                        return false;
                    }
                }

                // An existing file at the target path is removed during validation, before any
                // export writes to it.
                if (File.Exists(FullFileName))
                {
                    FileInfo f = new FileInfo(FullFileName);
                    f.Delete();
                }

                // The folder is recorded only after every check has passed and any old file is
                // gone.
                RelateFunctions.SetBackupCheckOutPath(strFolder);
            }
            catch
            {
                // Any exception, for example a failed delete, returns false without a message.
                return false;
            }

            return true; // if all valid, return true
        }

        private bool CheckOutClient(int ClientID, int AccountsID)
        {
            return false;
        }

        /// <summary>
        /// Adds to the shared objCommand, so it must run after that field has been set. Each export
        /// method below assigns a new command, which discards any parameters added earlier.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            // The parameter is added and then looked up by name to set its value, so the name
            // passed must match the one used to read it back.
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Works the same way as AddIntParameter, but with a VarChar parameter on the shared
        /// command.
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = strValue;
        }

        /// <summary>
        /// Writes the client's single Client row, with a fixed column list, to strFilePath as XML
        /// with schema.
        /// </summary>
        private void ClientCheckOut(int intClientID, string strFilePath)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            int intStatus = 0;
            // Looks up the description of the client's status through a nested select on
            // Client.StatusID.
            string strStatus = RelateFunctions.GetStringFieldValue("ClientStatus", "Description", " where ID = (Select StatusID from Client where ID = " + intClientID.ToString() + ")");

            string strSQLStmt = "";

            strSQLStmt = " select RefID,Code,NameID,EntityTypeID,ClientType,FileAs,PersonalName,TitleID,SuffixID,contact1id,contact2id, ";
            strSQLStmt = strSQLStmt + " Title,FirstName,MiddleName,LastName,Suffix,Gender,FormalSalutation,InformalSalutation,CreatedBy,CreatedOn, ";

            // For "Active" or "Closed", the exported StatusID column holds the value
            // RelateFunctions.GetAscii gives for the first letter ('A' or 'C'), not the stored id.
            // Any other status keeps the real StatusID.
            if ((strStatus == "Active") || (strStatus == "Closed"))
            {
                intStatus = RelateFunctions.GetAscii(strStatus.Trim().Substring(0, 1));
                strSQLStmt = strSQLStmt + " LastChangedBy," + intStatus.ToString() + " as StatusID,LastChangedOn,GroupFeesLimit,OfficeID,PTAXPartnerID,PTAXManagerID,PTAXLeadStaffID,BusinessTypeID, ";
            }
            else
            {
                strSQLStmt = strSQLStmt + " LastChangedBy,StatusID,LastChangedOn,GroupFeesLimit,OfficeID,PTAXPartnerID,PTAXManagerID,PTAXLeadStaffID,BusinessTypeID, ";
            }
            // The same id limits the row, so the XML holds at most one client row.
            strSQLStmt = strSQLStmt + " Password,PTAXClient from client where id = " + intClientID.ToString();

            objCommand.CommandText = strSQLStmt;

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            // WriteSchema stores the column definitions with the rows, so the file describes its
            // own table even when no rows matched.
            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            // The data set and command are released before the connection is closed.
            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports the client's PTaxDividends rows for one tax year to strFilePath.
        /// </summary>
        private void ClientPTaxDividendsCheckOut(int intClientID, int intPtaxYearID, string strFilePath)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();

            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from PTaxDividends where clientid=" + intClientID.ToString() + " and ptaxyearid = " + intPtaxYearID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxIrishRentalSchedule rows for the client and tax year.
        /// </summary>
        private void ClientPTaxIrishRentalScheduleCheckOut(int intClientID, int intPtaxYearID, string strFilePath)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();

            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from PTaxIrishRentalSchedule where clientid=" + intClientID.ToString() + " and ptaxyearid = " + intPtaxYearID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports the single EntityType row whose id is intTypeID. Its parameter order (path
        /// first) differs from the dividend and rental exports.
        /// </summary>
        private void ClientEntityTypeCheckOut(string strFilePath, int intTypeID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from EntityType where id=" + intTypeID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxWorkFlow rows for the client and tax year.
        /// </summary>
        private void ClientWorkFlowCheckOut(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from PTaxWorkFlow where clientid = " + intClientID.ToString() + " and ptaxyearid = " + intPtaxYearID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxAccountingYear rows for the client and tax year.
        /// </summary>
        private void ClientPTaxAccountingYearCheckOut(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from PTaxAccountingYear where clientid = " + intClientID.ToString() + " and ptaxyearid = " + intPtaxYearID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports the rows of table PTaxCalculations for the client and tax year.
        /// </summary>
        private void ClientPTaxCalculationCheckOut(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;
            objCommand.CommandText = "select * from PTaxCalculations where clientid = " + intClientID.ToString() + " and ptaxyearid = " + intPtaxYearID.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxClientPayment rows, ordered by ID, so the XML lists them in that order.
        /// </summary>
        private void ClientPaymentsCheckOut(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxClientPayment Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxChargeableAssets rows for the client and tax year, ordered by ID.
        /// </summary>
        private void ClientPTaxChargeableAssets(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxChargeableAssets Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Despite its name, this method reads table PTaxSecheduleBankInterest for the client and
        /// tax year.
        /// </summary>
        private void ClientPTaxIrishOtherIncomeSchedule(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxSecheduleBankInterest Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxCapitalAllowancesSchedule rows, ordered by ID.
        /// </summary>
        private void ClientPTaxCapitalAllowancesSchedule(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxCapitalAllowancesSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxAdjustedProfitsSchedule rows for the client and tax year, ordered by ID.
        /// </summary>
        private void ClientPTaxAdjustedProfitsSchedule(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports the detail rows from PTaxCapitalAllowancesScheduleDetail, ordered by ID.
        /// </summary>
        private void ClientPTaxCapitalAllowancesScheduleDetail(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxCapitalAllowancesScheduleDetail Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by ID asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Exports PTaxFlatRateExpense rows ordered by OrderNo rather than ID.
        /// </summary>
        private void ClientPTaxFlatRateExpense(string strFilePath, int intClientID, int intPtaxYearID)
        {
            SqlConnection connSql = new SqlConnection();
            connSql.ConnectionString = BriteRel.ConnectionString;
            connSql.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = connSql;

            objCommand.CommandText = "Select * From PTaxFlatRateExpense Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPtaxYearID.ToString() + " order by OrderNo asc";

            SqlDataAdapter sqlDA = new SqlDataAdapter(objCommand);
            DataSet ds = new DataSet();
            sqlDA.Fill(ds);

            ds.Tables[0].WriteXml(strFilePath, XmlWriteMode.WriteSchema);

            ds.Dispose();
            objCommand.Dispose();
            connSql.Close();
            connSql.Dispose();
        }

        /// <summary>
        /// Unlike the other two helpers, this one takes the command explicitly instead of using
        /// objCommand.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // A date in year 1, such as DateTime.MinValue, is sent as database NULL; any later
            // date is sent unchanged.
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : (System.DBNull.Value);
        }

        /// <summary>
        /// Opens the save dialog prefilled with the current path, using the extension filter that
        /// matches boolEncrypted.
        /// </summary>
        private void lbl_PortableData_Click(object sender, EventArgs e)
        {
            fileDlg_SaveFileNAme.DefaultExt = "xml";
            fileDlg_SaveFileNAme.AddExtension = true;
            if (boolEncrypted)
                fileDlg_SaveFileNAme.Filter = "PTAX Files[*.ptenc]|*.ptenc";
            else
                fileDlg_SaveFileNAme.Filter = "PTAX Files[*.ptax]|*.ptax";
            fileDlg_SaveFileNAme.FileName = txt_FileName.Text;
            // The chosen path is copied back only on OK; cancelling leaves txt_FileName unchanged.
            // ValidAll still checks the path afterwards.
            if (fileDlg_SaveFileNAme.ShowDialog() == DialogResult.OK)
            {
                txt_FileName.Text = fileDlg_SaveFileNAme.FileName;
            }
        }
    }
}
