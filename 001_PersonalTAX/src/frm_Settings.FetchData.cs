/*
 * Reads and writes the practice details and the tax options shown on the settings form. FetchData
 * reads the Settings row over the shared BriteRel.Conn, fills the practice controls and the
 * BriteRel code-layout values, and then calls GetAddress, which uses the intAddrID taken from that
 * row to fill the address controls. FetchPTaxData fills the tax option controls from PTaxSettings
 * in the same way. InsertData and InsertPTaxData each open a private connection from
 * BriteRel.ConnectionString, insert a new row built from the control values, and copy values into
 * BriteRel only after the insert succeeds. The read methods close the shared connection before
 * opening it, and none of them closes it when it finishes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frm_Settings : frm_Master
    {
        /// <summary>
        /// Fetch Practice Details
        /// </summary>
        public void FetchData()
        {
            // Loads the single Settings row into the practice controls and the shared
            // BriteRel code-layout values, then loads the address. If no row exists,
            // nothing is changed and intAddrID keeps its previous value.
            SqlDataReader reader = null;
            // Declared outside the inner try so the command can still be disposed after the inner
            // catch has handled a read error.
            SqlCommand cm = null;

            try
            {
                // The shared connection is closed when it is in any state other than Closed, so
                // the Open call below does not throw because it is already open.
                if (BriteRel.Conn.State != ConnectionState.Closed)
                    BriteRel.Conn.Close();

                // There is no WHERE clause, so if the table holds several rows only the first one
                // that Read returns is used.
                cm = new SqlCommand("SELECT * FROM Settings ", BriteRel.Conn);
               
                try
                {
                    BriteRel.Conn.Open();
                    reader = cm.ExecuteReader();

                    // When the table is empty, Read returns false and every control and BriteRel
                    // value keeps what it held before.
                    if (reader.Read())
                    {
                       

                        txt_PracName.Text  = reader["PracticeName"].ToString(); 

                        // A null address id becomes 0, and GetAddress then queries Address with ID
                        // 0.
                        if (reader["AddrID1"] != DBNull.Value)
                            intAddrID = Convert.ToInt32(reader["AddrID1"]);
                        else
                            intAddrID = 0;

                        // ToString on DBNull gives an empty string, so a null column clears the
                        // text box.
                        txt_PracPhone1.Text = reader["Phone1"].ToString();
                        txt_PracPhone2.Text = reader["Phone2"].ToString();
                        txt_PracFax.Text = reader["Fax"].ToString();
                        txt_PracMobile.Text = reader["Mobile1"].ToString();
                        txt_PracEMail.Text = reader["EMail1"].ToString();
                        txt_PracWeb.Text = reader["Web"].ToString();

                        // Each value passes through SetIntegerValue before it is stored in
                        // BriteRel, while the spin editors below get the raw column text.
                        BriteRel.ClientNoChars = SetIntegerValue(reader["CClientNoChars"]);
                        BriteRel.ClientOfficeNoChars = SetIntegerValue(reader["COfficeNoChars"]);
                        BriteRel.ClientPartnerNoChars  = SetIntegerValue(reader["CPartnerNoChars"]);
                        BriteRel.ClientDepartmentNoChars  = SetIntegerValue(reader["CDeptNoChars"]);
                        BriteRel.ClientManagerNoChars  = SetIntegerValue(reader["CManagerNoChars"]);
                        BriteRel.ClientPosition = SetIntegerValue(reader["CClientPosition"]);
                        BriteRel.ClientOfficePosition   = SetIntegerValue(reader["COfficePosition"]);
                        BriteRel.ClientPartnerPosition    = SetIntegerValue(reader["CPartnerPosition"]);
                        BriteRel.ClientDepartmentPosition  = SetIntegerValue(reader["CDeptPosition"]);
                        BriteRel.ClientManagerPosition    = SetIntegerValue(reader["CManagerPosition"]);
                        // Convert.ToString returns an empty string for DBNull, so a null
                        // description is stored as empty.
                        BriteRel.ClientSystemDesc = Convert.ToString(reader["ClientSystemDesc"]);
                        BriteRel.ClientSystemNoChars = SetIntegerValue(reader["ClientSystemNoChars"]);

                        // The comparison is exact and case-sensitive, so "yes", null or any value
                        // other than "Yes" is treated as No in both the check box and
                        // BriteRel.AutoClientCode.
                        if (reader["CAutoCodeGen"].ToString() == "Yes")
                        {
                            chk_AutoCodeGen.Checked = true;
                            BriteRel.AutoClientCode = "Yes";
                          }

                        else
                        {
                            chk_AutoCodeGen.Checked = false;
                            BriteRel.AutoClientCode = "No";

                        }
                       
                        // The spin editors show the column text as it is. A null column gives
                        // empty text, which can differ from the value SetIntegerValue stored in
                        // BriteRel above.
                        spn_ClientNoChars.Text = Convert.ToString(reader["CClientNoChars"]);
                        spn_OfficeNoChars.Text  = Convert.ToString(reader["COfficeNoChars"]);
                        spn_PartnerNoChars.Text  = Convert.ToString(reader["CPartnerNoChars"]);
                        spn_DeptNoChars.Text  = Convert.ToString(reader["CDeptNoChars"]);
                        spn_ManagerNoChars.Text  = Convert.ToString(reader["CManagerNoChars"]);
                        spn_ClientPos.Text  = Convert.ToString(reader["CClientPosition"]);
                        spn_OfficePos.Text  = Convert.ToString(reader["COfficePosition"]);
                        spn_PartnerPos.Text  = Convert.ToString(reader["CPartnerPosition"]);
                        spn_DeptPos.Text  = Convert.ToString(reader["CDeptPosition"]);
                        spn_ManagerPos.Text  = Convert.ToString(reader["CManagerPosition"]);
                        spn_SystemNoChars.Text  = Convert.ToString(reader["ClientSystemNoChars"]);
                        cmb_SystemDesc.Text  = Convert.ToString(reader["ClientSystemDesc"]);
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    // This catch takes every exception from Open, ExecuteReader and the control
                    // updates, so the outer SqlException catch only sees errors from the
                    // connection Close, the reader Close or the command Dispose.
                    RelateMessage.MsgError("Error in opening Settings Data " + ex.Message);
                }
                // This close runs even when the inner catch reported an error, so a failed read
                // still releases the reader before the address load.
                if (reader != null)
                    reader.Close();

                cm.Dispose();

            }
            catch (SqlException se)
            {
                // This path returns before GetAddress, so the address controls are not refreshed.
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in opening Settings Data " + se.Message);
                return;
            }

            // GetAddress runs even when no row was read or the inner catch reported an error, and
            // uses whatever intAddrID holds at that point.
            GetAddress();

        }

        /// <summary>
        /// Fetch PersonalTAX Settings
        /// </summary>
        public void FetchPTaxData()
        {
            // Loads the single PTaxSettings row into the tax option controls. Unlike FetchData, it
            // does not copy the values into BriteRel; only InsertPTaxData does that.
            SqlDataReader reader = null;
            SqlCommand cm = null;
            // Holds the ExtractAccounts value before it is matched against the combo items.
            String strWork = "";

            try
            {
                // Same close-before-open step as in FetchData, so the Open below does not fail on
                // an already open shared connection.
                if (BriteRel.Conn.State != ConnectionState.Closed)
                    BriteRel.Conn.Close();

                cm = new SqlCommand("SELECT * FROM PTaxSettings ", BriteRel.Conn);
               
                try
                {
                    BriteRel.Conn.Open();
                    reader = cm.ExecuteReader();

                    // With no row, every tax control keeps its current value.
                    if (reader.Read())
                    {
                        txt_PracticeTAIN.Text = reader["Agentstainnumber"].ToString();
                        txt_ROSServerurl.Text = reader["ROSServer"].ToString();

                        // Only the exact text "Yes" ticks a box. Every other value, including
                        // null, clears it. The same rule applies to each Yes/No column below.
                        if (reader["ShowLastYearDetails"].ToString() == "Yes")
                        {
                            chkLastyearDetails.Checked = true;
                            
                        }
                        else
                        {
                            chkLastyearDetails.Checked = false;

                        }
                        
                        // Convert.ToString formats the stored number with the current culture, so
                        // the decimal separator shown follows the machine settings.
                        txt_UKConvRate.Text = Convert.ToString(reader["UKConvRate"]);
                        txt_USConvRate.Text = Convert.ToString(reader["USConvRate"]);
                        txt_CANConvRate.Text = Convert.ToString(reader["CANConvRate"]);
                        txt_Location.Text = Convert.ToString(reader["F11path"]);
                        if (reader["UseOffice"].ToString() == "Yes")
                            chk_Office.Checked = true;
                        else
                            chk_Office.Checked = false;

                        if (reader["UseDept"].ToString() == "Yes")
                            chk_Dept.Checked = true;
                        else
                            chk_Dept.Checked = false;
                        if (reader["HideClosedClients"].ToString() == "Yes")
                            chk_HideClosedClients.Checked = true;
                        else
                            chk_HideClosedClients.Checked = false;
                        if (reader["OpenRosWebPage"].ToString() == "Yes")
                            chk_OpenROSWebService.Checked = true;
                        else
                            chk_OpenROSWebService.Checked = false;

                        if (reader["HideEmptySection"].ToString() == "Yes")
                            chk_HideEmptySection.Checked = true;
                        else
                            chk_HideEmptySection.Checked = false;

                        if (reader["StatChartSave"].ToString() == "Yes")
                            chkChartPosition.Checked = true;
                        else
                            chkChartPosition.Checked = false;

                        if (reader["ReportSave"].ToString() == "Yes")
                            chkReportSave.Checked = true;
                        else
                            chkReportSave.Checked = false;
                        // Reading a column that is absent from the result set throws. Any failure
                        // here is swallowed and handled as an empty value.
                        try
                        {
                            strWork = Convert.ToString(reader["ExtractAccounts"]);
                        }
                        catch
                        {
                            strWork = "";
                        }

                        // An empty or null ExtractAccounts value falls back to the default text.
                        // For example, DBNull gives "", which becomes "Relate Accounts
                        // Production".
                        if (strWork.Length == 0)
                            strWork = "Relate Accounts Production";

                        // IndexOf returns -1 when the text is not in the item list, which sets
                        // SelectedIndex to -1 and leaves nothing selected.
                        cmbExtractAccounts.SelectedIndex = cmbExtractAccounts.Properties.Items.IndexOf(strWork);
                       
                      
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    RelateMessage.MsgError("Error in opening PTaxSettings Data " + ex.Message);
                }
                // Runs after the inner catch too, so the reader is released even when the read
                // failed.
                if (reader != null)
                    reader.Close();

                cm.Dispose();

            }
            catch (SqlException se)
            {
                // There is no return here because nothing follows the catch.
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in opening PTaxSettings Data " + se.Message);

            }
        }
      
        /// <summary>
        /// Fetch Address Details
        /// </summary>
        private void GetAddress()
        {
            SqlDataReader reader = null;
            SqlCommand cm = null;

            // The id is sent as a parameter rather than concatenated into the SQL text.
            string sSql = "SELECT Address.Addr11, Address.Addr12, Address.Addr13, " +
                "Address.Addr14, Address.City1, Address.County1, Address.Country1 , Address.PostCode1 from " +
                " Address  " +
                " Where Address.ID = @ID ";

            // The shared connection is closed again here because FetchData leaves it open after
            // its own read.
            if (BriteRel.Conn.State != ConnectionState.Closed)
                BriteRel.Conn.Close();
            cm = new SqlCommand(sSql, BriteRel.Conn);
            cm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            // intAddrID is 0 when the Settings row had no address id, and a query for ID 0 simply
            // finds no row unless one exists.
            cm.Parameters["@ID"].Value = intAddrID;
            
            try
            {
                BriteRel.Conn.Open();
                reader = cm.ExecuteReader();
                // When no Address row matches, the address controls keep their previous contents.
                if (reader.Read())
                {

                    string country = reader["Country1"].ToString();
                    string County = reader["County1"].ToString();
                    string Town =  reader["City1"].ToString();
                    // Only non-blank address lines are collected, so gaps do not become empty
                    // lines. For example, Addr11 "A", Addr12 "", Addr13 "B" and Addr14 "" give the
                    // lines {"A", "B"}.
                    ArrayList arr = new ArrayList();
                    if (reader["Addr11"].ToString().Trim() != "")
                        arr.Add(reader["Addr11"].ToString().Trim());

                    if (reader["Addr12"].ToString().Trim() != "")
                        arr.Add(reader["Addr12"].ToString().Trim());

                    if (reader["Addr13"].ToString().Trim() != "")
                        arr.Add(reader["Addr13"].ToString().Trim());

                    if (reader["Addr14"].ToString().Trim() != "")
                        arr.Add(reader["Addr14"].ToString().Trim());

                    // When all four lines are blank, txt_PracAddress is not assigned and keeps the
                    // lines it already had.
                    if (arr.Count > 0)
                    {

                        // ArrayList holds objects, so each entry is copied into a string array
                        // because Lines needs a string array.
                        string[] strWrite = new string[arr.Count];

                        for (int ii = 0; ii < arr.Count; ii++)
                            strWrite[ii] = arr[ii].ToString();

                        txt_PracAddress.Lines = strWrite;
                   }

                    txt_PracPostCode.Text = reader["PostCode1"].ToString().Trim();
                    // Country, town and county are matched untrimmed against the combo items. If a
                    // value is not found, IndexOf gives -1 and the selection is cleared.
                    cmb_PracCountry.SelectedIndex = cmb_PracCountry.Properties.Items.IndexOf(country);
                    cmb_PracTown.SelectedIndex = cmb_PracTown.Properties.Items.IndexOf(Town);
                    cmb_PracCounty.SelectedIndex = cmb_PracCounty.Properties.Items.IndexOf(County);
                }
                reader.Close();
                cm.Dispose();
            }
            catch (SqlException sex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(sex.Message);
                 
            }
        }

        /// <summary>
        /// Insert Practice Details
        /// </summary>
        public bool InsertData()
        {
            // Inserts a new Settings row from the form and, once the insert succeeds, copies the
            // code-layout values into BriteRel. Returns false on a SqlException.
            Cursor.Current = Cursors.WaitCursor;

            // Both objects are declared outside the try so the finally block can dispose whichever
            // was created.
            SqlCommand cm = null;
            SqlConnection conn = null;

            try
            {
                // A new connection is created instead of using the shared one, so open readers on
                // BriteRel.Conn are not disturbed. A new connection is never open, so the
                // state check below does nothing.
                conn = new SqlConnection(BriteRel.ConnectionString);
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Open();

                // The statement always inserts and never updates, so each call adds another
                // Settings row, while FetchData reads only the first row its SELECT returns.
                cm = new SqlCommand("INSERT INTO SETTINGS (PracticeName, AddrID1, Phone1, Phone2, Mobile1, Mobile2, Fax, " +
                     "Email1, Email2, Web, " +
                     "CAutoCodeGen, CClientNoChars," +
                     "COfficeNoChars, CPartnerNoChars, CDeptNoChars, CManagerNoChars, CClientPosition," +
                     "COfficePosition, CPartnerPosition, CDeptPosition, CManagerPosition, ClientSystemDesc," +
                     "ClientSystemNoChars) " +
                     "VALUES (@PracticeName, @PracAddrID, @Phone1, @Phone2, @Mobile1, @Mobile2, @Fax, " +
                     "@Email1, @Email2, @Web, " +
                     "@CAutoCodeGen, @CClientNoChars," +
                    "@COfficeNoChars, @CPartnerNoChars, @CDeptNoChars, @CManagerNoChars, @CClientPosition," +
                    "@COfficePosition, @CPartnerPosition, @CDeptPosition, @CManagerPosition, @ClientSystemDesc," +
                    "@ClientSystemNoChars)", conn);

      
                // The VarChar parameters have no size, so ADO.NET infers the size from each value
                // at execution time.
                cm.Parameters.Add(new SqlParameter("@PracticeName", SqlDbType.VarChar));

                cm.Parameters.Add(new SqlParameter("@PracAddrID", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@Phone1", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Phone2", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Mobile1", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Mobile2", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Fax", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Email1", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Email2", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Web", SqlDbType.VarChar));

                cm.Parameters.Add(new SqlParameter("@CAutoCodeGen", SqlDbType.VarChar));

                cm.Parameters.Add(new SqlParameter("@CClientNoChars", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@COfficeNoChars", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CPartnerNoChars", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CDeptNoChars", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CManagerNoChars", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CClientPosition", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@COfficePosition", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CPartnerPosition", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CDeptPosition", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@CManagerPosition", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@ClientSystemDesc", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@ClientSystemNoChars", SqlDbType.Int));

                cm.Parameters["@PracticeName"].Value = txt_PracName.Text; 

                // intAddrID is whatever FetchData or other form code last stored, or 0 when the
                // loaded row had no address id.
                cm.Parameters["@PracAddrID"].Value =  intAddrID;
                cm.Parameters["@Phone1"].Value = txt_PracPhone1.Text;
                cm.Parameters["@Phone2"].Value = txt_PracPhone2.Text;
                cm.Parameters["@Mobile1"].Value = txt_PracMobile.Text;
                // Mobile2 and Email2 have no controls on this form and are always written as empty
                // strings.
                cm.Parameters["@Mobile2"].Value = "";
                cm.Parameters["@Fax"].Value = txt_PracFax.Text;
                cm.Parameters["@Email1"].Value = txt_PracEMail.Text;
                cm.Parameters["@Email2"].Value = "";
                cm.Parameters["@Web"].Value = txt_PracWeb.Text;

                // The flag is stored as the text "Yes" or "No", matching the exact comparison
                // FetchData uses when it reads it back.
                if (chk_AutoCodeGen.Checked == true)
                    cm.Parameters["@CAutoCodeGen"].Value = "Yes";
                else
                    cm.Parameters["@CAutoCodeGen"].Value = "No";

                
                // The spin editor text is passed as a string to an Int parameter, and ADO.NET
                // converts it when the command executes.
                cm.Parameters["@CClientNoChars"].Value = spn_ClientNoChars.Text;
                cm.Parameters["@COfficeNoChars"].Value = spn_OfficeNoChars.Text;
                cm.Parameters["@CPartnerNoChars"].Value = spn_PartnerNoChars.Text;
                cm.Parameters["@CDeptNoChars"].Value = spn_DeptNoChars.Text;
                cm.Parameters["@CManagerNoChars"].Value =spn_ManagerNoChars.Text;
                cm.Parameters["@CClientPosition"].Value = spn_ClientPos.Text;
                cm.Parameters["@COfficePosition"].Value = spn_OfficePos.Text;
                cm.Parameters["@CPartnerPosition"].Value = spn_PartnerPos.Text;
                cm.Parameters["@CDeptPosition"].Value = spn_DeptPos.Text;
                cm.Parameters["@CManagerPosition"].Value = spn_ManagerPos.Text;
                cm.Parameters["@ClientSystemDesc"].Value = cmb_SystemDesc.Text;
                cm.Parameters["@ClientSystemNoChars"].Value = spn_SystemNoChars.Text;

                // Throws SqlException if the database rejects the row. Control then jumps to the
                // catch, so none of the BriteRel assignments below run.
                cm.ExecuteNonQuery();

                // BriteRel is updated only after ExecuteNonQuery returns, so a failed
                // insert leaves the in-memory settings unchanged.
                BriteRel.ClientNoChars = SetIntegerValue(spn_ClientNoChars.Text);
                BriteRel.ClientOfficeNoChars = SetIntegerValue(spn_OfficeNoChars.Text);
                BriteRel.ClientPartnerNoChars = SetIntegerValue(spn_PartnerNoChars.Text);
                BriteRel.ClientDepartmentNoChars = SetIntegerValue(spn_DeptNoChars.Text);
                BriteRel.ClientManagerNoChars = SetIntegerValue(spn_ManagerNoChars.Text);
                BriteRel.ClientPosition = SetIntegerValue(spn_ClientPos.Text);
                BriteRel.ClientOfficePosition = SetIntegerValue(spn_OfficePos.Text);
                BriteRel.ClientPartnerPosition  = SetIntegerValue(spn_PartnerPos.Text);
                BriteRel.ClientDepartmentPosition= SetIntegerValue(spn_DeptPos.Text);
                BriteRel.ClientManagerPosition    = SetIntegerValue(spn_ManagerPos.Text);
                BriteRel.ClientSystemNoChars = SetIntegerValue(spn_SystemNoChars.Text);
                BriteRel.ClientSystemDesc = cmb_SystemDesc.Text;

                if (chk_AutoCodeGen.Checked == true)
                    BriteRel.AutoClientCode = "Yes";
                else
                    BriteRel.AutoClientCode = "No";
            }

           

            catch (SqlException se)
            {
                // se.ToString includes the exception type and stack trace, not just the message,
                // and it is shown as an information message.
                RelateMessage.MsgInformation("Adding Settings Record " + se.ToString());
                if (cm != null)
                    cm.Dispose();
                
                // Returning from the catch still runs the finally block, so the connection is
                // disposed and the cursor reset before false reaches the caller.
                return false;
            }
            finally
            {

                if (cm != null)
                    cm.Dispose();
                if (conn != null)
                    conn.Dispose();
                // Restores the wait cursor set at the start, on both the success path and the
                // failure path.
                Cursor.Current = Cursors.Default;

            }
            // True means the insert ran and the BriteRel values were updated.
            return true;
        }

        /// <summary>
        /// Insert PersonalTAX Details
        /// </summary>
        public bool InsertPTaxData()
        {

            // Inserts a new PTaxSettings row from the form, then updates the matching
            // BriteRel values. Returns false on a SqlException.
            Cursor.Current = Cursors.WaitCursor;

            SqlCommand cm = null;
            SqlConnection conn = null;

            try
            {
                conn = new SqlConnection(BriteRel.ConnectionString);
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Open();

                // Parameters are bound by name, so the column list order does not have to match
                // the order in which the parameters are added below.
                cm = new SqlCommand("INSERT INTO PTAXSETTINGS (ShowLastYearDetails, Agentstainnumber, ROSServer,UKConvRate,USConvRate,CANConvRate,F11path,UseWebService,UseOffice,UseDept,HideClosedClients,OpenRosWebPage,CSTaxYear,HideEmptySection,ExtractAccounts,StatChartSave,ReportSave) " +
                     "VALUES (@ShowLastYearDetails, @Agentstainnumber, @ROSServer,@UKConvRate,@USConvRate,@CANConvRate,@F11path,@UseWebService,@UseOffice,@UseDept,@HideClosedClients,@OpenRosWebPage,@CSTaxYear,@HideEmptySection,@ExtractAccounts,@StatChartSave,@ReportSave)", conn);

      
                cm.Parameters.Add(new SqlParameter("@ShowLastYearDetails", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@Agentstainnumber", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@ROSServer", SqlDbType.VarChar));
                // These Decimal parameters receive the result of SetDoubleValue, not the raw text.
                // CANConvRate is added before USConvRate, which has no effect because binding is
                // by name.
                cm.Parameters.Add(new SqlParameter("@UKConvRate", SqlDbType.Decimal));
                cm.Parameters.Add(new SqlParameter("@CANConvRate", SqlDbType.Decimal));
                cm.Parameters.Add(new SqlParameter("@USConvRate", SqlDbType.Decimal));
                cm.Parameters.Add(new SqlParameter("@F11path", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@UseWebService", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@UseOffice", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@UseDept", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@HideClosedClients", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@OpenRosWebPage", SqlDbType.VarChar));
                // CSTaxYear is declared here and is always written as 0.
                cm.Parameters.Add(new SqlParameter("@CSTaxYear", SqlDbType.Int));
                cm.Parameters.Add(new SqlParameter("@HideEmptySection", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@ExtractAccounts", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@StatChartSave", SqlDbType.VarChar));
                cm.Parameters.Add(new SqlParameter("@ReportSave", SqlDbType.VarChar));

                if (chkLastyearDetails.Checked == true)
                    cm.Parameters["@ShowLastYearDetails"].Value = "Yes";
                else
                    cm.Parameters["@ShowLastYearDetails"].Value = "No";
                
                // UseWebService has no control on this form. It is always saved as "No", and
                // BriteRel.UseWebService is set to false below to match.
                cm.Parameters["@UseWebService"].Value = "No";
                
                if (chk_Office.Checked == true)
                    cm.Parameters["@UseOffice"].Value = "Yes";
                else
                    cm.Parameters["@UseOffice"].Value = "No";

                if (chk_Dept.Checked == true)
                    cm.Parameters["@UseDept"].Value = "Yes";
                else
                    cm.Parameters["@UseDept"].Value = "No";

                if (chk_HideClosedClients.Checked == true)
                    cm.Parameters["@HideClosedClients"].Value = "Yes";
                else
                    cm.Parameters["@HideClosedClients"].Value = "No";
            
                if (chk_OpenROSWebService.Checked == true)
                    cm.Parameters["@OpenRosWebPage"].Value = "Yes";
                else
                    cm.Parameters["@OpenRosWebPage"].Value = "No";
                  

                if (chk_HideEmptySection.Checked == true)
                    cm.Parameters["@HideEmptySection"].Value = "Yes";
                else
                    cm.Parameters["@HideEmptySection"].Value = "No";

                if (chkChartPosition.Checked == true)
                    cm.Parameters["@StatChartSave"].Value = "Yes";
                else
                    cm.Parameters["@StatChartSave"].Value = "No";

                if (chkReportSave.Checked == true)
                    cm.Parameters["@ReportSave"].Value = "Yes";
                else
                    cm.Parameters["@ReportSave"].Value = "No";
               
                // The agent number and the server address are saved exactly as typed, without
                // trimming, unlike F11path below.
                cm.Parameters["@Agentstainnumber"].Value = txt_PracticeTAIN.Text;
                cm.Parameters["@ROSServer"].Value = txt_ROSServerurl.Text;
                cm.Parameters["@UKConvRate"].Value  = SetDoubleValue(txt_UKConvRate.Text);
                cm.Parameters["@USConvRate"].Value  = SetDoubleValue(txt_USConvRate.Text);
                cm.Parameters["@CANConvRate"].Value  = SetDoubleValue(txt_CANConvRate.Text);
                // The path is trimmed both here and when it is copied to BriteRel.F11path, so the
                // database and memory hold the same text.
                cm.Parameters["@F11path"].Value = txt_Location.Text.Trim();
                cm.Parameters["@CSTaxYear"].Value = 0;
                // The combo Text is saved. When it is empty, FetchPTaxData later reads it back as
                // the default "Relate Accounts Production".
                cm.Parameters["@ExtractAccounts"].Value = cmbExtractAccounts.Text;

                // A SqlException from this call skips every BriteRel assignment below, so the
                // in-memory options stay as they were.
                cm.ExecuteNonQuery();

                // Only some flags are copied to BriteRel. ExtractAccounts, StatChartSave,
                // ReportSave, the agent number and the server address are saved to the database
                // but not updated in memory here.
                BriteRel.LastYearDetails = chkLastyearDetails.Checked;
                // SetDoubleValue parses the same text a second time, so memory receives the same
                // rate that was written to the database.
                BriteRel.UKConvRate = SetDoubleValue(txt_UKConvRate.Text);
                BriteRel.USConvRate = SetDoubleValue(txt_USConvRate.Text);
                BriteRel.CANConvRate = SetDoubleValue(txt_CANConvRate.Text);
                BriteRel.UseWebService =false;
                BriteRel.F11path = txt_Location.Text.Trim();
                BriteRel.UseDept = chk_Dept.Checked;
                BriteRel.UseOffice = chk_Office.Checked;
                BriteRel.HideClosedClients = chk_HideClosedClients.Checked;
                BriteRel.OpenRosWebPage = chk_OpenROSWebService.Checked;
                BriteRel.HideEmptySection = chk_HideEmptySection.Checked;

            }
            catch (SqlException se)
            {
                // As in InsertData, the full exception text is shown, the command is disposed, and
                // the finally block still runs after the return.
                RelateMessage.MsgInformation("Adding PTaxSettings Record " + se.ToString());
                if (cm != null)
                    cm.Dispose();
                return false;
            }
            finally
            {

                if (cm != null)
                    cm.Dispose();
                if (conn != null)
                    conn.Dispose();
                // Resets the wait cursor whether or not the insert succeeded.
                Cursor.Current = Cursors.Default;

            }

          
           

            // True means the row was inserted and the listed BriteRel options were updated.
            return true;
        }

      

    }

    
}
