/*
 * Copies three kinds of data for one client and tax year from a Jet OLE DB database into SQL
 * Server tables: additional double-taxation relief into ptaxforeignincome, exempt income into
 * PTaxExemptIncome, and settlement payments into PTaxIrishOtherIncome. Each method first fills a
 * DataTable from a join of TaxReturn with a detail table, filtered by the source client ID and tax
 * year passed in, then opens one SQL connection and walks the rows. The target keys come from the
 * form's intPTAXClientID and intPTAXYearID fields, so these must hold positive values before any
 * method is called or nothing is written. For each row the method counts the existing target rows
 * for that key and issues an INSERT when there are none and an UPDATE otherwise, so the first
 * source row creates the target row and later rows change it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PersonalTAX;
using System.Data.SqlClient;
using System.Data.OleDb;



namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Reads the AdditionalDTR rows for the source client and year and writes the paid and
        /// source values for self and spouse into the target client's ptaxforeignincome row. The
        /// two parameters select source rows only. The target row is chosen by the intPTAXClientID
        /// and intPTAXYearID fields. Returns 0 on every path, whether or not anything was read or
        /// written.
        /// </summary>
        private int ImportPTAXDoubleTaxationForeignIncome(int intMELRILIXClientID, int intTaxYear)
        {
            // The path held in strMELRILIXConnection becomes the Data Source for the Jet OLE DB
            // provider, together with the database password and the Admin user.
            string connectionstr = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;User ID=Admin;Password=;");

            // The loop reads the columns by name (PaidSelf, SourceSelf, PaidSpouse, SourceSpouse),
            // so renaming or dropping one in this select breaks those lookups. The inner join
            // returns one row per AdditionalDTR record of a matching TaxReturn. A return with no
            // such records gives an empty table, and then the write phase does nothing.
            string strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, AdditionalDTR.SourceSpouse, AdditionalDTR.PaidSelf, AdditionalDTR.PaidSpouse,AdditionalDTR.SourceSelf  ";
            strsql += " FROM TaxReturn INNER JOIN AdditionalDTR ON TaxReturn.TaxReturnId = AdditionalDTR.TaxReturnId ";
            // Both filter values are ints, so only digits (and a possible minus sign) are
            // concatenated into the WHERE clause.
            strsql += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Declared outside the try so the finally block can release whatever was created
            // before a failure.
            OleDbConnection sourceconnection = null;
            OleDbDataAdapter adapter = null;
            // Created before the try so the write loop below always has a table to walk, even an
            // empty one after a failed read.
            DataTable dt = new DataTable();

            try
            {
                sourceconnection = new OleDbConnection(connectionstr);
                adapter = new OleDbDataAdapter();
                adapter.SelectCommand = new OleDbCommand(strsql, sourceconnection);
                // Fill opens the connection itself when it is closed and closes it again
                // afterwards, so no explicit Open is needed here.
                adapter.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                // A failed read is ignored by the empty catch above. dt keeps whatever Fill loaded
                // before the error, and after an open failure it stays empty so no target rows are
                // touched. This cleanup runs on both paths.
                if (adapter != null)
                    adapter.Dispose();
                if (sourceconnection != null)
                    sourceconnection.Close();
            }


            // Declared outside the try so the finally block can dispose the command and close the
            // connection after a failure at any step.
            SqlConnection conn = null;
            SqlCommand objCommand = null;
            string strSql = "";

            try
            {
                // This SQL Server connection stays open for the whole loop and is shared by every
                // statement issued for the rows.
                conn = new SqlConnection(BriteRel.ConnectionString); 
                conn.Open();

                // One command object serves every row; only its text and parameters change between
                // iterations.
                objCommand = new SqlCommand();
                objCommand.Connection = conn;

                int pID = RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // Rows are processed in the order Fill returned them. Because the update
                // overwrites, the last AdditionalDTR row decides the stored values. Example with
                // no target row yet: rows with PaidSelf 100 then 40 first insert additionaldtrself
                // 100, then update it to 40.
                foreach (DataRow dr in dt.Rows)
                {
                    strSql = "";
                    // When either target key is 0 or negative, each source row is skipped without
                    // any statement.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is taken again for every row, not once before the loop, so a
                        // row inserted by an earlier iteration turns the following iterations into
                        // updates instead of further inserts.
                        if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Sets all four columns from this row, replacing what the target row
                            // held, on every row that has this ClientID and PTaxYearID.
                            strSql = " Update ptaxforeignincome set additionaldtrself = @additionaldtrself  ,detailsourcedtrself=@detailsourcedtrself,additionaldtrspouse = @additionaldtrspouse ,detailsourcedtrspouse = @detailsourcedtrspouse ";
                            strSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,additionaldtrself ,detailsourcedtrself,additionaldtrspouse ,detailsourcedtrspouse) values ";
                            // ExecuteNonQuery also runs the trailing SELECT @@IDENTITY, but it
                            // returns only an affected-row count, so the new identity value is not
                            // read here.
                            strSql += " (@ClientID,@PTaxYearID,@additionaldtrself,@detailsourcedtrself,@additionaldtrspouse,@detailsourcedtrspouse) SELECT @@IDENTITY AS ID";
                        }



                        // The shared command keeps its parameters between rows, so they are
                        // cleared first to stop the previous row's parameters from piling up on
                        // it.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSql;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);


                        // The paid amounts are converted to text and passed through SetDoubleValue
                        // before binding. The source descriptions go through SetString, so DBNull
                        // cells reach those helpers rather than being bound directly.
                        AddDblParameter(objCommand, "@additionaldtrself", SetDoubleValue(dr["PaidSelf"].ToString()));
                        AddCharParameter(objCommand, "@detailsourcedtrself", SetString(dr["SourceSelf"]));

                        AddDblParameter(objCommand, "@additionaldtrspouse", SetDoubleValue(dr["PaidSpouse"].ToString()));
                        AddCharParameter(objCommand, "@detailsourcedtrspouse", SetString(dr["SourceSpouse"]));

           

                        // Runs this row's statement immediately. Each row is its own round trip
                        // and no transaction wraps the loop, so rows written before a failure stay
                        // written.
                        objCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception dz)
            {
                // An error from any write ends the loop. The message is kept only in x, and the
                // method continues to the finally block and returns 0.
                string x = dz.Message;
            }
            finally
            {
                // The command is disposed and the connection closed on both the success path and
                // the failure path.
                if (objCommand != null)
                    objCommand.Dispose();
                if (conn != null)
                    conn.Close();
            }

            return 0;
        }

        /// <summary>
        /// Reads the ExemptIncome rows for the source client and year and puts each row's Income
        /// into one column of the target PTaxExemptIncome row. The column is chosen by
        /// SelfOrSpouse, then by the Description text or the ExemptIncomeType code, and for some
        /// kinds by the sign of Income. Returns 0 on every path.
        /// </summary>
        private int ImportPTAXExemptIncome(int intMELRILIXClientID, int intTaxYear)
        {
            string connectionstr = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;User ID=Admin;Password=;");

            // The loop reads SelfOrSpouse, ExemptIncomeType, Description and Income by name, so
            // these aliases must stay as written. There is one row per ExemptIncome record of the
            // matching return, and several records of the same kind map onto the same target
            // column.
            string strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ExemptIncome.SelfOrSpouse, ExemptIncome.ExemptIncomeType, ExemptIncome.Description, ExemptIncome.Income, ExemptIncome.TaxCredit, ExemptIncome.TaxWithheld  ";
            strsql += " FROM TaxReturn INNER JOIN ExemptIncome ON TaxReturn.TaxReturnId = ExemptIncome.TaxReturnId ";
            strsql += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection sourceconnection = null;
            OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();
            DataTable dtEmp = new DataTable();

            try
            {
                sourceconnection = new OleDbConnection(connectionstr);
                adapter = new OleDbDataAdapter();
                adapter.SelectCommand = new OleDbCommand(strsql, sourceconnection);
                // If Fill throws, the error is dropped and dt keeps only what was loaded, so a
                // failed read imports nothing or only part of the rows.
                adapter.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (adapter != null)
                    adapter.Dispose();
                if (sourceconnection != null)
                    sourceconnection.Close();
            }


            SqlConnection conn = null;
            SqlCommand objCommand = null;
            string strSql = "";

            try
            {
                // The connection is opened once and the one command below reuses it for every row.
                conn = new SqlConnection(BriteRel.ConnectionString);
                conn.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = conn;

                int pID = RelateFunctions.GetRecordCount("PTaxExemptIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // Most branches add into their column, so the order of rows does not change those
                // totals. The stallion and greyhound columns and the spouse Patent column are
                // assigned instead, so for them the last matching row wins.
                foreach (DataRow dr in dt.Rows)
                {
                    // Reset for each row. A row that matches no branch leaves it empty, and the
                    // guard before ExecuteNonQuery then skips that row.
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Checked again for each row. When no target row exists, the first source
                        // row goes through the insert chain and creates it, and every later row
                        // takes this update chain. Example with no target row and two self Artist
                        // Exempt rows of 100 and 50: the first inserts artincomeself 100, and the
                        // second updates it to 100 + 50 = 150.
                        if (RelateFunctions.GetRecordCount("PTaxExemptIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // SelfOrSpouse 0 selects the self columns. Any other value returned by
                            // SetIntegerValue selects the spouse columns.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Branches are tested from top to bottom and the first match wins.
                                // For most branches either a description match or a type code is
                                // enough. Example: Description "Other exempt income" with
                                // ExemptIncomeType 1 takes the Artist Exempt branch, because that
                                // test comes first.
                                if (dr["Description"].ToString() == "Patent")
                                {
                                    // The update adds onto what the column already holds. That
                                    // includes amounts stored before this call as well as those
                                    // added by earlier rows in this loop.
                                    strSql = " Update PTaxExemptIncome set incomeelseself= incomeelseself + @incomeelseself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                                {
                                    strSql = " Update PTaxExemptIncome set artincomeself=artincomeself + @artincomeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                                {
                                    strSql = " Update PTaxExemptIncome set incomereceivedself= incomereceivedself + @incomereceivedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                                {
                                    strSql = " Update PTaxExemptIncome set otherexemptincomeself= otherexemptincomeself + @otherexemptincomeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                                {
                                    // Woodlands rows split by sign. An Income of 0 or above adds
                                    // to woodlandself, and a negative Income is added with its
                                    // minus sign to woodlandslosses. Example: rows of -200 then
                                    // -50 lower woodlandslosses by 250.
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set woodlandself= woodlandself + @woodlandself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set woodlandslosses=woodlandslosses + @woodlandslosses Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Stallion fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionfeeself=@stallionfeeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionlosses=@stallionlosses Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Stallion fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionfeeself=@stallionfeeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionlosses=@stallionlosses Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Greyhound stud fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set greyhoundfeeself=@greyhoundfeeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set greyhoundlosses=@greyhoundlosses Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                            }
                            else
                            {
                                // The spouse chain tests the same conditions in the same order as
                                // the self chain but writes the spouse columns. Here the Patent
                                // update assigns incomeelsespouse rather than adding to it.
                                if (dr["Description"].ToString() == "Patent")
                                {
                                    strSql = " Update PTaxExemptIncome set incomeelsespouse=@incomeelsespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                                {
                                    strSql = " Update PTaxExemptIncome set artincomespouse= artincomespouse + @artincomespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                                {
                                    strSql = " Update PTaxExemptIncome set incomereceivedspouse= incomereceivedspouse + @incomereceivedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                                {
                                    strSql = " Update PTaxExemptIncome set otherexemptincomespouse=otherexemptincomespouse + @otherexemptincomespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                                {
                                    // As for self, a negative Income lowers woodlandslossesspouse
                                    // by that amount, and 0 or above adds to woodlandspouse.
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set woodlandspouse= woodlandspouse + @woodlandspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set woodlandslossesspouse= woodlandslossesspouse + @woodlandslossesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Stallion fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionfeespouse=@stallionfeespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set stallionlossesspouse=@stallionlossesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Greyhound stud fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Update PTaxExemptIncome set greyhoundfeespouse=@greyhoundfeespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strSql = " Update PTaxExemptIncome set greyhoundlossesspouse=@greyhoundlossesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No target row exists yet. The insert writes only the key and the one
                            // column this row maps to. When the row maps to no column, strSql
                            // stays empty and the row is skipped, so the target row is created by
                            // the first row that does map.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                if (dr["Description"].ToString() == "Patent")
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,incomeelseself) Values (@ClientID,@PTaxYearID,@incomeelseself) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,artincomeself) Values (@ClientID,@PTaxYearID,@artincomeself) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,incomereceivedself) Values (@ClientID,@PTaxYearID,@incomereceivedself) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,otherexemptincomeself) Values (@ClientID,@PTaxYearID,@otherexemptincomeself) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                                {
                                    // The insert uses the same sign split as the update chain. A
                                    // first negative Woodlands row therefore creates the target
                                    // row with only woodlandslosses set among the income columns.
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,woodlandself) Values (@ClientID,@PTaxYearID,@woodlandself) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,woodlandslosses) Values (@ClientID,@PTaxYearID,@woodlandslosses) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Stallion fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,stallionfeeself) Values (@ClientID,@PTaxYearID,@stallionfeeself) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,stallionlosses) Values (@ClientID,@PTaxYearID,@stallionlosses) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Greyhound stud fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,greyhoundfeeself) Values (@ClientID,@PTaxYearID,@greyhoundfeeself) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,greyhoundlosses) Values (@ClientID,@PTaxYearID,@greyhoundlosses) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                            }
                            else
                            {
                                // The spouse inserts follow the self inserts in the same order and
                                // tests, naming the spouse column in each branch.
                                if (dr["Description"].ToString() == "Patent")
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,incomeelsespouse) Values (@ClientID,@PTaxYearID,@incomeelsespouse) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,artincomespouse) Values (@ClientID,@PTaxYearID,@artincomespouse) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,incomereceivedspouse) Values (@ClientID,@PTaxYearID,@incomereceivedspouse) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                                {
                                    strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,otherexemptincomespouse) Values (@ClientID,@PTaxYearID,@otherexemptincomespouse) SELECT @@IDENTITY AS ID ";
                                }
                                else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,woodlandspouse) Values (@ClientID,@PTaxYearID,@woodlandspouse) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,woodlandslossesspouse) Values (@ClientID,@PTaxYearID,@woodlandslossesspouse) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Stallion fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,stallionfeespouse) Values (@ClientID,@PTaxYearID,@stallionfeespouse) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,stallionlossesspouse) Values (@ClientID,@PTaxYearID,@stallionlossesspouse) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                                else if (dr["Description"].ToString() == "Greyhound stud fees")
                                {
                                    if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,greyhoundfeespouse) Values (@ClientID,@PTaxYearID,@greyhoundfeespouse) SELECT @@IDENTITY AS ID ";
                                    }
                                    else
                                    {
                                        strSql = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,greyhoundlossesspouse) Values (@ClientID,@PTaxYearID,@greyhoundlossesspouse) SELECT @@IDENTITY AS ID ";
                                    }
                                }
                            }
                        }

                        // The parameter chain below must pick the same parameter name that the
                        // statement chain above put into strSql. Otherwise the command references
                        // a parameter that was never added. Its branches are listed in the same
                        // order as the statement chain, so a row whose description and type code
                        // point at different branches takes the same branch in both.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSql;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        // The key parameters are bound for every statement in both chains, since
                        // each update and insert uses @ClientID and @PTaxYearID.
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);

                        // The sign test on Income is repeated here for the Woodlands, stallion and
                        // greyhound branches. A negative amount must bind the losses parameter,
                        // because that is the name the statement chain chose for the same row.
                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {
                            if (dr["Description"].ToString() == "Patent")
                            {
                                // Every branch binds the row's Income as a double through
                                // SetDoubleValue; only the parameter name differs between
                                // branches.
                                AddDblParameter(objCommand, "@incomeelseself", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                            {
                                AddDblParameter(objCommand, "@artincomeself", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                            {
                                AddDblParameter(objCommand, "@incomereceivedself", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                            {
                                AddDblParameter(objCommand, "@otherexemptincomeself", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@woodlandself", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    // The bound value keeps its minus sign, so a loss reaches the
                                    // losses column as a negative number.
                                    AddDblParameter(objCommand, "@woodlandslosses", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                            else if (dr["Description"].ToString() == "Stallion fees")
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@stallionfeeself", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(objCommand, "@stallionlosses", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                            else if (dr["Description"].ToString() == "Greyhound stud fees")
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@greyhoundfeeself", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(objCommand, "@greyhoundlosses", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                        }
                        else
                        {
                            if (dr["Description"].ToString() == "Patent")
                            {
                                // Bound for the spouse Patent statement, which assigns
                                // incomeelsespouse, so a second spouse Patent row replaces the
                                // first value.
                                AddDblParameter(objCommand, "@incomeelsespouse", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Artist Exempt" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 1)
                            {
                                AddDblParameter(objCommand, "@artincomespouse", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Childcare services" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 8)
                            {
                                AddDblParameter(objCommand, "@incomereceivedspouse", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Other exempt income" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 2)
                            {
                                AddDblParameter(objCommand, "@otherexemptincomespouse", SetDoubleValue(dr["Income"].ToString()));
                            }
                            else if (dr["Description"].ToString() == "Woodlands" || SetIntegerValue(dr["ExemptIncomeType"].ToString()) == 4)
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@woodlandspouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(objCommand, "@woodlandslossesspouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                            else if (dr["Description"].ToString() == "Stallion fees")
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@stallionfeespouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(objCommand, "@stallionlossesspouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                            else if (dr["Description"].ToString() == "Greyhound stud fees")
                            {
                                if (SetDoubleValue(dr["Income"].ToString()) >= 0)
                                {
                                    AddDblParameter(objCommand, "@greyhoundfeespouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(objCommand, "@greyhoundlossesspouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                            }
                        }
                        // The statement and its parameters are built fresh for each source row, so
                        // each row is a separate round trip. A row that matched no branch has no
                        // statement and is skipped.
                        if (strSql != "") objCommand.ExecuteNonQuery();
                    }
                }
                // Logged only after the loop finishes without an exception. A failure on any row
                // jumps straight to the catch.
                WriteToLogFile("Exempt Income Imported");
            }
            catch (Exception dz)
            {
                // A write error ends the loop, and its message is held only in x. Rows already
                // written remain, and the method still returns 0.
                string x = dz.Message;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                if (conn != null)
                    conn.Close();
            }

            return 0;
        }

        /// <summary>
        /// Reads the Settlement rows for the source client and year and writes each row's
        /// Description, Income and Tax into the self or spouse columns of the target
        /// PTaxIrishOtherIncome row. Returns 0 on every path.
        /// </summary>
        private int ImportPTAXIrishOtherIncomeSettlement(int intMELRILIXClientID, int intTaxYear)
        {
            string connectionstr = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;User ID=Admin;Password=;");

            // The loop reads SelfOrSpouse, Description, Income and Tax by name. There is one row
            // per Settlement record of the matching return, and an empty result leaves the target
            // table untouched.
            string strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Settlement.SelfOrSpouse, Settlement.TypeOfPayment, Settlement.Description, Settlement.FromWhom, Settlement.Income, Settlement.Tax   ";
            strsql += " FROM TaxReturn INNER JOIN Settlement ON TaxReturn.TaxReturnId = Settlement.TaxReturnId ";
            strsql += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection sourceconnection = null;
            OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();

            try
            {
                sourceconnection = new OleDbConnection(connectionstr);
                adapter = new OleDbDataAdapter();
                adapter.SelectCommand = new OleDbCommand(strsql, sourceconnection);
                // A read failure is dropped below, leaving dt empty or partly filled, and the loop
                // then runs over only what is there.
                adapter.Fill(dt);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (adapter != null)
                    adapter.Dispose();
                if (sourceconnection != null)
                    sourceconnection.Close();
            }


            SqlConnection conn = null;
            SqlCommand objCommand = null;
            string strSql = "";

            try
            {
                conn = new SqlConnection(BriteRel.ConnectionString); 
                conn.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = conn;

                int pID = RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // Each row overwrites one person's columns, so with several settlement rows for
                // the same person only the last row's values remain. Example: self rows with
                // Income 500 then 300 leave covenantself at 300. A spouse row between them writes
                // only the spouse columns.
                foreach (DataRow dr in dt.Rows)
                {
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Counted for each row so that a row inserted by an earlier iteration is
                        // updated by later ones rather than inserted again.
                        if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // SelfOrSpouse 0 writes typepay, covenantself and
                            // covenanttaxdeductself. Any other value writes the matching spouse
                            // columns and leaves the self columns unchanged.
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strSql = " Update PTaxIrishOtherIncome set typepay=@typepay, ";
                                strSql += " covenantself=@covenantself, covenanttaxdeductself=@covenanttaxdeductself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSql = " Update PTaxIrishOtherIncome set typepayspouse=@typepayspouse, ";
                                strSql += " covenantspouse=@covenantspouse, covenanttaxdeductspouse=@covenanttaxdeductspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // An insert sets only one person's three columns. If the first row
                                // is for self, the spouse columns are first written by the update
                                // of a later spouse row.
                                strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,typepay,covenantself, covenanttaxdeductself)";
                                strSql += " Values(@ClientID,@PTaxYearID,@typepay,@covenantself, @covenanttaxdeductself)";
                                strSql += " SELECT @@IDENTITY as ID";
                            }
                            else
                            {
                                strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,typepayspouse,covenantspouse, covenanttaxdeductspouse)";
                                strSql += " Values(@ClientID,@PTaxYearID,@typepayspouse,@covenantspouse, @covenanttaxdeductspouse)";
                                strSql += " SELECT @@IDENTITY as ID";
                            }
                        }

                        // Parameters are rebuilt for each row on the shared command. The self or
                        // spouse choice below repeats the test used for the statement so that the
                        // bound names match it.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSql;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);

                        if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                        {
                            // typepay takes the Description text converted to a string. Income and
                            // Tax go through SetDoubleValue.
                            AddCharParameter(objCommand, "@typepay", dr["Description"].ToString());
                            AddDblParameter(objCommand, "@covenantself", SetDoubleValue(dr["Income"].ToString()));
                            AddDblParameter(objCommand, "@covenanttaxdeductself", SetDoubleValue(dr["Tax"].ToString()));
                        }
                        else
                        {
                            AddCharParameter(objCommand, "@typepayspouse", dr["Description"].ToString());
                            AddDblParameter(objCommand, "@covenantspouse", SetDoubleValue(dr["Income"].ToString()));
                            AddDblParameter(objCommand, "@covenanttaxdeductspouse", SetDoubleValue(dr["Tax"].ToString()));
                        }

                        // Both paths above always set strSql, so this runs for every row that
                        // reaches here.
                        objCommand.ExecuteNonQuery();
                    }
                }
                // Written only when the loop completes without an exception.
                WriteToLogFile("Irish Other Income Imported");
            }
            catch (Exception dz)
            {
                // A write error ends the loop, and its message is held only in x. Rows already
                // written stay in the table.
                string x = dz.Message;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                if (conn != null)
                    conn.Close();
            }

            // 0 is returned on every path, so the caller cannot tell from the result whether any
            // settlement row was written.
            return 0;
        }
    }
}
