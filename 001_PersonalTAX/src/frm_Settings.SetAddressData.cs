/*
 * Handles the practice address on the settings form: it looks up towns, counties and countries,
 * saves the address and then saves the settings when the form is confirmed or closed.
 * SetAddressData copies the editors into the Address* fields, AddressInsertData writes them to the
 * Address table, and UpdateAddress passes the new or existing address ID on before the Settings
 * and PTaxSettings rows are saved. The cascade handlers keep the town, county and country combos
 * consistent by querying the City and County tables. They share the last chosen values through the
 * AddressFunctionstr* fields. Most queries use the shared BriteRel.Conn, closing it if it is open
 * before opening it for their own command.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;


using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frm_Settings : frm_Master
	{
        /// <summary>
        /// Fills the Address* fields from the page's editors so AddressInsertData can write them.
        /// Only the first four memo lines are kept, and missing lines become empty strings. If the
        /// memo has no lines, none of the four branches runs and the street fields keep whatever
        /// they held before. Each ID comes from RelateFunctions.GetID on the combo text, and the
        /// text itself is stored alongside it. The user ID is set to 0, which AddressInsertData
        /// writes as both CreatedBy and LastChangedBy.
        /// </summary>
        private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // Five or more lines fall into this branch too, so a fifth line and any after it are
            // dropped.
            if (memStreet.Lines.Length >= 4)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = memStreet.Lines[2].ToString();
                AddressstrAddress14 = memStreet.Lines[3].ToString();
            }
            if (memStreet.Lines.Length == 3)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = memStreet.Lines[2].ToString();
                AddressstrAddress14 = "";
            }
            if (memStreet.Lines.Length == 2)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = "";
                AddressstrAddress14 = "";
            }
            if (memStreet.Lines.Length == 1)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = "";
                AddressstrAddress13 = "";
                AddressstrAddress14 = "";
            }
            AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
            AddressstrCity1 = cmbTown.Text;
            AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
            AddressstrCounty1 = cmbCounty.Text;
            AddressstrPostCode1 = txtPinCode.Text;
            AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
            AddressstrCountry1 = cmbCountry.Text;
            AddressintUserID = 0;
        }

        /// <summary>
        /// Counts the Address rows whose ID equals AddressintID and returns true when the count is
        /// above zero. On a SqlException it stores the message in AddressstrErrMsg and returns
        /// false. The wait cursor is reset on both the normal and the SqlException path.
        /// </summary>
        private bool AddressHasData()
        {
            //style cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;

            bool boolHasData = false;
            SqlDataReader dtrCheck = null;
            SqlConnection sqlConn = new SqlConnection();
            // The new SqlConnection is replaced at once by the shared connection, so every close
            // below acts on BriteRel.Conn.
            sqlConn = BriteRel.Conn;
            SqlCommand sqlComm = null;

            try
            {
                // Opening a SqlConnection that is already open throws, so the shared connection is
                // closed first to let the Open below succeed.
                if (sqlConn.State != System.Data.ConnectionState.Closed)
                    sqlConn.Close();
                sqlComm = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", sqlConn);

                sqlComm.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                sqlComm.Parameters["@ID"].Value = AddressintID;


                sqlComm.Connection.Open();
                dtrCheck = sqlComm.ExecuteReader();


                //if records found, check if record count is > 0 
                if (dtrCheck != null)
                {
                    // COUNT(*) yields exactly one row, so this loop runs once and sets the flag
                    // from that single count.
                    while (dtrCheck.Read())
                    {
                        boolHasData = (int.Parse(dtrCheck["CNT"].ToString()) > 0) ? true : false;
                    }
                    dtrCheck.Close();

                }
                //reset cursor
                Cursor.Current = Cursors.Default;
                sqlConn.Close();
                sqlComm.Dispose();
                return boolHasData;

            }
            catch (SqlException myExc)
            {
                //return
                Cursor.Current = Cursors.Default;
                AddressstrErrMsg = myExc.Message;
                sqlConn.Close();
                sqlComm.Dispose();
                return boolHasData;
            }
        }

        /// <summary>
        /// Loads the Address row with ID AddressintID into the Address* fields, trimming each text
        /// column. When AddressintID is positive but AddressHasData finds no row, it returns false
        /// before touching any field. With an ID of 0 or less it goes on to query anyway. The
        /// method returns true whenever the reader completes, even if no row was read, and returns
        /// false with AddressstrErrMsg set on a SqlException.
        /// </summary>
        private bool AddressFetchData()
        {
            SqlConnection sqlConn;
            SqlDataReader dtrCharges = null;
            SqlCommand sqlComm = null;

            sqlConn = new SqlConnection();
            sqlConn = BriteRel.Conn;
            if (!AddressHasData() && AddressintID > 0)
            {
                return false;
            }
            AddressInitializeFieldValue();
            try
            {
                if (sqlConn.State != System.Data.ConnectionState.Closed)
                    sqlConn.Close();


                sqlComm = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", sqlConn);

                sqlComm.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                sqlComm.Parameters["@AddrID"].Value = AddressintID;

                sqlComm.Connection.Open();
                dtrCharges = sqlComm.ExecuteReader();

                if (dtrCharges != null)
                {
                    while (dtrCharges.Read())
                    {

                        // A NULL RefID maps to 0 instead of reaching int.Parse, which would throw
                        // on the empty text.
                        if (!Convert.IsDBNull(dtrCharges["RefID"]))
                        {
                            AddressintRefID = int.Parse(dtrCharges["RefID"].ToString());
                        }
                        else
                        {
                            AddressintRefID = 0;
                        }
                        AddressstrAddress11 = StripSpaces(dtrCharges["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(dtrCharges["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(dtrCharges["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(dtrCharges["Addr14"].ToString());
                        // A NULL column turns into an empty string through ToString, so the length
                        // test maps NULL to ID 0. For example, a NULL CityID1 gives "" and then
                        // AddressintCityID1 = 0.
                        if (dtrCharges["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = Convert.ToInt32(dtrCharges["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(dtrCharges["City1"].ToString());
                        if (dtrCharges["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = Convert.ToInt32(dtrCharges["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(dtrCharges["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(dtrCharges["PostCode1"].ToString());
                        if (dtrCharges["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = Convert.ToInt32(dtrCharges["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(dtrCharges["Country1"].ToString());
                        AddressstrAssigned = StripSpaces(dtrCharges["Assigned"].ToString());
                    }
                    dtrCharges.Close();
                    sqlConn.Close();
                    sqlComm.Dispose();
                    return true;
                }
                else
                {
                    sqlConn.Close();
                    sqlComm.Dispose();
                    return false; //record not found
                }
            }
            catch (SqlException myException)
            {
                AddressstrErrMsg = myException.Message.ToString();
                sqlConn.Close();
                sqlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter that is never NULL: a null or empty value is sent as an empty
        /// string, and any other value is sent as given.
        /// </summary>
        private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));

                if (strValue.Length > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }
        }
        /// <summary>
        /// Adds a Float parameter carrying the given double.
        /// </summary>
        private void AddressAddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Adds an Int parameter carrying the given integer.
        /// </summary>
        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        /// <summary>
        /// Adds a DateTime parameter, sending database NULL when the year is 1. For example,
        /// DateTime.MinValue (1 January 0001) is stored as NULL, while DateTime.Now is sent
        /// unchanged.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }
        /// <summary>
        /// Town handler for page 1, the contact page; other page numbers do nothing. It fills
        /// county and country from the chosen town. If the town text ends up blank, it runs the
        /// county handler so the county still drives the country and town lists.
        /// </summary>
        private void OnCitySelectedIndexChanged(int intPage)
        {
            if (intPage == 1)    //Contact Page
            {
                OnCitySelected(cmb_PracCountry, cmb_PracCounty, cmb_PracTown, 1);

                if (cmb_PracTown.Text.Trim() == "")
                    OnCountySelectedIndexChanged(intPage);
            }
        }

        /// <summary>
        /// County handler for page 1. It runs the county cascade, then puts the trimmed stored
        /// county back into the combo.
        /// </summary>
        private void OnCountySelectedIndexChanged(int intPage)
        {
            if (intPage == 1)    //Contact Page
            {
                OnCountySelected(cmb_PracCountry, cmb_PracCounty, cmb_PracTown, 1);
                cmb_PracCounty.Text = AddressFunctionstrCounty.Trim();

                // With no county chosen, a town that the City table links to a county (non-zero
                // CountyID) is cleared, so a county-bound town is not left standing without its
                // county. Single quotes in the town are doubled for the SQL literal, so O'Hara is
                // sent as O''Hara.
                if ((AddressFunctionstrCounty.Trim()).Length == 0)
                {
                    if (RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + cmb_PracTown.Text.Replace("'", "''") + "'") != 0) cmb_PracTown.Text = "";
                }
            }
        }

        /// <summary>
        /// Country cascade. For page 1 it records the country text. When the country resolves to a
        /// positive ID, it checks the county against that country. If the county text is not one of
        /// the county combo's items, it blanks the county, checks the town against the country, and
        /// blanks the town when it is not a listed item either. Otherwise it takes the town from
        /// the county. When the country does not resolve, the county list is reloaded with every
        /// distinct County description.
        /// </summary>
        private void OnCountrySelected(DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
        {
            if (intPage == 1)
            {
                AddressFunctionstrCountry = objCountryCombo.Text.Trim();
            }
            int intCountryID = RelateFunctions.GetID("Country", "Description", objCountryCombo.Text.Trim());
            if (intCountryID > 0)
            {
                PopulateSelectedCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);

                if (objCountyCombo.Properties.Items.IndexOf(objCountyCombo.Text.Trim()) < 0)
                {
                    objCountyCombo.Text = "";
                    PopulateSelectedCityByCountry(objCountryCombo, objCountyCombo, objCityCombo, intPage);
                    if (objCityCombo.Properties.Items.IndexOf(objCityCombo.Text.Trim()) < 0)
                    {
                        objCityCombo.Text = "";
                    }
                }
                else
                {
                    PopulateSelectedCityByCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
                }
            }
            else
            {
                RelateFunctions.PopulateComboDistinct(objCountyCombo, "County", "Description");
            }
        }

        /// <summary>
        /// For page 1 it stores the text of the selected item of cmb_PracTown in
        /// AddressFunctionstrCity, or "" when nothing is selected (SelectedIndex -1). It reads
        /// cmb_PracTown directly rather than the objComboCity argument.
        /// </summary>
        private void PopulateSelectedCityByCounty(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
        {
            string strCity = "";
            if (intPage == 1)
            {
                if (cmb_PracTown.SelectedIndex >= 0)
                    strCity = cmb_PracTown.Properties.Items[cmb_PracTown.SelectedIndex].ToString();
                else
                    strCity = "";
            }

            int intCountyID = RelateFunctions.GetID("County", "Description", objComboCounty.Text.Trim());

            if (intPage == 1)
            {
                AddressFunctionstrCity = strCity;
            }
        }

        /// <summary>
        /// Keeps the stored town only if it belongs to the chosen country. An empty town list
        /// blanks the town at once. Otherwise the town's City.CountryID is compared with the
        /// country's ID, and any mismatch blanks both the combo and the stored value. For example,
        /// a town with CountryID 3 under a country with ID 5 is cleared.
        /// </summary>
        private void PopulateSelectedCityByCountry(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
        {
            int intCountryID = 0;
            string strCity = "";
            if (intPage == 1)
            {
                strCity = AddressFunctionstrCity;
            }

            intCountryID = RelateFunctions.GetID("Country", "Description", objComboCountry.Text.Trim());

            if (objComboCity.Properties.Items.Count == 0)
            {
                objComboCity.SelectedIndex = -1;
                objComboCity.Text = "";
                strCity = "";
            }
            if (RelateFunctions.GetIntFieldValue("City", "CountryID", "Where Description = '" + strCity.Replace("'", "''") + "'") != intCountryID)
            {
                objComboCity.Text = "";
                strCity = "";
            }
            if (intPage == 1)
            {
                AddressFunctionstrCity = strCity;
            }
        }

        /// <summary>
        /// Checks the stored county against the chosen country, and only when some country text is
        /// present. An empty county list resets both the county and the town selections and, for
        /// page 1, their stored values. A county whose County.CountryID differs from the country's
        /// ID has its combo text blanked.
        /// </summary>
        private void PopulateSelectedCounty(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
        {
            int intCountryID = 0;
            string strCounty = "";
            if (intPage == 1)
            {
                strCounty = AddressFunctionstrCounty;
            }
            if (objComboCountry.Text.Trim().Length > 0)
            {
                intCountryID = RelateFunctions.GetID("Country", "Description", objComboCountry.Text.Trim());

                if (objComboCounty.Properties.Items.Count == 0)
                {
                    objComboCounty.SelectedIndex = -1;
                    objComboCity.SelectedIndex = -1;
                    if (intPage == 1)
                    {
                        AddressFunctionstrCounty = "";
                        AddressFunctionstrCity = "";
                    }
                    objComboCounty.Text = "";
                    objComboCity.Text = "";
                }
                // Single quotes are doubled so the description can sit inside the quoted SQL
                // literal.
                if (RelateFunctions.GetIntFieldValue("County", "CountryID", "Where Description = '" + strCounty.Replace("'", "''") + "'") != intCountryID)
                {
                    objComboCounty.Text = "";
                    strCounty = "";
                }
            }
        }

        /// <summary>
        /// Country handler for page 1, the contact page; it runs the country cascade on the page-1
        /// combos.
        /// </summary>
        private void OnCountrySelectedIndexChanged(int intPage)
        {
            if (intPage == 1)    //Contact Page
            {
                OnCountrySelected(cmb_PracCountry, cmb_PracCounty, cmb_PracTown, 1);
            }
        }

        /// <summary>
        /// County cascade. For page 1 it records the county text. A non-blank county has its
        /// CountryID read from the County table; when that ID is positive on page 1, the country
        /// combo is set to that country's description, and the town is then taken from the county.
        /// When the county is blank and the country is blank too, the town list is refilled with
        /// every distinct City description, or emptied when the county list has no items.
        /// </summary>
        private void OnCountySelected(DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
        {
            if (intPage == 1)
            {
                AddressFunctionstrCounty = objCountyCombo.Text.Trim();
            }
            if (objCountyCombo.Text.Trim().Length > 0)
            {
                // County() sets CountysqlConn to null and the description to a single space, so
                // the connection and the description must be assigned after it and before
                // GetCountryID runs.
                this.County();
                CountysqlConn = BriteRel.Conn;
                if (intPage == 1)
                {
                    strCountyDescription = AddressFunctionstrCounty;
                }
                // Although the variable is named for a county, it holds the county's CountryID: 0
                // when no County row matches and -1 when the query throws. Neither value passes
                // the test below.
                int iCountyID = Convert.ToInt32(this.GetCountryID());
                if (iCountyID > 0 && intPage == 1)
                {
                    AddressFunctionstrCountry = RelateFunctions.GetString("Country", "Description", iCountyID);
                    if (!Convert.IsDBNull(AddressFunctionstrCountry))
                        objCountryCombo.Text = AddressFunctionstrCountry.Trim();
                    else
                        objCountryCombo.Text = "";
                }

                PopulateSelectedCityByCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
            }
            else
            {
                if (objCountryCombo.Text.Trim().Length == 0)
                {
                    if (objCountyCombo.Properties.Items.Count > 0)
                    {
                        RelateFunctions.PopulateComboDistinct(objCityCombo, "City", "Description");
                    }
                    else
                    {
                        objCityCombo.Properties.Items.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Town cascade. For page 1 it records the trimmed town. A non-blank town then sets the
        /// county and country combos from its City row, and afterwards the town text is written
        /// back from the stored value.
        /// </summary>
        private void OnCitySelected(DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
        {
            if (intPage == 1)
            {
                AddressFunctionstrCity = objCityCombo.Text.Trim();
            }
            if (objCityCombo.Text.Trim().Length > 0)
            {
                SetCountyCountry(objCountryCombo, objCountyCombo, objCityCombo, intPage);
                if (intPage == 1)
                {
                    objCityCombo.Text = AddressFunctionstrCity.Trim();
                }
            }
        }
        /// <summary>
        /// Trims the value and returns "" if trimming throws, which a null value does. For example,
        /// "  Leeds " gives "Leeds".
        /// </summary>
        private string StripSpaces(string strValue)
        {
            try
            {
                return strValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Sets the county and country combos from the stored town's City row. When the town is
        /// non-blank, both stored values are cleared first. A town that is not found, or a City
        /// fetch that fails, leaves them empty. A county ID of 0 blanks the county combo, while a
        /// country ID of 0 leaves the country combo as it was. For page 1 the resulting county and
        /// country are written back; with a blank town, the values read at the start are written
        /// back unchanged.
        /// </summary>
        private void SetCountyCountry(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
        {
            string strCountry = "";
            string strCounty = "";
            string strCity = "";

            if (intPage == 1)
            {
                strCountry = AddressFunctionstrCountry;
                strCounty = AddressFunctionstrCounty;
                strCity = AddressFunctionstrCity;
            }

            if (strCity.Trim().Length > 0)
            {
                int intCountyID = 0;
                int intCountryID = 0;
                int intCityID = 0;
                strCounty = "";
                strCountry = "";

                intCityID = RelateFunctions.GetID("City", "Description", strCity);
                if (intCityID > 0)
                {
                    // City() leaves the description as a single space, which trims to empty.
                    // CityFetchData therefore skips its description filter and queries by the ID
                    // set just below.
                    this.City();
                    CitysqlConn = BriteRel.Conn;
                    intCityCityID = intCityID;
                    if (CityFetchData())
                    {
                        intCountyID = intCityCountyID;
                        intCountryID = intCityCountryID;

                        if (intCountyID > 0)
                        {
                            strCounty = RelateFunctions.GetString("County", "Description", intCountyID);
                            objComboCounty.Text = strCounty.Trim();
                        }
                        else
                        {
                            objComboCounty.Text = strCounty.Trim();
                        }
                        if (intCountryID > 0)
                        {
                            strCountry = RelateFunctions.GetString("Country", "Description", intCountryID);
                            if (!Convert.IsDBNull(strCountry))
                                objComboCountry.Text = strCountry.Trim();
                            else
                                objComboCountry.Text = "";
                        }
                    }
                }
            }
            if (intPage == 1)
            {
                AddressFunctionstrCountry = strCountry;
                AddressFunctionstrCounty = strCounty;

            }
        }

        /// <summary>
        /// Resets the City lookup fields that CityFetchData reads. CitysqlConn is left null, so a
        /// connection must be assigned before the fetch.
        /// </summary>
        private void City()
        {
            strCityDescription = " ";
            intCityCountyID = 0;
            intCityCountryID = 0;
            CitysqlConn = null;
            CityobjSQlComm = null;
            strCityErrMsg = "";
        }

        /// <summary>
        /// Reads the first matching City row into strCityDescription, intCityCountryID and
        /// intCityCountyID. The filter is chosen by priority: a non-blank description first, then
        /// the city ID, then the county ID, then the country ID. With none of these set, the whole
        /// table is read and its first row is taken. Returns false when no row matches. It also
        /// returns false, with strCityErrMsg set, on any exception, including a NULL CountryID or
        /// CountyID, whose empty text Convert.ToInt32 rejects.
        /// </summary>
        private bool CityFetchData()
        {
            string strSQLComm;
            SqlDataReader dtrCharges = null;
            try
            {
                if (CitysqlConn.State != System.Data.ConnectionState.Closed)
                    CitysqlConn.Close();


                strSQLComm = "SELECT * FROM City";
                // This if/else chain must match the one that adds parameters below, so that the
                // placeholder in the WHERE clause and the parameter added are the same.
                if (strCityDescription.Trim().Length > 0)
                {
                    strSQLComm += " WHERE Description = @Description";
                }
                else if (intCityCityID > 0)
                {
                    strSQLComm += " WHERE ID = @ID";
                }
                else if (intCityCountyID > 0)
                {
                    strSQLComm += " WHERE CountyID = @ID";
                }
                else if (intCityCountryID > 0)
                {
                    strSQLComm += " WHERE CountryID = @ID";
                }

                CityobjSQlComm = new SqlCommand(strSQLComm, CitysqlConn);
                if (strCityDescription.Trim().Length > 0)
                {
                    CityobjSQlComm.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.VarChar));
                    CityobjSQlComm.Parameters["@Description"].Value = strCityDescription;
                }
                else if (intCityCityID > 0) //fetch data from City database 
                {
                    CityobjSQlComm.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                    CityobjSQlComm.Parameters["@ID"].Value = intCityCityID;
                }
                else if (intCityCountyID > 0)
                {
                    CityobjSQlComm.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                    CityobjSQlComm.Parameters["@ID"].Value = intCityCountyID;
                }
                else if (intCityCountryID > 0)
                {
                    CityobjSQlComm.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                    CityobjSQlComm.Parameters["@ID"].Value = intCityCountryID;
                }

                CityobjSQlComm.Connection.Open();
                dtrCharges = CityobjSQlComm.ExecuteReader();


                if (dtrCharges.Read())
                {
                    strCityDescription = dtrCharges["Description"].ToString();
                    intCityCountryID = Convert.ToInt32(dtrCharges["CountryID"].ToString());
                    intCityCountyID = Convert.ToInt32(dtrCharges["CountyID"].ToString());

                    dtrCharges.Close();
                    CityobjSQlComm.Connection.Close();
                    CityobjSQlComm.Dispose();
                    return true;
                }
                else
                {
                    CityobjSQlComm.Dispose();
                    return false; //record not found
                }
            }
            catch (Exception myExc)
            {
                strCityErrMsg = myExc.Message.ToString();
                CityobjSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Resets the County lookup fields; CountysqlConn is left null, so a connection must be
        /// assigned before GetCountryID.
        /// </summary>
        private void County()
        {
            strCountyDescription = " ";
            CountysqlConn = null;
            CountyobjSQlComm = null;
        }

        /// <summary>
        /// Returns the CountryID of the first County row whose description equals
        /// strCountyDescription. It returns 0 when no row matches and -1 on any exception.
        /// </summary>
        private int GetCountryID()
        {
            string strSql = "";
            SqlDataReader dtrCharges = null;
            try
            {
                if (CountysqlConn.State != System.Data.ConnectionState.Closed)
                    CountysqlConn.Close();
                strSql = "SELECT CountryID FROM County WHERE Description = @Description";
                CountyobjSQlComm = new SqlCommand(strSql, CountysqlConn);

                CountyobjSQlComm.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.VarChar));
                CountyobjSQlComm.Parameters["@Description"].Value = strCountyDescription;

                CountyobjSQlComm.Connection.Open();
                dtrCharges = CountyobjSQlComm.ExecuteReader();
                CountyobjSQlComm.Dispose();
                if (dtrCharges != null)
                {
                    if (dtrCharges.Read())
                    {
                        int iCountryID = Convert.ToInt32(dtrCharges["CountryID"].ToString());
                        dtrCharges.Close();
                        return iCountryID;
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }
            catch
            {
                CountyobjSQlComm.Dispose();
                return -1;
            }
        }
        #region Auto Save Data
        /// <summary>
        /// The only check is the client code format, and it applies only when automatic client code
        /// generation is ticked.
        /// </summary>
        bool ValidData()
        {
            bool boolValid = true;
            if (chk_AutoCodeGen.Checked == true && !ValidAutoClientCodeFormat()) return false;
            return boolValid;
        }

        /// <summary>
        /// OK button. After validation, a non-blank document location must name an existing
        /// directory, or focus returns to that field and nothing is saved. The address is then
        /// saved, and the Settings row is updated or inserted only if the address save succeeded.
        /// PTaxSettings is saved on its own flag, whether or not the address save succeeded. The
        /// change flags are cleared before Close so the Closing handler does not ask to save again.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            if (ValidData())
            {
                if (txt_Location.Text.Trim() != "")
                {
                    try
                    {
                        // DirectoryInfo throws on a malformed path, which the catch below reports
                        // separately from a well-formed path that does not exist.
                        DirectoryInfo oInfo = new DirectoryInfo(txt_Location.Text.Trim());
                        if (!oInfo.Exists)
                        {
                            RelateMessage.MsgInformation("Invalid Directory ");
                            RelateFunctions.SetFocus(txt_Location);
                            return;
                        }

                    }
                    catch
                    {
                        RelateMessage.MsgInformation("Invalid document path");
                        Cursor.Current = Cursors.Default;
                        RelateFunctions.SetFocus(txt_Location);
                        return;

                    }
                }
                intAddrID = 0;
                if (UpdateAddress())
                {
                    if (HasData("Settings"))
                    {
                        UpdateData();
                    }
                    else
                    {
                        InsertData();
                    }
                }
                if (boolTaxDetailChanged)
                {
                    if (HasData("PTaxSettings"))
                    {
                        UpdatePTaxData();
                    }
                    else
                    {
                        InsertPTaxData();
                    }
                }
                AssignToBriteRel();
                boolChanged = false;
                boolTaxDetailChanged = false;
                Close();
            }
        }
        #endregion
        /// <summary>
        /// Finds the ID of an existing address matching the page's fields. When GetAddressID
        /// returns 0, a new Address row is inserted and its identity is used instead. On an insert
        /// failure it shows AddressstrErrMsg and returns false. On success both intAddrID and
        /// AddressintID hold the address ID.
        /// </summary>
        private bool UpdateAddress()
        {
            //init procedure
            intAddrID = GetAddressID(txt_PracAddress, cmb_PracTown, cmb_PracCountry, cmb_PracCounty, txt_PracPostCode);
            if (intAddrID == 0)
            {
                //retrieve values from sub-form and save in Application object
                if (InsertAddressDetails(txt_PracAddress, cmb_PracTown, cmb_PracCountry, cmb_PracCounty, txt_PracPostCode))
                {
                    //save the ID in a local variable for subsequent insertion
                    intAddrID = AddressintID;
                }
                else
                {
                    RelateMessage.ShowException("Add Settings Address", AddressstrErrMsg);
                    return false;
                }
            }
            else
            {
                AddressintID = intAddrID;
                //save the ID in a local variable for subsequent insertion
            }
            intAddrID = AddressintID;
            return true;
        }

        /// <summary>
        /// Copies the page into the Address* fields, then inserts them. Any exception from either
        /// step makes it return false.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            try
            {
                //allocates values from screen to Object
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

                if (!AddressInsertData()) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool AddressInsertData()
        {
            SqlConnection sqlConn;
            SqlCommand sqlComm = null;
            SqlTransaction myTrans = null;

            sqlConn = new SqlConnection();
            sqlConn = BriteRel.Conn;

            SqlDataReader dtrSettingsInsert = null;
            try
            {
                // This replaces any RefID already in AddressintRefID, so the inserted row always
                // gets the newly drawn value.
                AddressGenerateID();
                //open connection
                if (sqlConn.State != System.Data.ConnectionState.Open)
                {
                    sqlConn.Open();
                }
                myTrans = sqlConn.BeginTransaction();

                sqlComm = new SqlCommand();
                sqlComm.Connection = sqlConn;
                sqlComm.Transaction = myTrans;

                string strSQLComm;

                strSQLComm = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";

                strSQLComm += " CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQLComm += " Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQLComm += " VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQLComm += " @CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQLComm += " @Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                strSQLComm += "SELECT @@IDENTITY AS ID";

                sqlComm.CommandText = strSQLComm;
                //AddParameter
                AddressAddIntParameter(sqlComm, "@RefID", AddressintRefID);
                AddressAddCharParameter(sqlComm, "@Addr11", AddressstrAddress11);
                AddressAddCharParameter(sqlComm, "@Addr12", AddressstrAddress12);
                AddressAddCharParameter(sqlComm, "@Addr13", AddressstrAddress13);
                AddressAddCharParameter(sqlComm, "@Addr14", AddressstrAddress14);

                AddressAddIntParameter(sqlComm, "@CityID1", AddressintCityID1);
                AddressAddCharParameter(sqlComm, "@City1", AddressstrCity1);
                AddressAddIntParameter(sqlComm, "@CountyID1", AddressintCountyID1);
                AddressAddCharParameter(sqlComm, "@County1", AddressstrCounty1);
                AddressAddCharParameter(sqlComm, "@PostCode1", AddressstrPostCode1);
                AddressAddIntParameter(sqlComm, "@CountryID1", AddressintCountryID1);
                AddressAddCharParameter(sqlComm, "@Country1", AddressstrCountry1);
                AddressAddCharParameter(sqlComm, "@Assigned", AddressstrAssigned);
                AddressAddIntParameter(sqlComm, "@CreatedBy", AddressintUserID);
                AddressAddDateParameter(sqlComm, "@CreatedOn", System.DateTime.Now);
                AddressAddIntParameter(sqlComm, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(sqlComm, "@LastChangedOn", System.DateTime.Now);
                dtrSettingsInsert = sqlComm.ExecuteReader();

                //retrieve the generated ID
                if (dtrSettingsInsert.Read())
                {
                    AddressintID = Convert.ToInt32(dtrSettingsInsert["ID"]);
                }
                dtrSettingsInsert.Close();
                myTrans.Commit();

                sqlConn.Close();
                sqlComm.Dispose();
                return true;
            }
            catch (SqlException myExc)
            {
                AddressstrErrMsg = myExc.Message.ToString();
                myTrans.Rollback();
                sqlComm.Dispose();
                sqlConn.Close();
                return false;
            }

        }
        /// <summary>
        /// Stores a pseudo-random RefID. Random.Next excludes its upper bound, so the value lies
        /// from 1 to 99999998.
        /// </summary>
        private bool AddressGenerateID()
        {
            int randomNumber = 0;
            Random r = new Random();
            randomNumber = r.Next(1, 99999999);

            AddressintRefID = randomNumber;
            if (AddressintRefID == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the practice name from the form to BriteRel.
        /// </summary>
        private void AssignToBriteRel()
        {
            BriteRel.PracticeName = txt_PracName.Text;
        }
        /// <summary>
        /// Sets up the form: removes the panel borders, fills the location combos, applies the
        /// client auto-code state, opens the practice-details tab and loads both settings records.
        /// The change flags are cleared last, after the fetches, so that any change handler fired
        /// while controls are filled, such as txt_PracName_TextChanged, is not taken for a user
        /// edit.
        /// </summary>
        private void frm_Settings_Load(object sender, System.EventArgs e)
        {
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            populatecombo();
            ClientAutoCodeChange();
            tc_Settings.SelectedTabPage = tp_PracDetails;
            FetchData();
            FetchPTaxData();
            boolChanged = false;
            boolTaxDetailChanged = false;
        }
        /// <summary>
        /// Each flag makes sure its combo is filled from its table's distinct descriptions only
        /// once for the life of the form instance.
        /// </summary>
        private void populatecombo()
        {
            if (!boolPopcmb_Town)
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracTown, "City", "Description");
                boolPopcmb_Town = true;
            }
            if (!boolPopcmb_County)
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracCounty, "County", "Description");
                boolPopcmb_County = true;
            }
            if (!boolPopcmb_Country)
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracCountry, "Country", "Description");
                boolPopcmb_Country = true;
            }
        }
        /// <summary>
        /// True only for midnight on 1 January of year 1, the value SetDateTimeValue returns on
        /// failure. Fractions of a second are not compared.
        /// </summary>
        public static bool IsBlankDate(DateTime dt)
        {
            if (dt.Year == 1 && dt.Month == 1 && dt.Day == 1 && dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Converts the value to a DateTime, falling back to 1 January of year 1 when conversion
        /// throws; IsBlankDate recognises that fallback.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime dtRet = new DateTime(1, 1, 1);
            try
            {
                dtRet = Convert.ToDateTime(Val);
            }
            catch
            {

            }
            return dtRet;
        }
        /// <summary>
        /// Converts to int, falling back to 0 when conversion throws. For example, "42" gives 42
        /// and "abc" gives 0, while a double rounds to the nearest even integer, so 2.5 gives 2 and
        /// 3.5 gives 4.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intRet = 0;
            try
            {
                intRet = Convert.ToInt32(Val);
            }
            catch
            {

            }
            return intRet;
        }
        /// <summary>
        /// Converts to double, falling back to 0 when conversion throws. For example, "3.25" gives
        /// 3.25 under a culture that uses a dot as the decimal separator.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double dblRet = 0;
            try
            {
                dblRet = Convert.ToDouble(Val);
            }
            catch
            {

            }
            return dblRet;
        }
        private void txt_PracName_TextChanged(object sender, System.EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Prompts only when practice or tax details changed. Invalid data cancels the close so the
        /// user can correct it. Yes saves like the OK button, except that the address and Settings
        /// are saved only when boolChanged is set. Cancel keeps the form open, and No discards the
        /// changes. Both Yes and No clear the flags before calling Close so that this handler does
        /// not prompt again.
        /// </summary>
        private void frm_Settings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (boolChanged || boolTaxDetailChanged)
            {
                if (ValidData())
                {
                    DialogResult dlgRes = RelateMessage.MsgSaveChanges();

                    if (dlgRes == DialogResult.Yes)
                    {
                        if (boolChanged && UpdateAddress())
                        {
                            if (HasData("Settings"))
                            {
                                UpdateData();
                            }
                            else
                            {
                                InsertData();
                            }
                        }
                        if (boolTaxDetailChanged)
                        {
                            if (HasData("PTaxSettings"))
                            {
                                UpdatePTaxData();
                            }
                            else
                            {
                                InsertPTaxData();
                            }
                        }
                        AssignToBriteRel();
                        boolChanged = false;
                        boolTaxDetailChanged = false;
                        Close();
                    }
                    else if (dlgRes == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (dlgRes == DialogResult.No)
                    {
                        boolChanged = false;
                        boolTaxDetailChanged = false;
                        Close();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Removes blank lines and trims each remaining line of the address memo. For example, "  1
        /// High St ", "" and "Flat 2" become "1 High St" and "Flat 2". SetAddressData's first four
        /// lines are therefore the first four non-blank ones. When every line is blank, the memo is
        /// left as it is.
        /// </summary>
        private void txt_PracAddress_EditValueChanged(object sender, System.EventArgs e)
        {
            ArrayList crayLines = new ArrayList();
            for (int iCount = 0; iCount < txt_PracAddress.Lines.Length; iCount++)
            {
                if (txt_PracAddress.Lines[iCount].ToString().Trim() != "")
                {
                    crayLines.Add(txt_PracAddress.Lines[iCount].ToString().Trim());
                }
            }
            if (crayLines.Count > 0)
            {
                string[] strLines = new string[crayLines.Count];
                for (int i = 0; i < crayLines.Count; i++)
                {
                    strLines[i] = crayLines[i].ToString();
                }
                txt_PracAddress.Lines = strLines;
            }
        }

    }
}
