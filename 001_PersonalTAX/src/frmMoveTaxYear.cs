/*
 * Moves one personal-tax year, with the rows keyed to it, from a source client to another client
 * in a modal dialog. The two-argument constructor stores the source year ID, fills the source
 * panel and binds the target lookup to every other client of type 'Client'. Picking a target
 * reloads both panels through FetchClientInformation. The Move button validates the inputs,
 * rejects a target that already has the current return or fails CheckEntityType, then calls
 * MovetaxYear, which rewrites ClientID and PTAXYearID across the tax tables in one transaction
 * under a new target year ID. On success it points BriteRel.ClientID and BriteRel.PTaxYearID at
 * the moved return, and each committed move is appended to a per-database log in the temp folder
 * that the link label opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public class frmMoveTaxYear : frm_Master
    {
        private System.Int32 intPtaxYearID = 0;
        /// <summary>
        /// Outcome of the last MovetaxYear call. It is reset to 0 when the method starts and set to
        /// the new target year ID only after the transaction commits, so btnMove_Click can tell a
        /// committed move (above 0) from a rolled-back one (0).
        /// </summary>
        private System.Int32 intMovedPTaxYearID = 0;

        #region Constructor
        /// <summary>
        /// Builds the controls only. Both year fields stay 0 and the source boxes stay empty, so a
        /// click on Move stops at the first check because txtFID's empty text converts to 0.
        /// </summary>
        public frmMoveTaxYear()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The source year ID must be stored before FetchClientInformation runs, because that
        /// method reads the field for its year filter. Passing 0 as the target ID makes it fill
        /// only the source panel.
        /// </summary>
        public frmMoveTaxYear(int intFromClientID, int intFromPTAXYearID)
        {
            InitializeComponent();
            intPtaxYearID = 0;
            intPtaxYearID = intFromPTAXYearID;
            FetchClientInformation(intFromClientID, 0);
            // The source client is left out of the target list, so a year cannot be moved onto the
            // client it came from.
            FetchToClientID(intFromClientID);
        }
        #endregion

        #region  Fetch/Show ToClientIDList
        /// <summary>
        /// Binds lookToClientID to the IDs of every client whose ClientType is 'Client', except
        /// intFroCliID, in ascending order.
        /// </summary>
        private void FetchToClientID(int intFroCliID)
        {
            string strSQL = "";
            try
            {                
                // The client ID is an int rendered with ToString. For intFroCliID 12, the filter
                // reads ID != 12.
                strSQL = "select ID from Client where ClientType = 'Client' AND ID != " + intFroCliID.ToString() + " order by ID asc";
                PopulateLookUpEdit(lookToClientID, strSQL);
            }
            catch (Exception ex)
            {
                // Errors end here without a message. The dialog still opens, and the target list
                // has no data source.
                string strError = ex.Message;
            }
        }

        /// <summary>
        /// Runs strQry on its own new connection and fills a DataSet. When the first result table
        /// has at least one row, it binds that table to the given lookup. With no rows, the
        /// control's existing DataSource, DisplayMember and ValueMember are left as they were. On
        /// both the success and the failure path, the connection and adapter are closed and
        /// disposed before returning.
        /// </summary>
        public static bool PopulateLookUpEdit(DevExpress.XtraEditors.LookUpEdit objLookUpup, string strQry)
        {
            DataSet objDataset = new DataSet();
            bool boolReturn = false;
            string strSQL = strQry;
            // Each call opens and closes its own connection, so this static helper shares no state
            // with the rest of the form.
            SqlConnection objCon = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter objDataAdapter = new SqlDataAdapter();
            objDataAdapter.SelectCommand = new SqlCommand(strSQL, objCon);
            try
            {
                if (objCon.State == ConnectionState.Open)
                    objCon.Close();
                objCon.Open();
                // Fill runs the select. A query or connection error jumps to the catch, which
                // releases the connection and adapter.
                objDataAdapter.Fill(objDataset);
                // Tables[0] is the select's single result set. Checking its row count stops an
                // empty result from replacing an earlier binding.
                if (objDataset.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection objRow = objDataset.Tables[0].Rows;
                    // DisplayMember and ValueMember both name the ID column. The text the user
                    // sees is therefore the same number that btnMove_Click and the
                    // EditValueChanged handler later pass through SetIntegerValue as the target
                    // client ID.
                    objLookUpup.Properties.DataSource = objDataset.Tables[0];
                    objLookUpup.Properties.DisplayMember = "ID";
                    objLookUpup.Properties.ValueMember = "ID";
                }
                // Resources are released explicitly on this path and again in the catch, since the
                // method has no finally block.
                objCon.Close();
                objCon.Dispose();
                objDataAdapter.Dispose();
                return boolReturn;
            }
            catch
            {
                objCon.Close();
                objCon.Dispose();
                objDataAdapter.Dispose();
                return false;
            }
        }
        #endregion

        #region  Move Tax Year Button Click
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: source ID, target text,
        /// source year, an existing current-year return on the target, then entity types. The
        /// designer gives btnMove a DialogResult of OK, so the click already proposes OK. Each
        /// failing branch overrides it with Cancel, and only a committed move leaves it at OK. In a
        /// dialog shown with ShowDialog, setting DialogResult closes the dialog, so a failed check
        /// ends the dialog after its message.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // SetIntegerValue turns empty or non-numeric text into 0. A source panel left blank,
            // for example because FetchClientInformation found no matching year row, fails here.
            if (SetIntegerValue(txtFID.Text.Trim()) <= 0)
            {
                RelateMessage.MsgInformation("From Client ID is required.");
                DialogResult = DialogResult.Cancel;
                return;
            }
            else if (lookToClientID.Text == "")
            {
                // Only the raw text is tested here. Any non-empty text passes, and it is turned
                // into a number only in the later calls, where non-numeric text becomes 0.
                RelateMessage.MsgInformation("To Client ID is required.");
                DialogResult = DialogResult.Cancel;
                return;
            }
            else if (intPtaxYearID <= 0)
            {
                // intPtaxYearID is 0 when the form was built with the parameterless constructor,
                // or when the caller passed a non-positive year ID.
                RelateMessage.MsgInformation("Tax Year is required.");
                DialogResult = DialogResult.Cancel;
                return;
            }
            else
            {
                // The target client ID and a label made of "Tax Year " followed by
                // BriteRel.TaxYear are passed to IsYearExist. Any result above 0 stops the move
                // before entity types are compared or any data is changed.
                if (RelateFunctions.IsYearExist(SetIntegerValue(lookToClientID.Text.Trim()), "Tax Year " + BriteRel.TaxYear.ToString()) > 0)
                {
                    // The message puts BriteRel.TaxYear into the text, with two spaces before "tax
                    // return".
                    RelateMessage.MsgInformation("The " + BriteRel.TaxYear.ToString() + "  tax return has already been created for this client.");
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                else
                {
                    //check entity type of clients
                    if (CheckEntityType(SetIntegerValue(txtFID.Text.Trim()), SetIntegerValue(lookToClientID.Text.Trim())) == false)
                    {
                        // CheckEntityType returns false when the two clients may share the year,
                        // so false is the branch that moves data. The wait cursor covers the long
                        // run of updates inside MovetaxYear.
                        Cursor.Current = Cursors.WaitCursor;
                        MovetaxYear(SetIntegerValue(txtFID.Text.Trim()), SetIntegerValue(lookToClientID.Text.Trim()), intPtaxYearID);
                        // After a rollback, MovetaxYear leaves intMovedPTaxYearID at 0 and has
                        // already shown the error. This branch only restores the cursor and
                        // cancels.
                        if (intMovedPTaxYearID <= 0)
                        {
                            Cursor.Current = Cursors.Default;
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // The globals are pointed at the target client and the moved year ID so
                        // the caller can open the moved return. The year ID is the renumbered
                        // target ID built inside MovetaxYear.
                        BriteRel.ClientID = SetIntegerValue(lookToClientID.Text.Trim());
                        BriteRel.PTaxYearID = intMovedPTaxYearID;
                        Cursor.Current = Cursors.Default;
                        // OK is reached only after MovetaxYear committed and the two globals were
                        // reassigned. A caller that checks for OK can read the moved client and
                        // year from BriteRel.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Reached when CheckEntityType returns true. The "\n" in the text splits
                        // the message over two lines.
                        RelateMessage.MsgInformation("Entity Type mismatch between Source and Target Client.\nTax Year cannot move.");
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Closes without setting DialogResult. A modal dialog closed this way reports Cancel to
        /// ShowDialog.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion        

        #region  Fetch From/ To ClientInformation
        /// <summary>
        /// Fills the source panel from one query. When intToClientID is above 0, it also fills the
        /// target panel from a second query on the same connection and command. The source query
        /// filters on the intPtaxYearID field, so the intFromClientID argument and that field must
        /// describe the same year. Each query reads at most one row, and when no row matches, the
        /// affected text boxes keep their previous contents.
        /// </summary>
        private void FetchClientInformation(int intFromClientID, int intToClientID)
        {
            string strSQL = "";
            SqlConnection objCon = null;
            SqlCommand objCmd = null;
            SqlDataReader objReader = null;
            try
            {
                objCon = new SqlConnection(BriteRel.ConnectionString);
                objCon.Open();
                objCmd = new SqlCommand();
                objCmd.Connection = objCon;

                // The left joins keep clients without an entity type, which then show a blank
                // entity. The WHERE test on PTAXAccountingYear.PTaxYearID removes rows with no
                // matching year, so the source panel fills only when that year belongs to that
                // client.
                strSQL = "select Client.ID,Code,FileAS as Name,EntityType.Description as EntityType, PTAXDescription as TaxYear from Client ";
                strSQL = strSQL + "left Join EntityType on Client.EntityTypeID = EntityType.ID left Join PTAXAccountingYear on Client.ID = PTAXAccountingYear.ClientID ";
                strSQL = strSQL + "where Client.ID=@ClientID and PTAXAccountingYear.PTaxYearID = @PTaxYearID";
                objCmd.CommandText = strSQL;
                // Both values are sent as typed Int parameters through AddIntParameter rather than
                // concatenated into the text.
                AddIntParameter(objCmd, "@ClientID", intFromClientID);
                AddIntParameter(objCmd, "@PTaxYearID", intPtaxYearID);
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    // SetString turns DBNull into an empty string, so a missing code, entity type
                    // or year description shows as a blank box.
                    txtFID.Text = SetString(objReader["ID"]);
                    txtFCode.Text = SetString(objReader["Code"]);
                    txtFEntity.Text = SetString(objReader["EntityType"]);
                    txtFname.Text = SetString(objReader["Name"]);
                    txtFromTaxYear.Text = SetString(objReader["TaxYear"]);
                }
                // A target ID of 0 comes from the constructor, or from lookup text that does not
                // convert to a number. In either case only the source panel is refreshed.
                if (intToClientID > 0)
                {
                    // The first reader must be closed before the command runs again on this
                    // connection. The parameters are cleared because @ClientID is added a second
                    // time below.
                    objReader.Close();
                    objCmd.Parameters.Clear();
                    // The target query has no year join, so any client ID fills the target panel,
                    // whether or not it has personal-tax years.
                    strSQL = "select Client.ID,Code,FileAS as Name,EntityType.Description as EntityType from Client ";
                    strSQL = strSQL + "left Join EntityType on Client.EntityTypeID = EntityType.ID where Client.ID=@ClientID ";
                    objCmd.CommandText = strSQL;
                    AddIntParameter(objCmd, "@ClientID", intToClientID);
                    objReader = objCmd.ExecuteReader();
                    if (objReader.Read())
                    {
                        lookToClientID.Text = SetString(objReader["ID"]);
                        txtTCode.Text = SetString(objReader["Code"]);
                        txtTEntity.Text = SetString(objReader["EntityType"]);
                        txtTName.Text = SetString(objReader["Name"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are absorbed. Boxes already filled before the failure keep their new
                // values, and the rest keep their old ones.
                string strError = ex.Message;
            }
            finally
            {
                // The finally block runs on every path, including after an exception, so the
                // reader, command and connection are always released.
                if (objReader != null)
                    objReader.Close();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objCon != null)
                    objCon.Close();
            }
        }
        #endregion

        #region Check Entity Type of FromClient and ToClient
        /// <summary>
        /// to check entity type of from client and To client is same or not
        /// </summary>
        /// <param name="intFromClientID">client id whose data is moved</param>
        /// <param name="intToClientID">client id to which the data is moved</param>
        /// <returns>bool</returns>
        private bool CheckEntityType(int intFromClientID, int intToClientID)
        {
            // Returns true when the move must be blocked and false when it may go ahead. An
            // Individual or Sole Trader on both sides, in any combination, always passes.
            // Otherwise, if either side's entity type has a CopyOfID above 0, that side's
            // description is replaced by the description of the type it copies. The pair then
            // passes only when both sides fall in the Individual/Sole Trader group. With no copy
            // links on either side, the pair passes only when the two EntityTypeIDs are equal.
            bool boolReturn = false;
            int intFromEntityType = 0;
            // A CopyOfID above 0 is treated as a link to another EntityType row, whose description
            // replaces this side's own in the second comparison. 0 means no link.
            int intFromCopyID = 0;
            int intToCopyID = 0;
            int intToEntityType = 0;
            string strFromEntityDesc = "";
            string strToEntityDesc = "";
            
            string strSQL = "";
            SqlConnection objCon = null;
            SqlCommand objCmd = null;
            SqlDataReader objReader = null;
            try
            {
                objCon = new SqlConnection(BriteRel.ConnectionString);
                objCon.Open();
                objCmd = new SqlCommand();
                objCmd.Connection = objCon;
                // The left join keeps a client with no entity type. Its CopyOfID and description
                // then come back as DBNull and convert to 0 and an empty string.
                strSQL = "select EntityTypeID,EntityType.CopyOfID,EntityType.Description as EntDesc from Client ";
                strSQL = strSQL + "left Join EntityType on Client.EntityTypeID = EntityType.ID where Client.ID=@ClientID ";
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", intFromClientID);
                objReader = objCmd.ExecuteReader();
                // If a client row is not found, its entity type ID, CopyOfID and description stay
                // 0 and empty.
                if (objReader.Read())
                {
                    intFromEntityType = SetIntegerValue(objReader["EntityTypeID"]);
                    intFromCopyID = SetIntegerValue(objReader["CopyOfID"]);
                    strFromEntityDesc = SetString(objReader["EntDesc"]);
                }
                // The first reader is closed and the parameters are cleared before the same
                // command is reused for the target client.
                objReader.Close();
                objCmd.Parameters.Clear();
                strSQL = "select EntityTypeID,EntityType.CopyOfID,EntityType.Description as EntDesc from Client ";
                strSQL = strSQL + "left Join EntityType on Client.EntityTypeID = EntityType.ID where Client.ID=@ClientID ";
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", intToClientID);
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    intToEntityType = SetIntegerValue(objReader["EntityTypeID"]);
                    intToCopyID = SetIntegerValue(objReader["CopyOfID"]);
                    strToEntityDesc = SetString(objReader["EntDesc"]);
                }

                // First rule: Individual and Sole Trader are interchangeable, judged on the
                // clients' own descriptions before any copy lookup. For example, an Individual
                // source with a Sole Trader target returns false at once.
                if (strFromEntityDesc == "Individual" || strFromEntityDesc == "Sole Trader")
                {
                    if (strToEntityDesc == "Individual" || strToEntityDesc == "Sole Trader")
                    {
                        boolReturn = false;
                        return boolReturn;
                    }
                }                

                // When either side is a copy, the result depends on descriptions after the swap,
                // and anything outside the Individual/Sole Trader group is blocked. Example: the
                // source has type 5, CopyOfID 0, described "Partnership"; the target has type 9
                // with CopyOfID 5. The target description becomes that of type 5. Neither side is
                // Individual or Sole Trader, so the result is true and the move is refused.
                if (intFromCopyID > 0 || intToCopyID > 0)
                {
                    if (intFromCopyID > 0)
                    {
                        // The description of the EntityType row whose ID is intFromCopyID takes
                        // the place of the source description for the test below.
                        strFromEntityDesc = RelateFunctions.GetStringFieldValue("EntityType", "Description", "Where ID = " + intFromCopyID.ToString());
                    }
                    if (intToCopyID > 0)
                    {
                        strToEntityDesc = RelateFunctions.GetStringFieldValue("EntityType", "Description", "Where ID = " + intToCopyID.ToString());
                    }
                    // This repeats the first rule on the swapped descriptions. A copy of
                    // Individual on one side and Sole Trader on the other therefore passes.
                    if (strFromEntityDesc == "Individual" || strFromEntityDesc == "Sole Trader")
                    {
                        if (strToEntityDesc == "Individual" || strToEntityDesc == "Sole Trader")
                        {
                            boolReturn = false;
                            return false;
                        }
                    }
                    // Every other outcome with a copy link on either side blocks the move.
                    boolReturn = true;
                }
                else if (intFromEntityType != intToEntityType)
                    boolReturn = true;
            }
            catch
            {
            }
            finally
            {
                // The early returns inside the try also pass through this finally block, so the
                // reader, command and connection are closed on every exit.
                if (objReader != null)
                    objReader.Close();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objCon != null)
                    objCon.Close();
            }
            // boolReturn is still false unless a blocking branch set it. With no copy links, equal
            // EntityTypeIDs (including two missing clients, both read as 0) let the move go ahead.
            return boolReturn;
        }
        #endregion
                
        #region "MovedtaxYear() To Move TaxYear..."
        /// <summary>
        /// Reassigns the source client's rows for intFromTaxYearID to intToClientID under a new
        /// year ID. It uses one transaction over a single connection and command. Each step is an
        /// UPDATE of ClientID and PTAXYearID filtered on the source client and year, so a table
        /// with no rows for that year affects zero rows without error. On success it commits,
        /// records the new year ID in intMovedPTaxYearID and appends to the log. On any error it
        /// rolls back every step and shows the message.
        /// </summary>
        public void MovetaxYear(int intFromClientID, int intToClientID, int intFromTaxYearID)
        {
            string strSQL = "";
            SqlConnection objCon = null;
            SqlTransaction objTrans = null;
            SqlCommand objCmd = null;
            int intTaxYearID = 0;
            intMovedPTaxYearID = 0;
            // The new year ID is one more than GetMaxYearID returns for the target, and it is read
            // before the transaction opens. If that call returns 3, every moved row gets
            // PTAXYearID 4, which btnMove_Click then hands to BriteRel.PTaxYearID.
            intTaxYearID = RelateFunctions.GetMaxYearID(intToClientID) + 1;
            string strPPSNself = "";
            // The target client's ppsnself is read before any row moves, so it comes from the
            // target's own personal-info rows. An empty result means the moved personal-info row
            // keeps the value it had under the source client.
            strPPSNself = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "where ClientID =" + intToClientID.ToString());
            try
            {
                objCon = new SqlConnection(BriteRel.ConnectionString);
                objCon.Open();
                // Every UPDATE below runs on this one transaction, attached to the shared command.
                // A failure at any table therefore undoes the tables already changed, and the
                // source keeps its whole year.
                objTrans = objCon.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Connection = objCon;
                objCmd.Transaction = objTrans;

                // The accounting-year row moves first, under the same new year ID that every later
                // table receives.
                strSQL = "UPDATE PTaxAccountingYear SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();

                // When the target has a ppsnself value, the personal-info statement also writes it
                // onto the moved row. Otherwise that column is left untouched.
                if (strPPSNself.Length > 0)
                {
                    strSQL = "UPDATE PTaxPersonalInfo SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID , ppsnself=@ppsnself Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                }
                else
                {
                    strSQL = "UPDATE PTaxPersonalInfo SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                }
                
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                // @ppsnself is added only for the statement that names it. The other branch's text
                // has no such placeholder.
                if (strPPSNself.Length > 0)
                {
                    AddCharParameter(objCmd, "@ppsnself", strPPSNself);
                }                
                objCmd.ExecuteNonQuery();
                // The remaining tables repeat the same step: clear the parameters, set the text,
                // bind the same four values, execute. A table keyed by ClientID and PTAXYearID
                // that has no step here keeps its rows under the source client and the old year ID
                // after the move.
                strSQL = "UPDATE PTaxChargeableAssets SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxIrishRentalIncome SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxIrishOtherIncome SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxExemptIncome SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSelfEmployedIncome SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxPayeBikPensions SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxDirectorships SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                // Like every step in this chain, this one runs even when the table holds nothing
                // for the source year.
                strSQL = "UPDATE PTaxDeferredPayment2008 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxElectionSection2008 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxForeignIncome SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxForeignAccounts SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxForeignLifePolicies SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxOffShoreFunds  SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxOtherOffShoreFunds  SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxChargesDeduction SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCapitalGains SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxPropertyBasedIncentive SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxRestrictionofReliefs SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxPersonalTaxCredits  SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxBESCert2008 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxFilmCert2008 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCalculations SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                // Workflow rows move with the year, so they follow the return to the target client
                // under the new year ID.
                strSQL = "UPDATE PTaxWorkflow SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxRequestForShortNotice SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSchedule SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxDividends SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxIrishRentalSchedule SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                // Payment rows for the year move too, so they are reassigned along with the rest
                // of the return.
                strSQL = "UPDATE PTaxClientPayment SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSecheduleBankInterest SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSchedulesPath SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCapitalAllowancesSchedule SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxAdjustedProfitsSchedule SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCapitalAllowancesScheduleDetail SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxInvestmentUndertakings SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCapitalAcquisitions SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxTutionFees2011 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxEiiCert2011 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSelfAssessment SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSelfAssessmentCGT SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCapitalGainsTaxation SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxPersonalTaxCreditsChild SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSinglePersonChildCredit SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxMedicalInsuranceRelief SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxForeignEarningDeduction SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                // Eii
                strSQL = "UPDATE PTaxEii3ACert SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxWeekEmployment SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTAXEmployments SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTAXConnectedPerson SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTAXRealEstateFunds SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxReportDetails SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxResedentCountry SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCertsyearbefore SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxCertsthreeyearsbefore SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSharesissuedincurrentyear SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSCIinvestments SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxForeignEmpTransBorder SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxRentalReliefSectionS97 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxMandatoryDisclosure SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxMandatoryDisclosure2 SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);                
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                strSQL = "UPDATE PTaxSharesissuedincurrentyearafterbudget SET ClientID = @ClientCopyToID, PTAXYearID = @ToPTAXYearID Where ClientID = @ClientCopyFromID and PTAXYearID=@FromPTAXYearID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                AddIntParameter(objCmd, "@ToPTAXYearID", intTaxYearID);
                AddIntParameter(objCmd, "@ClientCopyFromID", intFromClientID);
                AddIntParameter(objCmd, "@FromPTAXYearID", intFromTaxYearID);
                objCmd.ExecuteNonQuery();
                // The target client is flagged PTAXClient 'Yes' inside the same transaction, so
                // the flag is undone if any later step fails.
                strSQL = "UPDATE Client Set PTAXClient = 'Yes' Where ID = @ClientCopyToID";
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientCopyToID", intToClientID);
                objCmd.ExecuteNonQuery();

                // The codes compared are the text of the two code boxes, trimmed and upper-cased,
                // so the result depends on FetchClientInformation having filled txtTCode for the
                // chosen target.
                if (txtFCode.Text.Trim().ToUpper() == txtTCode.Text.Trim().ToUpper())
                {
                    // When the codes match, the source client's code gets "-PT" appended, but only
                    // if that client is flagged PTAXClient 'Yes' and its code is at most 7
                    // characters. "AB12" becomes "AB12-PT", while an 8-character code is left
                    // unchanged.
                    strSQL = "UPDATE Client set Code = Code + '-PT' Where ID = @intFromClientID and PTAXClient='Yes' and len(Code) <= 7";
                    objCmd.Parameters.Clear();
                    objCmd.CommandText = strSQL;
                    AddIntParameter(objCmd, "@intFromClientID", intFromClientID);
                    objCmd.ExecuteNonQuery();
                }

                //COMMIT TRANSACTION
                objTrans.Commit();
                // Set only after Commit returns, so btnMove_Click sees a positive ID only for a
                // committed move.
                intMovedPTaxYearID = intTaxYearID;

                // ReadTextFile returns an empty string for a missing or empty log, so the database
                // line is written once, at the top of each new log file.
                if (ReadTextFile(System.IO.Path.GetTempPath() + "\\" + BriteRel.DatabaseName + "_MovedTaxYear_Log.txt").Length == 0)
                {
                    WriteToDBFile(" Database : " + BriteRel.DatabaseName);
                }
                // Each committed move adds one line naming the source and target client IDs. The
                // log is written after the commit, and WriteToDBFile absorbs its own errors, so a
                // logging failure leaves the committed move in place.
                WriteToDBFile(" From Clent ID : " + intFromClientID.ToString() + " To Clent ID : " + intToClientID.ToString());
            }
            catch (Exception ex)
            {
                // Rollback undoes every table updated so far. The error text is shown, and
                // btnMove_Click returns DialogResult.Cancel.
                if (objTrans != null)
                    objTrans.Rollback();
                RelateMessage.MsgError(ex.Message);
            }
            finally
            {
                // On both the commit and rollback paths, the transaction is disposed first, then
                // the command, and then the connection is closed.
                if (objTrans != null)
                    objTrans.Dispose();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objCon != null)
                    objCon.Close();
            }
        }
        #endregion        

        #region AddParameters like AddIntParameter
        /// <summary>
        /// Adds an Int parameter, then sets its value by looking it up by name, which finds the
        /// first parameter with that name. Callers clear the collection before re-adding a name, so
        /// the parameter found is the one just added.
        /// </summary>
        public void AddIntParameter(SqlCommand objCmd, String strParameterName, Int32 intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Converts any value to int and returns 0 where Convert.ToInt32 throws. "12" gives 12,
        /// while "", "12.5", "abc", DBNull and a number beyond the int range all give 0, and null
        /// also gives 0. Every ID check in this form relies on 0 meaning missing.
        /// </summary>
        private static int SetIntegerValue(Object Val)
        {
            int intRet = 0;
            try
            {
                intRet = Convert.ToInt32(Val);
            }
            catch
            {
                //else 0
            }
            return intRet;
        }

        /// <summary>
        /// Convert.ToString gives an empty string for both null and DBNull, so database nulls show
        /// as blank boxes. The catch returns empty text for any other failure.
        /// </summary>
        private string SetString(object obj)
        {
            string strRet = "";
            try
            {
                strRet = Convert.ToString(obj);
            }
            catch
            {
            }
            return strRet;
        }

        /// <summary>
        /// Adds a VarChar parameter. A null string is sent as an empty string rather than as a
        /// database null, and any other text is sent as given.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, String strParameterName, String strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }
        #endregion

        #region Form Events        
        /// <summary>
        /// Runs when the typed text matches no entry in the list. NullText is cleared here, so from
        /// then on an empty selection shows blank instead of the designer's "0".
        /// </summary>
        private void lookToClientID_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            lookToClientID.Properties.NullText = "";
            e.Handled = true;
        }

        /// <summary>
        /// Reloads both panels for the newly selected target, taking the source ID from txtFID.
        /// Target text that does not convert to a number gives 0, which refreshes only the source
        /// panel and leaves the target boxes as they were.
        /// </summary>
        private void lookToClientID_Properties_EditValueChanged(object sender, System.EventArgs e)
        {
            FetchClientInformation(SetIntegerValue(txtFID.Text.Trim()), SetIntegerValue(lookToClientID.Text.Trim()));
            // The popup is closed after the reload so that it does not stay open over the
            // refreshed target details.
            lookToClientID.ClosePopup();
        }

        private void lookToClientID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Blank text on leaving is stored as a null EditValue, so the lookup holds no selection,
        /// and the Move check on its text sees an empty field.
        /// </summary>
        private void lookToClientID_Leave(object sender, System.EventArgs e)
        {
            if (lookToClientID.Text == "")
                lookToClientID.EditValue = null;
        }

        /// <summary>
        /// Delete clears the selection by setting EditValue to null directly. The designer sets
        /// AllowNullInput to False, and this handler is the key path that empties the field.
        /// </summary>
        private void lookToClientID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                lookToClientID.EditValue = null;
        }
        #endregion

        #region Write Log File        
        /// <summary>
        /// Appends one line to the per-database log in the temp folder. OpenOrCreate makes the file
        /// when needed, and the seek to the end keeps earlier lines. Errors are absorbed, so a
        /// logging failure never reaches the caller.
        /// </summary>
        private void WriteToDBFile(string strLine)
        {
            // The file name combines the temp path, BriteRel.DatabaseName and a fixed suffix, so
            // each database keeps a separate log. The same path is built in MovetaxYear and in the
            // link handler.
            string strPath = System.IO.Path.GetTempPath() + "\\" + BriteRel.DatabaseName + "_MovedTaxYear_Log.txt";
            try
            {
                FileStream objStream = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                StreamWriter objWriter = new StreamWriter(objStream);
                objWriter.BaseStream.Seek(0, SeekOrigin.End);
                objWriter.WriteLine(strLine);
                objWriter.Flush();
                objWriter.Close();
                objStream.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the whole file with each line ended by "\n". A missing or unreadable file gives
        /// an empty string, which both callers treat as an empty log.
        /// </summary>
        public static string ReadTextFile(string strFileName)
        {
            string strLine = "";
            try
            {
                TextReader objReader = new StreamReader(File.OpenRead(strFileName));
                while (objReader.Peek() > -1)
                {
                    strLine = strLine + objReader.ReadLine() + "\n";
                }
                objReader.Close();
            }
            catch { }
            return strLine;
        }

        /// <summary>
        /// Opens the log in the program associated with its file type when the log has content. A
        /// missing or empty log shows a message instead, and a failure to start the program shows
        /// that failure's message.
        /// </summary>
        private void lnkMoveRec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string strText = ReadTextFile(System.IO.Path.GetTempPath() + "\\" + BriteRel.DatabaseName + "_MovedTaxYear_Log.txt");
                if (strText.Length > 0)
                {
                    string strFilepath = System.IO.Path.GetTempPath() + "\\" + BriteRel.DatabaseName + "_MovedTaxYear_Log.txt";
                    // Setting FileName to a document path and starting the process lets the shell
                    // choose the associated program, when shell execution is in effect.
                    Process prs = new Process();
                    prs.StartInfo.FileName = strFilepath;
                    prs.Start();
                }
                else
                {
                    // The message is shown when the log is missing or empty, which is the case
                    // until a move has been committed against this database.
                    System.Windows.Forms.MessageBox.Show("No Data Found to Import");
                    return;
                }
            }
            catch (Exception ex)
            {
                e.ToString();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion
        
        #region append -PT to duplicate client codes
        /// <summary>
        /// When the form loads, every personal-tax client whose non-empty code is shared with a
        /// non-personal-tax client, or with a personal-tax client of lower ID, gets "-PT" appended,
        /// provided the code is 7 characters or fewer. For example, of two personal-tax clients
        /// coded "SMITH", the one with the higher ID becomes "SMITH-PT".
        /// </summary>
        private void frmMoveTaxYear_Load(object sender, EventArgs e)
        {
            string strSQL = "";
            SqlConnection objCon = null;
            SqlCommand objCmd = null;
            // The count covers personal-tax clients with a non-empty code that appears on more
            // than one client row. The update below runs only when that count is above 0.
            strSQL = "select Count(ID) as Cnt from Client where Code in(select Code from Client group by Code having Count(Code) >1) and Code <> '' and PTAXClient='Yes'";
            if (RelateFunctions.GetRecordCount(strSQL) > 0)
            {
                try
                {
                    objCon = new SqlConnection(BriteRel.ConnectionString);
                    objCon.Open();
                    objCmd = new SqlCommand();
                    objCmd.Connection = objCon;
                    // The rows to change are chosen in one statement, before any code is
                    // rewritten. Example: a personal-tax client ID 9 and a non-personal-tax client
                    // ID 2 are both coded "AB12". ID 9 becomes "AB12-PT", and ID 2 keeps its code
                    // because only rows with PTAXClient 'Yes' are changed. A code longer than 7
                    // characters is never touched.
                    strSQL = "Update Client set Code = Code + '-PT' where ID in (select c.ID from Client c where c.Code <> '' and c.PTAXClient='Yes' and len(c.Code) <= 7 and exists(select o.ID from Client o where o.Code = c.Code and o.ID <> c.ID and (o.PTAXClient is null or o.PTAXClient <> 'Yes' or o.ID < c.ID))) and len(Code) <= 7";
                    objCmd.Parameters.Clear();
                    objCmd.CommandText = strSQL;
                    objCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user, and the form still finishes loading.
                    RelateMessage.MsgError(ex.Message);
                }
                finally
                {
                    // The command and connection are released whether or not the update succeeded.
                    if (objCmd != null)
                        objCmd.Dispose();
                    if (objCon != null)
                        objCon.Close();
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_EntityType;
        private TextEdit txtFname;
        private TextEdit txtFCode;
        private Label label1;
        private TextEdit txtFID;
        private TextEdit txtFEntity;
        private Label label3;
        private GroupBox groupBox2;
        private TextEdit txtTEntity;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextEdit txtTName;
        private TextEdit txtTCode;
        private Label label7;
        private SimpleButton btn_Cancel;
        private SimpleButton btnMove;
        private TextEdit txtFromTaxYear;
        private Label label8;
        /// <summary>
        /// Target client picker. Its list is bound at run time by PopulateLookUpEdit, and its text
        /// is the only source of the target client ID for the move.
        /// </summary>
        private LookUpEdit lookToClientID;
        private LinkLabel lnkMoveRec;
        
        /// <summary>
        /// Designer layout. Behaviour set here: btnMove carries DialogResult OK; the lookup starts
        /// with NullText "0", AllowNullInput False, and two ID columns of which only the first is
        /// visible; and its EditValueChanged, ProcessNewValue, Leave, KeyUp and KeyDown events are
        /// wired. The source and target boxes are read-only and are filled only by
        /// FetchClientInformation.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFromTaxYear = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFID = new DevExpress.XtraEditors.TextEdit();
            this.txtFEntity = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_EntityType = new System.Windows.Forms.Label();
            this.txtFname = new DevExpress.XtraEditors.TextEdit();
            this.txtFCode = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lookToClientID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTEntity = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTName = new DevExpress.XtraEditors.TextEdit();
            this.txtTCode = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMove = new DevExpress.XtraEditors.SimpleButton();
            this.lnkMoveRec = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromTaxYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCode.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookToClientID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFromTaxYear);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtFID);
            this.groupBox1.Controls.Add(this.txtFEntity);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbl_EntityType);
            this.groupBox1.Controls.Add(this.txtFname);
            this.groupBox1.Controls.Add(this.txtFCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 151);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "From Client ";
            // 
            // txtFromTaxYear
            // 
            this.txtFromTaxYear.EditValue = "";
            this.txtFromTaxYear.Location = new System.Drawing.Point(92, 125);
            this.txtFromTaxYear.Name = "txtFromTaxYear";
            this.txtFromTaxYear.Properties.MaxLength = 10;
            this.txtFromTaxYear.Properties.ReadOnly = true;
            this.txtFromTaxYear.Size = new System.Drawing.Size(85, 20);
            this.txtFromTaxYear.TabIndex = 121;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 122;
            this.label8.Text = "Tax Year";
            // 
            // txtFID
            // 
            this.txtFID.EditValue = "";
            this.txtFID.Location = new System.Drawing.Point(92, 24);
            this.txtFID.Name = "txtFID";
            this.txtFID.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFID.Properties.MaxLength = 10;
            this.txtFID.Properties.ReadOnly = true;
            this.txtFID.Size = new System.Drawing.Size(85, 20);
            this.txtFID.TabIndex = 120;
            // 
            // txtFEntity
            // 
            this.txtFEntity.EditValue = "";
            this.txtFEntity.Location = new System.Drawing.Point(92, 49);
            this.txtFEntity.Name = "txtFEntity";
            this.txtFEntity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFEntity.Properties.MaxLength = 10;
            this.txtFEntity.Properties.ReadOnly = true;
            this.txtFEntity.Size = new System.Drawing.Size(164, 20);
            this.txtFEntity.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 117;
            this.label2.Text = "From Client ID";
            // 
            // lbl_EntityType
            // 
            this.lbl_EntityType.AutoSize = true;
            this.lbl_EntityType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EntityType.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_EntityType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_EntityType.ForeColor = System.Drawing.Color.Black;
            this.lbl_EntityType.Location = new System.Drawing.Point(6, 52);
            this.lbl_EntityType.Name = "lbl_EntityType";
            this.lbl_EntityType.Size = new System.Drawing.Size(62, 13);
            this.lbl_EntityType.TabIndex = 116;
            this.lbl_EntityType.Text = "Entity Type";
            // 
            // txtFname
            // 
            this.txtFname.EditValue = "";
            this.txtFname.Location = new System.Drawing.Point(92, 99);
            this.txtFname.Name = "txtFname";
            this.txtFname.Properties.MaxLength = 100;
            this.txtFname.Properties.ReadOnly = true;
            this.txtFname.Size = new System.Drawing.Size(336, 20);
            this.txtFname.TabIndex = 113;
            // 
            // txtFCode
            // 
            this.txtFCode.EditValue = "";
            this.txtFCode.Location = new System.Drawing.Point(92, 74);
            this.txtFCode.Name = "txtFCode";
            this.txtFCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFCode.Properties.MaxLength = 10;
            this.txtFCode.Properties.ReadOnly = true;
            this.txtFCode.Size = new System.Drawing.Size(85, 20);
            this.txtFCode.TabIndex = 112;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Client Code";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lookToClientID);
            this.groupBox2.Controls.Add(this.txtTEntity);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtTName);
            this.groupBox2.Controls.Add(this.txtTCode);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(441, 135);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "To Client ";
            // 
            // lookToClientID
            // 
            this.lookToClientID.EditValue = "ID";
            this.lookToClientID.Location = new System.Drawing.Point(92, 23);
            this.lookToClientID.Name = "lookToClientID";
            this.lookToClientID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookToClientID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookToClientID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookToClientID.Properties.DisplayMember = "ID";
            this.lookToClientID.Properties.NullText = "0";
            this.lookToClientID.Properties.PopupFormMinSize = new System.Drawing.Size(50, 50);
            this.lookToClientID.Properties.PopupWidth = 100;
            this.lookToClientID.Properties.ShowHeader = false;
            this.lookToClientID.Properties.EditValueChanged += new System.EventHandler(this.lookToClientID_Properties_EditValueChanged);
            this.lookToClientID.Size = new System.Drawing.Size(85, 20);
            this.lookToClientID.TabIndex = 123;
            this.lookToClientID.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lookToClientID_ProcessNewValue);
            this.lookToClientID.Leave += new System.EventHandler(this.lookToClientID_Leave);
            this.lookToClientID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookToClientID_KeyUp);
            this.lookToClientID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookToClientID_KeyDown);
            // 
            // txtTEntity
            // 
            this.txtTEntity.EditValue = "";
            this.txtTEntity.Location = new System.Drawing.Point(92, 49);
            this.txtTEntity.Name = "txtTEntity";
            this.txtTEntity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTEntity.Properties.MaxLength = 10;
            this.txtTEntity.Properties.ReadOnly = true;
            this.txtTEntity.Size = new System.Drawing.Size(164, 20);
            this.txtTEntity.TabIndex = 119;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 118;
            this.label4.Text = "Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "To Client ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 116;
            this.label6.Text = "Entity Type";
            // 
            // txtTName
            // 
            this.txtTName.EditValue = "";
            this.txtTName.Location = new System.Drawing.Point(92, 99);
            this.txtTName.Name = "txtTName";
            this.txtTName.Properties.MaxLength = 100;
            this.txtTName.Properties.ReadOnly = true;
            this.txtTName.Size = new System.Drawing.Size(336, 20);
            this.txtTName.TabIndex = 113;
            // 
            // txtTCode
            // 
            this.txtTCode.EditValue = "";
            this.txtTCode.Location = new System.Drawing.Point(92, 74);
            this.txtTCode.Name = "txtTCode";
            this.txtTCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCode.Properties.MaxLength = 10;
            this.txtTCode.Properties.ReadOnly = true;
            this.txtTCode.Size = new System.Drawing.Size(85, 20);
            this.txtTCode.TabIndex = 112;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 114;
            this.label7.Text = "Client Code";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(372, 329);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 18;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btnMove
            // 
            this.btnMove.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnMove.Location = new System.Drawing.Point(280, 329);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(89, 23);
            this.btnMove.TabIndex = 17;
            this.btnMove.Text = "Move tax Year";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lnkMoveRec
            // 
            this.lnkMoveRec.AutoSize = true;
            this.lnkMoveRec.Location = new System.Drawing.Point(3, 339);
            this.lnkMoveRec.Name = "lnkMoveRec";
            this.lnkMoveRec.Size = new System.Drawing.Size(68, 13);
            this.lnkMoveRec.TabIndex = 123;
            this.lnkMoveRec.TabStop = true;
            this.lnkMoveRec.Text = "View Log File";
            this.lnkMoveRec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMoveRec_LinkClicked);
            // 
            // frmMoveTaxYear
            // 
            this.ClientSize = new System.Drawing.Size(453, 369);
            this.Controls.Add(this.lnkMoveRec);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoveTaxYear";
            this.Text = "Move Tax Year";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromTaxYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCode.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookToClientID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
