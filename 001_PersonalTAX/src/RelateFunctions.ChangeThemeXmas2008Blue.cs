/*
 * Static helpers on the shared RelateFunctions class that colour panels, store and restore report
 * files as binary columns, run per-client checks, copy resident-country rows into the next tax
 * year, maintain registration serial numbers and activation keys, and fetch a remote credit
 * balance. Most database methods open their own SqlConnection from BriteRel.ConnectionString for
 * each call. The AutoRegister methods instead reuse the shared BriteRel.Conn. Many methods take
 * the client and year scope from the global BriteRel.ClientID and BriteRel.PTaxYearID, so those
 * must be set before calling them. Failures are mostly swallowed, so callers usually see false,
 * zero, an empty result or no change rather than an exception.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using System.Security.Cryptography;
using System.Net;
using System.Drawing;
using System.Xml;
using Newtonsoft.Json;
using System.Security;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Applies a vertical two-colour gradient built from the two RGB values below. Setting
        /// Options.UseBackColor makes the appearance use these colours instead of its default look.
        /// Any exception, such as from a null panel, is swallowed, which can leave the panel
        /// unchanged or only partly changed.
        /// </summary>
        public static void ChangeThemeXmas2008Blue(DevExpress.XtraEditors.PanelControl pnl)
        {
            try
            {
                pnl.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
                pnl.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets exactly the same colours and gradient as ChangeThemeUltraFlat, so panels currently
        /// look the same under both methods. Editing one method does not change the other.
        /// </summary>
        public static void ChangeThemeStyle3D(DevExpress.XtraEditors.PanelControl pnl)
        {
            try
            {
                pnl.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
                pnl.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same four appearance settings as ChangeThemeStyle3D, with the same RGB values and the
        /// same swallowed exceptions.
        /// </summary>
        public static void ChangeThemeUltraFlat(DevExpress.XtraEditors.PanelControl pnl)
        {
            try
            {
                pnl.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
                pnl.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads the whole file into memory and stores it as VarBinary in PTaxReportDetails for the
        /// current BriteRel client and year. A "Calculation" report goes into CalcReportContent and
        /// a "Form11" report into F11ReportContent. Both report types share one row per client and
        /// year, so the first save of either type inserts the row and later saves update only their
        /// own column. Returns true only after the statement has run.
        /// </summary>
        public static bool SaveReportContent(string strFileName, string strReportType)
        {
            bool bRetValue = false;
            SqlCommand cmd = null;
            SqlConnection con = null;
            try
            {
                // The file is opened read-only and fully read before any database work, so an
                // unreadable path returns false without touching the table.
                FileStream strm = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                byte[] content = new byte[strm.Length];
                // Read the file into a byte array.
                strm.Read(content, 0, content.Length);
                strm.Close();
                string strSQL = "";
                int intCount = 0;
                // A count of 0 means no row exists yet for this client and year, which selects
                // INSERT below. Any other count selects UPDATE.
                intCount = GetRecordCount("PTaxReportDetails", "Where ClientID =" + BriteRel.ClientID.ToString() + " AND PTaxYearID =" + BriteRel.PTaxYearID.ToString());
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();
                if (strReportType == "Calculation")
                {
                    if (intCount == 0)
                    {
                        strSQL = "INSERT into PTaxReportDetails(ClientID,PTaxYearID,CalcReportContent) ";
                        strSQL = strSQL + " values (@ClientID,@PTaxYearID,@ReportContent) ";
                    }
                    else
                    {
                        strSQL = "UPDATE  PTaxReportDetails set CalcReportContent =@ReportContent where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }
                }
                else if (strReportType == "Form11")
                {
                    if (intCount == 0)
                    {
                        strSQL = "INSERT into PTaxReportDetails(ClientID,PTaxYearID,F11ReportContent) ";
                        strSQL = strSQL + " values (@ClientID,@PTaxYearID,@ReportContent) ";
                    }
                    else
                    {
                        strSQL = "UPDATE  PTaxReportDetails set F11ReportContent =@ReportContent where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }
                }
                // For any strReportType other than the two handled values, strSQL is still empty
                // here. Executing that command throws, the catch swallows it, and the method
                // returns false.
                cmd = new SqlCommand(strSQL, con);
                // Parameters are matched by name, so the order they are added in does not need to
                // follow their order in the SQL text.
                cmd.Parameters.Add(new SqlParameter("@ReportContent", SqlDbType.VarBinary));
                cmd.Parameters["@ReportContent"].Value = content;
                cmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                cmd.Parameters["@ClientID"].Value = BriteRel.ClientID;
                cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                cmd.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                cmd.ExecuteNonQuery();
                bRetValue = true;
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (con != null)
                    con.Close();
            }
            return bRetValue;
        }
        /// <summary>
        /// Reverses SaveReportContent: selects the binary column chosen by strReportType for the
        /// current BriteRel client and year and writes it to Filename, creating or overwriting the
        /// file. Returns true only when a row exists and the file write succeeds. No row, a NULL
        /// column, an unknown report type or any error returns false.
        /// </summary>
        public static bool GetReportContent(string Filename, string strReportType)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            Byte[] content = null;
            bool bRetValue = false;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();
                cmd = new SqlCommand();
                string strSQL = "";
                if (strReportType == "Calculation")
                {
                    strSQL = "select CalcReportContent from PTaxReportDetails ";
                    strSQL = strSQL + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
                }
                else if (strReportType == "Form11")
                {
                    strSQL = "select F11ReportContent from PTaxReportDetails ";
                    strSQL = strSQL + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
                }
                cmd = new SqlCommand(strSQL, con);
                cmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                cmd.Parameters["@ClientID"].Value = BriteRel.ClientID;
                cmd.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Calling GetBytes with a null buffer returns the field's total length, which
                    // sizes the array; the second call then copies every byte from offset 0. For
                    // example, a 2048-byte report gives a 2048-element array filled in one copy.
                    content = new Byte[dr.GetBytes(0, 0, null, 0, int.MaxValue)];
                    dr.GetBytes(0, 0, content, 0, content.Length);
                    FileStream strm2 = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                    strm2.Write(content, 0, content.Length);
                    strm2.Close();
                    try
                    {
                        FileStream strm = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                        strm.Write(content, 0, content.Length);
                        strm.Close();
                        bRetValue = true;
                    }
                    catch
                    { }
                }
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cmd != null)
                    cmd.Dispose();
                if (con != null)
                    con.Close();
            }
            return bRetValue;
        }
        /// <summary>
        /// Returns false only when no PTaxPersonalInfo row for the current client and year has
        /// nonresident = 'yes' while at least one PTAXRealEstateFunds row has a positive value in
        /// any of the five self columns. Counts of 0 and 2 give false; counts of 1 and 2, or 0 and
        /// 0, give true. A failed query leaves the default of true.
        /// </summary>
        public static bool ValidateRealExtateFundsWithNonResidentSelf()
        {
            bool bRetValue = true;
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            string strSQL = "";
            int intNonResidentSelf = 0;
            int intAmt = 0;
            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;
                // The query counts matching rows rather than reading a flag, so one or more 'yes'
                // rows all count as non-resident.
                strSQL = "SELECT Count(ID) as Cnt from PTaxPersonalInfo where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString() + " and nonresident = 'yes'";
                oCmd.CommandText = strSQL;
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                { intNonResidentSelf = SetIntegerValue(dr["Cnt"]); }
                dr.Close();

                strSQL = "SELECT Count(OrderNo) as Cnt from PTAXRealEstateFunds where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString();
                strSQL = strSQL + " and (amountireftaxableself >0 OR taxsufferedunder739pself >0 OR taxsufferedunder739tself >0 OR doubletaxreliefself >0 OR othertaxreliefself >0)";
                // Both queries put their values directly into the text, so clearing parameters has
                // no effect here. The first reader is closed before the same command runs again,
                // because a connection cannot open a second reader while the first is still open.
                oCmd.Parameters.Clear();
                oCmd.CommandText = strSQL;
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                { intAmt = SetIntegerValue(dr["Cnt"]); }
                dr.Close();

                if (intNonResidentSelf == 0 && intAmt > 0)
                { bRetValue = false; }
            }
            catch
            { }
            finally
            {
                if (dr != null)
                { dr.Close(); }
                if (oCmd != null)
                { oCmd.Dispose(); }
                if (oCon != null)
                { oCon.Close(); }
            }

            return bRetValue;
        }
        /// <summary>
        /// Spouse counterpart of the self check. It uses the same rule and the same default of
        /// true, but reads nonresidentspouse and the five spouse amount columns.
        /// </summary>
        public static bool ValidateRealExtateFundsWithNonResidentSpouse()
        {
            bool bRetValue = true;
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            string strSQL = "";
            int intNonResidentSpouse = 0;
            int intAmt = 0;
            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;
                strSQL = "SELECT Count(ID) as Cnt from PTaxPersonalInfo where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString() + " and nonresidentspouse = 'yes'";
                oCmd.CommandText = strSQL;
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                { intNonResidentSpouse = SetIntegerValue(dr["Cnt"]); }
                dr.Close();

                strSQL = "SELECT Count(OrderNo) as Cnt from PTAXRealEstateFunds where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString();
                strSQL = strSQL + " and (amountireftaxablespouse >0 OR taxsufferedunder739pspouse >0 OR taxsufferedunder739tspouse >0 OR doubletaxreliefspouse >0 OR othertaxreliefspouse >0)";
                oCmd.Parameters.Clear();
                oCmd.CommandText = strSQL;
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                { intAmt = SetIntegerValue(dr["Cnt"]); }
                dr.Close();

                if (intNonResidentSpouse == 0 && intAmt > 0)
                { bRetValue = false; }
            }
            catch
            { }
            finally
            {
                if (dr != null)
                { dr.Close(); }
                if (oCmd != null)
                { oCmd.Dispose(); }
                if (oCon != null)
                { oCon.Close(); }
            }

            return bRetValue;
        }
        /// <summary>
        /// Returns true when the client's joined ClientStatus row has Description equal to
        /// 'Closed', with case handled by the database collation. A client with no status, a
        /// different status, an unknown ID or a failed query gives false.
        /// </summary>
        public static bool IsClosedClient(int intClientID)
        {
            bool bRetValue = false;
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            string strSQL = "";
            int intCount = 0;
            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;
                strSQL = "SELECT Count(C.ID) as Cnt from Client C left join ClientStatus S on C.StatusID=S.ID where C.ID = " + intClientID.ToString() + " and S.Description ='Closed'  ";
                oCmd.CommandText = strSQL;
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                { intCount = SetIntegerValue(dr["Cnt"]); }

                if (intCount > 0)
                { bRetValue = true; }
            }
            catch
            { }
            finally
            {
                if (dr != null)
                { dr.Close(); }
                if (oCmd != null)
                { oCmd.Dispose(); }
                if (oCon != null)
                { oCon.Close(); }
            }
            return bRetValue;
        }
        /// <summary>
        /// Fetches the registration data through PTAXRegistration on a new connection and returns
        /// CalcSerialNo(true) as it comes, without the dashes that the AutoRegister methods add.
        /// Any failure returns an empty string.
        /// </summary>
        public static string GetSerialNo()
        {
            // Only the MELRILIX build uses PTAXRegistration; all other builds take the Relate
            // registration path.
            if (!BriteRel.MELRILIXVersion)
            { return GetSerialNoRelate(); }

            SqlConnection oCon = null;
            PTAXRegistration oReg = null;
            string strSerialNo = "";
            try
            {
                // Each call opens and closes its own connection, so this path does not depend on
                // the state of BriteRel.Conn.
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oReg = new PTAXRegistration();
                oReg.Connection = oCon;
                oReg.FetchData();
                strSerialNo = oReg.CalcSerialNo(true);
            }
            catch
            {
            }
            finally
            {
                if (oReg != null)
                {
                    oReg = null;
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
            }
            return strSerialNo;
        }
        /// <summary>
        /// Same steps as GetSerialNo but through PTAXRegistrationRelate. GetSerialNo delegates here
        /// when the MELRILIXVersion flag is off, and callers can also call it directly.
        /// </summary>
        public static string GetSerialNoRelate()
        {
            SqlConnection oCon = null;
            PTAXRegistrationRelate oReg = null;
            string strSerialNo = "";
            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oReg = new PTAXRegistrationRelate();
                oReg.Connection = oCon;
                oReg.FetchData();
                strSerialNo = oReg.CalcSerialNo(true);
            }
            catch
            {
            }
            finally
            {
                if (oReg != null)
                {
                    oReg = null;
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
            }
            return strSerialNo;
        }
        /// <summary>
        /// Returns a single-string XML document, including its declaration, that holds the key and
        /// the email. For example, Key "K1" and Email "m" give &lt;?xml version="1.0"
        /// encoding="UTF-8"?&gt;&lt;Key&gt;&lt;SRNO&gt;K1&lt;/SRNO&gt;&lt;MAIL&gt;m&lt;/MAIL&gt;&lt;/Key&gt;.
        /// Text nodes escape characters such as &lt; and &amp;, so callers do not need to escape
        /// values themselves.
        /// </summary>
        public static string GenerateKeyXML(string Key, string Email)
        {
            XmlDocument doc = new XmlDocument();

            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode rootNode = doc.CreateElement("Key");
            doc.AppendChild(rootNode);

            XmlNode SerialNoNode = doc.CreateElement("SRNO");
            SerialNoNode.AppendChild(doc.CreateTextNode(Key));
            rootNode.AppendChild(SerialNoNode);

            XmlNode EmailNode = doc.CreateElement("MAIL");
            EmailNode.AppendChild(doc.CreateTextNode(Email));
            rootNode.AppendChild(EmailNode);

            return doc.OuterXml;
        }
        /// <summary>
        /// Replaces the backup and restore settings for a client and year. It deletes any existing
        /// rows first, so repeated calls through this method leave a single row, and then inserts
        /// the email and key. The delete and the insert run on separate connections with no
        /// transaction joining them. Only SqlException is caught; other exceptions reach the
        /// caller.
        /// </summary>
        public static void SetSupportBackupRestoreSettings(int intClientID, int intPTAXYearID, string strEmail, string strKey)
        {
            RemoveSupportBackupRestoreSettings(intClientID, intPTAXYearID);
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            string strSQL = "INSERT INTO PTAXSupportBackupRestore (ClientID,PTaxYearID, email, LockKey)  ";
            strSQL += " values(@ClientID,@PTaxYearID,@email,@LockKey)";

            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                oCmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                oCmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                oCmd.Parameters.Add(new SqlParameter("@email", SqlDbType.VarChar));
                oCmd.Parameters.Add(new SqlParameter("@LockKey", SqlDbType.VarChar));
                oCmd.Parameters["@ClientID"].Value = intClientID;
                oCmd.Parameters["@PTaxYearID"].Value = intPTAXYearID;
                oCmd.Parameters["@email"].Value = strEmail;
                oCmd.Parameters["@LockKey"].Value = strKey;
                oCmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
        }
        /// <summary>
        /// Deletes every PTAXSupportBackupRestore row for the client and year. Finding no matching
        /// rows is not an error. A SqlException is swallowed.
        /// </summary>
        public static void RemoveSupportBackupRestoreSettings(int intClientID, int intPTAXYearID)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            string strSQL = "DELETE FROM PTAXSupportBackupRestore Where ClientID=@ClientID and PTaxYearID =@PTaxYearID ";

            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                oCmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                oCmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                oCmd.Parameters["@ClientID"].Value = intClientID;
                oCmd.Parameters["@PTaxYearID"].Value = intPTAXYearID;
                oCmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
        }
        /// <summary>
        /// Copies the current client's resident-country rows from BriteRel.PTaxYearID into the year
        /// that GetYearID returns for BriteRel.TaxYear + 1, keeping OrderNo and both country
        /// values. For example, with TaxYear N the rows are copied under the year id mapped to N +
        /// 1. The rows are read on one connection and inserted on a second.
        /// </summary>
        public static void ImportPTaxResedentCountry()
        {
            string strSQL = "";
            DataTable dt = new DataTable();
            SqlConnection oCon = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand oCmd = null;
            SqlDataAdapter oDA = null;

            strSQL = "Select  ClientID, PTaxYearID , countrynationalself,countrynationalspouse,OrderNo  ";
            strSQL = strSQL + " From PTaxResedentCountry Where ClientID = " + BriteRel.ClientID.ToString();
            strSQL = strSQL + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " Order by OrderNo ";
            try
            {
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                oDA = new SqlDataAdapter(oCmd);
                // If this read fails, dt stays empty and the insert loop below does nothing.
                oDA.Fill(dt);
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oDA != null)
                    oDA.Dispose();
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
            

            strSQL = "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID ,OrderNo ,";
            strSQL += " countrynationalself ,countrynationalspouse ) ";
            strSQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
            strSQL += " @countrynationalself ,@countrynationalspouse ) ";

            try
            {
                // Insert information into Database
                oCon = new SqlConnection(BriteRel.ConnectionString);
                // open connection
                oCon.Open();
                // set up command object with the required sql
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;

                // Each row is inserted on its own, outside any transaction. A failure stops the
                // loop, and rows inserted before it stay in the table.
                foreach (DataRow dr in dt.Rows)
                {
                    oCmd.Parameters.Clear();
                    oCmd.CommandText = strSQL;

                    AddIntParameter(oCmd, "@ClientID", BriteRel.ClientID);
                    // The target year id comes from GetYearID rather than from PTaxYearID + 1, so
                    // the copies go to whatever year id that method maps TaxYear + 1 to.
                    AddIntParameter(oCmd, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddIntParameter(oCmd, "@OrderNo", SetIntegerValue(dr["OrderNo"]));
                    AddIntParameter(oCmd, "@countrynationalself", SetIntegerValue(dr["countrynationalself"]));
                    AddIntParameter(oCmd, "@countrynationalspouse", SetIntegerValue(dr["countrynationalspouse"]));
                    // execute the command
                    oCmd.ExecuteNonQuery();
                }
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
        }
        /// <summary>
        /// Writes the current local time into Date on every ProductRegistration row named 'PTAX'.
        /// If there is no such row, nothing changes and no error is raised.
        /// </summary>
        public static void UpdateProductRegistration()
        {
            string strSQL = "";
            SqlConnection oCon = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand oCmd = null;

            strSQL = "UPDATE ProductRegistration SET [Date] =@Date where ProductName = 'PTAX'";

            try
            {
                // Update information in Database
                oCon = new SqlConnection(BriteRel.ConnectionString);
                // open connection
                oCon.Open();
                // set up command object with the required sql
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;

                oCmd.Parameters.Clear();
                oCmd.CommandText = strSQL;

                AddDateParameter(oCmd, "@Date", DateTime.Now);

                // execute the command
                oCmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
        }
        /// <summary>
        /// Recomputes the serial number from the stored registration data and writes it back
        /// through UpdateData only when it differs from the serial already stored.
        /// </summary>
        public static void AutoRegisterWithDBupdate()
        {
            // Only the MELRILIX build runs this. The Relate variant below runs unconditionally.
            if (!BriteRel.MELRILIXVersion) { return; }
            PTAXRegistration objPTAXRegistration = null;
            string strOldSerialNo = "";
            string strNewSerialNo = "";
            try
            {
                objPTAXRegistration = new PTAXRegistration();
                // This uses the shared BriteRel.Conn rather than opening a new connection,
                // so that connection must already be usable.
                objPTAXRegistration.Connection = BriteRel.Conn;
                if (objPTAXRegistration.FetchData())
                {
                    strOldSerialNo = GetSerialNO(objPTAXRegistration);
                    strNewSerialNo = objPTAXRegistration.CalcSerialNo(true);
                    // Needs CalcSerialNo to return at least 16 characters, which are split into
                    // four dashed groups: ABCDEFGHIJKLMNOP becomes ABCD-EFGH-IJKL-MNOP. Any
                    // characters after the 16th are dropped. A shorter string throws, the
                    // exception is swallowed, and nothing is written.
                    strNewSerialNo = strNewSerialNo.Substring(0, 4) + "-" + strNewSerialNo.Substring(4, 4) + "-" +
                        strNewSerialNo.Substring(8, 4) + "-" + strNewSerialNo.Substring(12, 4);
                    // Writes only when both trimmed values are non-empty and differ, comparing
                    // case-sensitively. A blank stored serial therefore never triggers an update,
                    // and an unchanged serial avoids a needless write.
                    if (strOldSerialNo.Trim().Length > 0 && strNewSerialNo.Trim().Length > 0 && strOldSerialNo.Trim() != strNewSerialNo.Trim())
                    {
                        objPTAXRegistration.UpdateData(true, strNewSerialNo);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                objPTAXRegistration = null;
            }
        }
        /// <summary>
        /// Runs the same check-and-update as AutoRegisterWithDBupdate, through
        /// PTAXRegistrationRelate and on the shared BriteRel.Conn.
        /// </summary>
        public static void AutoRegisterWithDBupdateRelate()
        {

            PTAXRegistrationRelate objPTAXRegistration = null;
            string strOldSerialNo = "";
            string strNewSerialNo = "";
            try
            {
                objPTAXRegistration = new PTAXRegistrationRelate();
                objPTAXRegistration.Connection = BriteRel.Conn;
                if (objPTAXRegistration.FetchData())
                {
                    strOldSerialNo = GetSerialNO(objPTAXRegistration);
                    strNewSerialNo = objPTAXRegistration.CalcSerialNo(true);
                    strNewSerialNo = strNewSerialNo.Substring(0, 4) + "-" + strNewSerialNo.Substring(4, 4) + "-" +
                        strNewSerialNo.Substring(8, 4) + "-" + strNewSerialNo.Substring(12, 4);
                    if (strOldSerialNo.Trim().Length > 0 && strNewSerialNo.Trim().Length > 0 && strOldSerialNo.Trim() != strNewSerialNo.Trim())
                    {
                        objPTAXRegistration.UpdateData(true, strNewSerialNo);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                objPTAXRegistration = null;
            }
        }

        /// <summary>
        /// Scans RegOptions for the first row whose OptionName is exactly "SerialNumber" and
        /// returns that row's OptionCount as text. No match, or any exception such as a null
        /// RegOptions, returns an empty string, which the callers treat as a reason not to update.
        /// </summary>
        private static string GetSerialNO(PTAXRegistration objPTAXRegistration)
        {
            string strRetValue = "";
            try
            {
                for (int i = 0; i < objPTAXRegistration.RegOptions.Rows.Count; i++)
                {
                    if ((objPTAXRegistration.RegOptions.Rows[i]["OptionName"]).ToString() == "SerialNumber")
                    {
                        strRetValue = objPTAXRegistration.RegOptions.Rows[i]["OptionCount"].ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                strRetValue = "";
            }
            return strRetValue;
        }
        /// <summary>
        /// Overload for PTAXRegistrationRelate that does the same lookup, so both AutoRegister
        /// variants can call GetSerialNO the same way.
        /// </summary>
        private static string GetSerialNO(PTAXRegistrationRelate objPTAXRegistration)
        {
            string strRetValue = "";
            try
            {
                for (int i = 0; i < objPTAXRegistration.RegOptions.Rows.Count; i++)
                {
                    if ((objPTAXRegistration.RegOptions.Rows[i]["OptionName"]).ToString() == "SerialNumber")
                    {
                        strRetValue = objPTAXRegistration.RegOptions.Rows[i]["OptionCount"].ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                strRetValue = "";
            }
            return strRetValue;
        }

        /// <summary>
        /// Returns a table with SerialNo and ActivationKey columns, holding one row on success and
        /// no rows on failure. Both values come from the in-memory BriteRel.RegistrationStatus;
        /// this method makes no database call.
        /// </summary>
        public static DataTable GetSerialNo_ActivationKey()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SerialNo", Type.GetType("System.String"));
            dt.Columns.Add("ActivationKey", Type.GetType("System.String"));


            try
            {
                string strNewSerialNo = "";

                strNewSerialNo = BriteRel.RegistrationStatus.CalcSerialNo(true);
                // The serial gets the same 16-character, four-group dash formatting as in the
                // AutoRegister methods, and it is this dashed form that is passed on to the key
                // calculation.
                strNewSerialNo = strNewSerialNo.Substring(0, 4) + "-" + strNewSerialNo.Substring(4, 4) + "-" +
                            strNewSerialNo.Substring(8, 4) + "-" + strNewSerialNo.Substring(12, 4);

                DataTable dtsetting = new DataTable();
                dtsetting.Columns.Add("OptionName", Type.GetType("System.String"));
                dtsetting.Columns.Add("OptionCount", Type.GetType("System.String"));
                // Passes the client count, renewal date and user count from RegistrationStatus,
                // six zero arguments and an empty two-column option table.
                string strNewActivationKey = BriteRel.RegistrationStatus.CalcActivationKeyNew(strNewSerialNo,
                                                                   BriteRel.RegistrationStatus.NoClients,
                                                                   BriteRel.RegistrationStatus.RenewalDate, BriteRel.RegistrationStatus.NoUsers,
                                                                   0, 0, 0, 0, 0, 0, dtsetting);

                DataRow NewRow = dt.NewRow();
                NewRow["SerialNo"] = strNewSerialNo;
                NewRow["ActivationKey"] = strNewActivationKey;

                dt.Rows.Add(NewRow);
            }
            catch
            {

            }
            return dt;
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so every row in PTaxSettings gets the new UsedCredit
        /// value.
        /// </summary>
        public static void UpdateUsedCreditForEsigning(double dblUsedcredit)
        {
            string strSQL = "";
            SqlConnection oCon = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand oCmd = null;

            strSQL = "UPDATE PTaxSettings  SET UsedCredit =@UsedCredit ";

            try
            {
                // Update information in Database
                oCon = new SqlConnection(BriteRel.ConnectionString);
                // open connection
                oCon.Open();
                // set up command object with the required sql
                oCmd = new SqlCommand();
                oCmd.Connection = oCon;

                oCmd.Parameters.Clear();
                oCmd.CommandText = strSQL;

                AddDoubleParameter(oCmd, "@UsedCredit", dblUsedcredit);

                // execute the command
                oCmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
        }
        /// <summary>
        /// Returns UsedCredit from the first row the reader returns, converted by SetDoubleValue.
        /// An empty table or any error returns 0.
        /// </summary>
        public static double GetUsedCreditForEsigning()
        {
            string strSQL = "";
            SqlConnection oCon = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            double dblUsedCredit = 0;

            strSQL = "SELECT UsedCredit from PTaxSettings ";

            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                // open connection
                oCon.Open();
                // set up command object with the required sql
                oCmd = new SqlCommand(strSQL, oCon);


                // execute the command
                dr = oCmd.ExecuteReader();
                if (dr.Read())
                {
                    dblUsedCredit = SetDoubleValue(dr["UsedCredit"]);
                }
            }
            catch (Exception err)
            {
                string strErr = err.Message;
            }
            finally
            {
                if (oCmd != null)
                    oCmd.Dispose();
                if (oCon != null)
                    oCon.Close();
            }
            return dblUsedCredit;
        }
        /// <summary>
        /// Asks the remote credits service for the remaining balance. It takes the serial and key
        /// from GetSerialNo_ActivationKey, signs the request with ComputeHash, sends it and
        /// converts RemainingCredits to double. Errors reported by the service return 0 without a
        /// message; an exception is shown through RelateMessage.MsgError and also returns 0.
        /// </summary>
        public static double CheckRemainingCredits()
        {
            string Product = "PTAX";
            string SerialNo = "";
            string ActivationKey = "";
            double dRetValue = 0;
            try
            {
                DataTable dtSerial = GetSerialNo_ActivationKey();
                // Only the first row's two columns are used. If the table has no rows, both values
                // stay as initialised and the request is still sent.
                if (dtSerial.Rows.Count > 0)
                {
                    SerialNo = dtSerial.Rows[0][0].ToString();
                    ActivationKey = dtSerial.Rows[0][1].ToString();
                }

                CreditsRequest creditRequest = new CreditsRequest
                {
                    Product = Product,
                    SerialNo = SerialNo,
                    SentAt = DateTime.UtcNow,
                    Hash = ""
                };

                // The hash covers the JSON of the request while Hash is still "", and is then
                // stored in Hash. To verify it, the receiver must blank Hash and serialise the
                // same fields in the same order and format, including SentAt.
                creditRequest.Hash = ComputeHash(JsonConvert.SerializeObject(creditRequest), ActivationKey);
                // Setting ServicePointManager.SecurityProtocol affects the whole process, so later
                // HTTPS calls anywhere in the application use this protocol list too.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                var taskResp = creditRequest.GetCredits();

                if (taskResp.Errors == null || taskResp.Errors.Count == 0)
                {
                    dRetValue = Convert.ToDouble(taskResp.RemainingCredits.ToString());
                }
                else
                {
                    string strMsg = "Error Retrieving Balance.\r\n";
                    foreach (string strErr in taskResp.Errors)
                    {
                        strMsg = strMsg + strErr + "\r\n";
                    }
                    dRetValue = 0;
                }
            }
            catch (Exception err)
            {
                RelateMessage.MsgError(err.Message);
            }
            return dRetValue;
        }
        /// <summary>
        /// Computes SHA-256 over the UTF-8 bytes of the JSON with the activation key appended, then
        /// writes each byte as two lowercase hex digits. The 32-byte digest becomes 64 characters,
        /// and a byte of 0x0A is written as "0a".
        /// </summary>
        private static string ComputeHash(string SerialisedObject, string ActivationKey)
        {
            SHA256Managed sha256 = new SHA256Managed();
            StringBuilder sb = new StringBuilder();

            foreach (var b in sha256.ComputeHash(Encoding.UTF8.GetBytes(SerialisedObject + ActivationKey)))
                sb.Append(b.ToString("x2"));

            return sb.ToString();
        }
        /// <summary>
        /// Sets dateofdeath1 to NULL on every PTAXPersonalinfo row for the given client and year.
        /// Finding no matching row is not an error, and exceptions are swallowed. The finally block
        /// closes and disposes again after the try block has done so, which is harmless because
        /// Close and Dispose can be called more than once.
        /// </summary>
        public static void UpdateSpouseDeathPersonalInfoNull(int ClientID, int PTaxYearID)
        {

            string strSQL = "update PTAXPersonalinfo set dateofdeath1=@dateofdeath1 ";
            strSQL = strSQL + " WHERE ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";
            SqlConnection objSSDataConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSSCommand = new SqlCommand(strSQL, objSSDataConn);
            objSSCommand.Parameters.Add(new SqlParameter("@dateofdeath1", SqlDbType.DateTime));
            objSSCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
            objSSCommand.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
            objSSCommand.Parameters["@dateofdeath1"].Value = System.DBNull.Value;
            objSSCommand.Parameters["@ClientID"].Value = ClientID;
            objSSCommand.Parameters["@PTaxYearID"].Value = PTaxYearID;
            try
            {
                objSSDataConn.Open();
                objSSCommand.ExecuteNonQuery();
                objSSDataConn.Close();
                objSSDataConn.Dispose();
                objSSCommand.Dispose();
            }
            catch (Exception ex)
            {
                string strErr = ex.Message;
            }
            finally
            {
                objSSDataConn.Close();
                objSSDataConn.Dispose();
                objSSCommand.Dispose();
            }
        }
        /// <summary>
        /// Inserts or updates one PTaxExtractAccountsLog row, keyed by client, year and TradeID,
        /// holding the organisation id, business id and business name.
        /// </summary>
        public static void UpdateExtractAccountsLog(int intClientID, int PTaxYearID, int _TradeID, string _OrgID, string _BusID, string _BusName)
        {
            // Any non-positive id or empty string returns without writing anything. This check
            // runs outside the try, so a null string argument throws NullReferenceException back
            // to the caller.
            if (intClientID <= 0 || PTaxYearID <= 0 || _TradeID <= 0 || _OrgID.Length <= 0 || _BusID.Length <= 0 || _BusName.Length <= 0)
            { return; }

            SqlConnection oCon = null;
            SqlDataReader dr = null;
            bool blnFound = false;
            try
            {
                oCon = new SqlConnection(BriteRel.ConnectionString);
                if (oCon.State == ConnectionState.Closed) { oCon.Open(); }

                String strSQL = "";
                strSQL = "SELECT Count(*) as CNT  from PTaxExtractAccountsLog Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TradeID = " + _TradeID.ToString();
                SqlCommand oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                if (dr.Read() && SetIntegerValue(dr["CNT"]) > 0)
                { blnFound = true; }
                // The reader must be closed before the same command and connection can run the
                // INSERT or UPDATE below.
                dr.Close();

                // For example, with no existing row for TradeID 5 the count is 0 and the row is
                // inserted. A second call for TradeID 5 finds a count of 1 and updates the three
                // text columns in place.
                if (blnFound == false)
                {
                    strSQL = " INSERT INTO PTaxExtractAccountsLog ";
                    strSQL += "(ClientID,PTaxYearID,TradeID,OrganisationID,BusinessID,BusinessName) ";
                    strSQL += "Values (@ClientID,@PTaxYearID,@TradeID,@OrganisationID,@BusinessID,@BusinessName) ";
                }
                else
                { strSQL = "Update PTaxExtractAccountsLog set OrganisationID = @OrganisationID ,BusinessID =@BusinessID ,BusinessName =@BusinessName Where ClientID = @ClientID And PTaxYearID = @PTaxYearID  And TradeID = @TradeID"; }
                // The same command object is reused, so clearing it first leaves only the six
                // parameters for the new statement.
                oCmd.Parameters.Clear();
                oCmd.CommandText = strSQL;
                AddIntParameter(oCmd, "@ClientID", intClientID);
                AddIntParameter(oCmd, "@PTaxYearID", PTaxYearID);
                AddIntParameter(oCmd, "@TradeID", _TradeID);
                AddCharParameter(oCmd, "@OrganisationID", _OrgID);
                AddCharParameter(oCmd, "@BusinessID", _BusID);
                AddCharParameter(oCmd, "@BusinessName", _BusName);
                oCmd.ExecuteNonQuery();
                oCmd.Dispose();
                oCon.Close();
                oCon.Dispose();
            }
            catch
            {
            }

        }
    }
}
