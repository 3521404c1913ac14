/*
 * Connects a set of address-entry controls (a street memo, city, county and country combos, and a
 * postcode box) to Address records and to the City, County and Country lookup tables. Read,
 * insert, update and delete move values between the controls and an Address object. Insert, update
 * and GetAddressID go through SetAddressData, and read goes through FetchData. The selection
 * handlers keep the three combos consistent with each other: a chosen city fills in its county and
 * country, a chosen county fills in its country, and a chosen country clears county or city text
 * that belongs elsewhere. Those handlers remember the last trimmed selections in static fields,
 * which every caller in the process shares, so ClearAddressVariables should run before a fresh
 * address is edited.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Personal_TAX
{
    public class AddressFunctions
    {
        /// <summary>
        /// Remembered selections for slot 1, the slot that every control-based overload reads and
        /// writes. The fields ending in 2 and 3 are the matching slots for the page-numbered
        /// overloads, where intPage 2 or 3 picks them and any other page number touches no slot.
        /// </summary>
        private static string strCity;
        private static string strCounty;
        private static string strCountry;
        private static string strCity2;
        private static string strCounty2;
        private static string strCountry2;
        private static string strCity3;
        private static string strCounty3;
        private static string strCountry3;
        public static bool IsAddr1Fixed = false;
        public static bool IsAddr2Fixed = false;
        public static bool IsAddr3Fixed = false;
		public AddressFunctions()
		{
			
		}
        /// <summary>
        /// Doubles each single quote so the value can sit inside the quoted literal of the
        /// hand-built where clauses below, and turns null into an empty string. For example,
        /// O'Neill becomes O''Neill.
        /// </summary>
        private static string SqlEscape(string strValue)
        {
            return (strValue ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Loads the record with intAddressID into objAddress and then into the controls. The city,
        /// county and country IDs are turned back into their descriptions through
        /// RelateFunctions.GetString. When FetchData fails, the controls are left unchanged and
        /// false is returned, and the caller reads objAddress.ErrorMsg for the reason.
        /// </summary>
        public static bool ReadAddressDetails (DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin,Address objAddress, int intAddressID)
		{
            objAddress.ID = intAddressID;
            if (objAddress.FetchData())
            {
                // Always sets exactly four memo lines, each trimmed, even when some of them are
                // empty.
                memo_Addr.Lines = new string[] { objAddress.Address11.Trim(), objAddress.Address12.Trim(), objAddress.Address13.Trim(), objAddress.Address14.Trim() };
                cmb_City.Text = RelateFunctions.GetString("City", "Description", objAddress.CityID1).Trim();
                cmb_County.Text = RelateFunctions.GetString("County", "Description", objAddress.CountyID1).Trim();
                txt_Pin.Text = objAddress.PostCode1.Trim();
                cmb_Country.Text = RelateFunctions.GetString("Country", "Description", objAddress.CountryID1).Trim();
                return true;
            }
            else
            {
                return false;    
            }
		}
        /// <summary>
        /// Any exception from SetAddressData or InsertData is caught and reported as false, so the
        /// caller cannot tell a thrown error from a rejected insert. UpdateAddressDetails does not
        /// catch, and its exceptions reach the caller.
        /// </summary>
        public static bool InsertAddressDetails(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin, Address objAddress)
        {
            try
            {
                SetAddressData(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin, objAddress);
                if (!objAddress.InsertData())
                {
                    return false;    
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        public static bool UpdateAddressDetails (DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin,Address objAddress, int intAddressID)
		{
            bool blnResult = true;
            // The ID is set before SetAddressData, which does not touch ID, so UpdateData writes
            // the control values over the row with intAddressID.
            objAddress.ID = intAddressID;                
            SetAddressData(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin, objAddress); 
            if (!objAddress.UpdateData())
            {
                blnResult = false;    
            }
            return blnResult;
		}
        /// <summary>
        /// Copies the controls into objAddress. The memo lines fill Address11 to Address14 in
        /// order, and missing lines become empty strings. A memo with more than four lines fills
        /// the four street fields from its first four lines.
        /// </summary>
        protected static void SetAddressData(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.TextEdit txt_Pin, Address objAddress)
		{
            if (memStreet.Lines.Length >= 4)
            {
                objAddress.Address11 = memStreet.Lines[0].ToString();
                objAddress.Address12 = memStreet.Lines[1].ToString();
                objAddress.Address13 = memStreet.Lines[2].ToString();
                objAddress.Address14 = memStreet.Lines[3].ToString();
            }
            if (memStreet.Lines.Length == 3)
            {
                objAddress.Address11 = memStreet.Lines[0].ToString();
                objAddress.Address12 = memStreet.Lines[1].ToString();
                objAddress.Address13 = memStreet.Lines[2].ToString();
                objAddress.Address14 = "";
            }
            if (memStreet.Lines.Length == 2)
            {
                objAddress.Address11 = memStreet.Lines[0].ToString();
                objAddress.Address12 = memStreet.Lines[1].ToString();
                objAddress.Address13 = "";
                objAddress.Address14 = "";
            }
            if (memStreet.Lines.Length == 1)
            {
                objAddress.Address11 = memStreet.Lines[0].ToString();
                objAddress.Address12 = "";
                objAddress.Address13 = "";
                objAddress.Address14 = "";
            }
            if (memStreet.Lines.Length == 0)
            {
                objAddress.Address11 = "";
                objAddress.Address12 = "";
                objAddress.Address13 = "";
                objAddress.Address14 = "";
            }
			
			// City, county and country are each stored twice: as the ID found by the trimmed
			// description and as the trimmed text itself. Text that matches no lookup row is
			// therefore still kept in City1, County1 or Country1.
			objAddress.CityID1 = RelateFunctions.GetID("City", "Description", cmb_City.Text.Trim()); 
            objAddress.City1 = cmb_City.Text.Trim();
			objAddress.CountyID1 = RelateFunctions.GetID("County", "Description", cmb_County.Text.Trim());
            objAddress.County1 = cmb_County.Text.Trim();
			objAddress.PostCode1 = txt_Pin.Text.Trim();
			objAddress.CountryID1 = RelateFunctions.GetID("Country", "Description", cmb_Country.Text.Trim());
            objAddress.Country1 = cmb_Country.Text.Trim();
			// Every save that goes through SetAddressData records UserID as 0.
			objAddress.UserID = 0;

        }
        /// <summary>
        /// Returns false when DeleteData fails. The reason is then in objAddress.ErrorMsg, which
        /// this method does not show.
        /// </summary>
        public static bool DeleteAddressDetails(Address objAddress, int intAddressID)
        {
            bool blnResult = true;
            objAddress.ID = intAddressID;
            if (!objAddress.DeleteData())
            {
                blnResult = false;
            }
            return blnResult;
        }
		/// <summary>
		/// Empties all nine remembered city, county and country values across the three slots. The
		/// IsAddr flags are not changed.
		/// </summary>
		public static void ClearAddressVariables()
		{
			strCity = "";
			strCounty = "";
			strCountry = "";
			strCity2 = "";
			strCounty2 = "";
			strCountry2 = "";
			strCity3 = "";
			strCounty3 = "";
			strCountry3 = "";


		}
		/// <summary>
		/// Public handler for a change of country. It works only on slot 1, through the
		/// control-based overload.
		/// </summary>
		public static void OnCountrySelectedIndexChanged(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
            OnCountrySelected(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
		}
		/// <summary>
		/// Stores the country for the page's slot, then checks the rest only when the country text
		/// resolves to an ID above 0. If the county text is not one of the county combo's current
		/// items, the county is cleared and the city is checked against the country. Otherwise the
		/// city is checked against the county. An unknown country refills the county combo with
		/// every county.
		/// </summary>
		private static void OnCountrySelected (DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo,DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
		{
			if (intPage == 1)
			{
				strCountry = objCountryCombo.Text.Trim();
			}
			if (intPage == 2)
			{
				strCountry2 = objCountryCombo.Text.Trim();
			}
			if (intPage == 3)
			{
				strCountry3 = objCountryCombo.Text.Trim();
			}
			// An ID above 0 is taken to mean the country exists in the lookup table.
			if (RelateFunctions.GetID("Country", "Description", objCountryCombo.Text.Trim()) > 0)			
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
				RelateFunctions.PopulateCombo(objCountyCombo, "County", "Description");	
			}	
		}
        /// <summary>
        /// Slot 1 version of the page-numbered overload above, with the same steps.
        /// </summary>
        private static void OnCountrySelected(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin)
		{
            strCountry = cmb_Country.Text.Trim();
			
			if (RelateFunctions.GetID("Country", "Description", cmb_Country.Text.Trim()) > 0)			
			{
				PopulateSelectedCounty(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
				if (cmb_County.Properties.Items.IndexOf(cmb_County.Text.Trim()) < 0)
				{
                    cmb_County.Text = "";
					PopulateSelectedCityByCountry(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
					if (cmb_City.Properties.Items.IndexOf(cmb_City.Text.Trim()) < 0)
					{
						cmb_City.Text = "";	
					}	
				}
				else
				{
					PopulateSelectedCityByCounty(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);	
				}
			}
			else
			{
				RelateFunctions.PopulateCombo(cmb_County, "County", "Description");	
			}	
		}
		/// <summary>
		/// Checks the county remembered for the page against the country combo, and does nothing
		/// when the country text is blank. An empty county combo clears both the county and city
		/// combos and the slot's county and city. The check itself still uses the county value read
		/// at the start of the method.
		/// </summary>
		private static void PopulateSelectedCounty (DevExpress.XtraEditors.ComboBoxEdit objComboCountry,DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			
            int intCountryID = 0;
			string strValue = "";
			if (intPage == 1)
			{
				strValue = strCounty;
			}
			if (intPage == 2)
			{
				strValue = strCounty2;
			}
			if (intPage == 3)
			{
				strValue = strCounty3;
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
                        strCounty = "";
                        strCity = "";
                    }
                    if (intPage == 2)
                    {
                        strCounty2 = "";
                        strCity2 = "";
                    }
                    if (intPage == 3)
                    {
                        strCounty3 = "";
                        strCity3 = "";
                    }
                    objComboCounty.Text = "";
                    objComboCity.Text = "";
                }
                // Queries the CountryID stored for the remembered county and clears the county
                // text when it differs from the chosen country. For example, a remembered county
                // whose CountryID is 3 under a country that resolves to 5 is cleared.
                if (RelateFunctions.GetIntFieldValue("County", "CountryID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountryID)
                {
                    objComboCounty.Text = "";
                    strValue = "";
                }
            }
		}
        /// <summary>
        /// Slot 1 version of the county check, with the same steps.
        /// </summary>
        private static void PopulateSelectedCounty(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{

            int intCountryID = 0;
            string strValue = "";
            
            strValue = strCounty;
            if (cmb_Country.Text.Trim().Length > 0)
            {
                intCountryID = RelateFunctions.GetID("Country", "Description", cmb_Country.Text.Trim());
                if (cmb_County.Properties.Items.Count == 0)
                {
                    cmb_County.SelectedIndex = -1;
                    cmb_City.SelectedIndex = -1;
                    
                    strCounty = "";
                    strCity = "";
                    cmb_County.Text = "";
                    cmb_City.Text = "";
                }
                if (RelateFunctions.GetIntFieldValue("County", "CountryID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountryID)
                {
                    cmb_County.Text = "";
                    strValue = "";
                }
            }
		}
		/// <summary>
		/// Checks the city remembered for the page against the chosen country and writes the result
		/// back to the slot. Afterwards the slot holds either the city that was kept or an empty
		/// string.
		/// </summary>
		private static void PopulateSelectedCityByCountry(DevExpress.XtraEditors.ComboBoxEdit objComboCountry,DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			int intCountryID = 0;
			string strValue = "";									

			if (intPage == 1)
			{
				strValue = strCity;
			}
			if (intPage == 2)
			{
				strValue = strCity2;
			}
			if (intPage == 3)
			{
				strValue = strCity3;
			}										
			intCountryID = RelateFunctions.GetID("Country", "Description", objComboCountry.Text.Trim());			
			// When the city combo has no items, the city text and the working value are emptied
			// before the CountryID query runs.
			if (objComboCity.Properties.Items.Count == 0)
			{
				objComboCity.SelectedIndex = -1;                                 
				objComboCity.Text = "";
				strValue = "";
			}											
			// Queries the CountryID stored for the remembered city and clears the city when it
			// differs from the country combo's ID.
			if (RelateFunctions.GetIntFieldValue("City", "CountryID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountryID)
			{
				objComboCity.Text = "";
				strValue = "";
			}												
			if (intPage == 1)
			{
				strCity = strValue;	
			}
			if (intPage == 2)
			{
				strCity2 = strValue;	
			}
			if (intPage == 3)
			{
				strCity3 = strValue;
			}
		}
        /// <summary>
        /// Slot 1 version of the city-against-country check.
        /// </summary>
        private static void PopulateSelectedCityByCountry(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
			int intCountryID = 0;
			string strValue = "";									
			
			strValue = strCity;			
			intCountryID = RelateFunctions.GetID("Country", "Description", cmb_Country.Text.Trim());			
			if (cmb_City.Properties.Items.Count == 0)
			{
				cmb_City.SelectedIndex = -1;
				cmb_City.Text = "";
				strValue = "";
			}																		
			if (RelateFunctions.GetIntFieldValue("City", "CountryID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountryID)
			{
				cmb_City.Text = "";
				strValue = "";
			}
			strCity = strValue;	
		}
		/// <summary>
		/// Checks the remembered city against the county combo instead of the country. A city that
		/// is kept stays both in the slot and in the combo, and a city that fails the check is
		/// cleared from both.
		/// </summary>
		private static void PopulateSelectedCityByCounty (DevExpress.XtraEditors.ComboBoxEdit objComboCountry,DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			int intCountyID = 0;
			string strValue = "";
											
			if (intPage == 1)
			{
				strValue = strCity;
			}
			if (intPage == 2)
			{
				strValue = strCity2;
			}
			if (intPage == 3)
			{
				strValue = strCity3;
			}													
			intCountyID = RelateFunctions.GetID("County", "Description", objComboCounty.Text.Trim());						
			// An empty remembered city skips the query and stays empty.
			if (strValue != "")
			{
				// The city is cleared when the CountyID stored for it differs from the ID of the
				// county combo's text.
				if (RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountyID)
				{
					objComboCity.Text = "";
					strValue = "";
				}
			}											
					
			if (intPage == 1)
			{
				strCity = strValue;	
			}
			if (intPage == 2)
			{
				strCity2 = strValue;	
			}
			if (intPage == 3)
			{
				strCity3 = strValue;
			}
			
		}
        /// <summary>
        /// Slot 1 version of the city-against-county check.
        /// </summary>
        private static void PopulateSelectedCityByCounty(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
			int intCountyID = 0;
			string strValue = "";
					
			strValue = strCity;												
			intCountyID = RelateFunctions.GetID("County", "Description", cmb_County.Text.Trim());						
			if (strValue != "")
			{
				if (RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + SqlEscape(strValue) + "'") != intCountyID)
				{
					cmb_City.Text = "";
					strValue = "";
				}
			}														
			strCity = strValue;	
		}
		/// <summary>
		/// Public handler for a change of county, working on slot 1.
		/// </summary>
		public static void OnCountySelectedIndexChanged(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
            OnCountySelected(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
            // Puts back the trimmed county text recorded by OnCountySelected.
            cmb_County.Text = strCounty.Trim();
            // When no county is left and the query for the city's CountyID returns anything other
            // than 0, the city text is cleared. A city tied to a county is therefore not left on
            // its own once the county has been emptied.
            if (strCounty.Trim().Length == 0)
            {
                if (RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + SqlEscape(cmb_City.Text) + "'") != 0)
                {
                    cmb_City.Text = "";    
                }
            }
		}
		/// <summary>
		/// Records the county for the page. A non-empty county is looked up through a County object
		/// to get its CountryID, and a result above 0 sets the country combo and the slot to that
		/// country's description. The remembered city is then checked against the county.
		/// </summary>
		private static void OnCountySelected (DevExpress.XtraEditors.ComboBoxEdit objCountryCombo,DevExpress.XtraEditors.ComboBoxEdit objCountyCombo,DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
		{
			if (intPage == 1)
			{
				strCounty = objCountyCombo.Text.Trim();
			}
			if (intPage == 2)
			{
				strCounty2 = objCountyCombo.Text.Trim();
			}
			if (intPage == 3)
			{
				strCounty3 = objCountyCombo.Text.Trim();
			}											
			if (objCountyCombo.Text.Trim().Length > 0)
			{
				County objCounty = new County();
				objCounty.Connection = BriteRel.Conn;
				if (intPage == 1)
				{
					objCounty.Description = strCounty;
				}
				if (intPage == 2)
				{
					objCounty.Description = strCounty2;
				}
				if (intPage == 3)
				{
					objCounty.Description = strCounty3;
				}
				// A CountryID of 0 or less leaves the country combo and the country slot
				// unchanged.
				Int32 intCountryID = System.Convert.ToInt32(objCounty.GetCountryID());				
				if (intCountryID > 0)
				{
					if (intPage == 1)
					{
						strCountry = RelateFunctions.GetString("Country", "Description", intCountryID);						
						objCountryCombo.Text = strCountry.Trim();
					}
					if (intPage == 2)
					{
						strCountry2 = RelateFunctions.GetString("Country", "Description", intCountryID);						
						objCountryCombo.Text = strCountry2.Trim();
					}
					if (intPage == 3)
					{
						strCountry3 = RelateFunctions.GetString("Country", "Description", intCountryID);						
						objCountryCombo.Text = strCountry3.Trim();
					}
				}																
				PopulateSelectedCityByCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
			}
			else if (objCountryCombo.Text.Trim().Length == 0)
			{
				// Runs only when both the county and country are blank. It refills the city combo
				// with every city when the county combo has items, and otherwise empties the city
				// list.
				if (objCountyCombo.Properties.Items.Count > 0)
				{
					RelateFunctions.PopulateCombo(objCityCombo, "City", "Description");	
				}
				else
				{
					objCityCombo.Properties.Items.Clear();	
				}
			}			
		}
        /// <summary>
        /// Slot 1 version of the county handler, with the same steps.
        /// </summary>
        private static void OnCountySelected(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin)
		{

				strCounty = cmb_County.Text.Trim();
			
			
			if (cmb_County.Text.Trim().Length > 0)
			{
				County objCounty = new County();
				objCounty.Connection = BriteRel.Conn;
				
				
					objCounty.Description = strCounty;
				
				Int32 intCountryID = System.Convert.ToInt32(objCounty.GetCountryID());				
				if (intCountryID > 0)
				{
					
						strCountry = RelateFunctions.GetString("Country", "Description", intCountryID);						
						cmb_Country.Text = strCountry.Trim();
					
					
					
					
				}
				PopulateSelectedCityByCounty(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
			}
			else if (cmb_Country.Text.Trim().Length == 0)
			{
				if (cmb_County.Properties.Items.Count > 0)
				{
					RelateFunctions.PopulateCombo(cmb_City, "City", "Description");	
				}
				else
				{
					cmb_City.Properties.Items.Clear();	
				}
			}			
		}
		/// <summary>
		/// Records the city for the page. A non-empty city is handed to SetCountyCountry, which
		/// fills the county and country from the City record, and the trimmed city text is then put
		/// back into the combo.
		/// </summary>
		private static void OnCitySelected (DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo,DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
		{
			if (intPage == 1)
			{
				strCity = objCityCombo.Text.Trim();
			}
			if (intPage == 2)
			{
				strCity2 = objCityCombo.Text.Trim();
			}
			if (intPage == 3)
			{
				strCity3 = objCityCombo.Text.Trim();
			}
			// A blank city changes nothing apart from the stored blank value.
			if (objCityCombo.Text.Trim().Length > 0)
			{
				SetCountyCountry(objCountryCombo, objCountyCombo, objCityCombo, intPage);
				if (intPage == 1)
				{
					objCityCombo.Text = strCity.Trim();
				}
				if (intPage == 2)
				{
					objCityCombo.Text = strCity2.Trim();
				}
				if (intPage == 3)
				{
					objCityCombo.Text = strCity3.Trim();
				}
			}								
		}
        /// <summary>
        /// Slot 1 version of the city handler.
        /// </summary>
        private static void OnCitySelected(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin)
		{
			
				strCity = cmb_City.Text.Trim();
			
			if (cmb_City.Text.Trim().Length > 0)
			{
                SetCountyCountry(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
				
					cmb_City.Text = strCity.Trim();

			}								
		}
		/// <summary>
		/// Public handler for a change of city. When the city ends up blank, the county handler
		/// runs as well, so the county and country state is rechecked without a city.
		/// </summary>
		public static void OnCitySelectedIndexChanged (DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
            OnCitySelected(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
            if (cmb_City.Text.Trim() == "")
            {
                OnCountySelectedIndexChanged(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
            }
		}
		/// <summary>
		/// Fills the county and country combos from the City row that matches the page's remembered
		/// city, then writes the county and country back to the slot. With a blank city, the slot
		/// keeps its previous county and country.
		/// </summary>
		private static void SetCountyCountry (DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{

			int intCityID = 0;	
			string strValue = "";
			string strCountryValue = "";
			string strCityValue = "";

			if (intPage == 1)
			{
				strCountryValue = strCountry;
				strValue = strCounty;
				strCityValue = strCity;			
			}
			if (intPage == 2)
			{
				strCountryValue = strCountry2;
				strValue = strCounty2;
				strCityValue = strCity2;			
			}
			if (intPage == 3)
			{
				strCountryValue = strCountry3;
				strValue = strCounty3;
				strCityValue = strCity3;			
			}
			if (strCityValue.Trim().Length > 0)
			{
				int intCountyID = 0;
				int intCountryID = 0;								
				// The working county and country are emptied before the lookup. If the city name
				// is not found (ID 0 or less) or FetchData fails, the slot's county and country
				// become empty while the combos keep their text.
				strValue = "";
				strCountryValue = "";
				intCityID = RelateFunctions.GetID("City", "Description", strCityValue);				
				if (intCityID > 0)
				{
					City objCity = new City();
					objCity.Connection = BriteRel.Conn;
					objCity.ID = intCityID;
					if (objCity.FetchData())
					{
						intCountyID = objCity.CountyID;
						intCountryID = objCity.CountryID;
						// A CountyID above 0 shows that county's description. Otherwise the county
						// combo is emptied, because strValue is still an empty string at this
						// point.
						if (intCountyID > 0)
						{
							strValue = RelateFunctions.GetString("County", "Description", intCountyID);
							objComboCounty.Text = strValue.Trim();
						}
						else
						{
							objComboCounty.Text = strValue.Trim();	
						}
						// The country combo changes only when the city has a CountryID above 0.
						// The slot's country is otherwise left empty by the write-back below.
						if (intCountryID > 0)
						{
							strCountryValue = RelateFunctions.GetString("Country", "Description", intCountryID);						
							objComboCountry.Text = strCountryValue.Trim();
						}					
					}
				}			
			}
			if (intPage == 1)
			{
				strCountry = strCountryValue;
				strCounty = strValue;			
			}
			if (intPage == 2)
			{
				strCountry2 = strCountryValue;
				strCounty2 = strValue;			
			}
			if (intPage == 3)
			{
				strCountry3 = strCountryValue;
				strCounty3 = strValue;			
			}															
		}
        /// <summary>
        /// Slot 1 version of SetCountyCountry, with the same lookup and write-back.
        /// </summary>
        private static void SetCountyCountry(DevExpress.XtraEditors.ComboBoxEdit cmb_City,DevExpress.XtraEditors.ComboBoxEdit cmb_County,DevExpress.XtraEditors.ComboBoxEdit cmb_Country,DevExpress.XtraEditors.MemoEdit memo_Addr,DevExpress.XtraEditors.TextEdit txt_Pin)
		{
			int intCityID = 0;	
			string strValue = "";
			string strCountryValue = "";
			string strCityValue = "";
			strCountryValue = strCountry;
			strValue = strCounty;
			strCityValue = strCity;			
			if (strCityValue.Trim().Length > 0)
			{
				int intCountyID = 0;
				int intCountryID = 0;								
				strValue = "";
				strCountryValue = "";
				intCityID = RelateFunctions.GetID("City", "Description", strCityValue);				
				if (intCityID > 0)
				{
					City objCity = new City();
					objCity.Connection = BriteRel.Conn;
					objCity.ID = intCityID;
					if (objCity.FetchData())
					{
						intCountyID = objCity.CountyID;
						intCountryID = objCity.CountryID;
						if (intCountyID > 0)
						{
							strValue = RelateFunctions.GetString("County", "Description", intCountyID);
							cmb_County.Text = strValue.Trim();
						}
						else
						{
							cmb_County.Text = strValue.Trim();	
						}
						if (intCountryID > 0)
						{
							strCountryValue = RelateFunctions.GetString("Country", "Description", intCountryID);						
							cmb_Country.Text = strCountryValue.Trim();
						}					
					}
				}			
			}
			strCountry = strCountryValue;
			strCounty = strValue;			
		}
		/// <summary>
		/// When the country text is cleared, the county and city combos are both refilled with
		/// their full lists.
		/// </summary>
		private static void OnCountryTextChanged (DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity)
		{	
                                if (objComboCountry.Text.Trim().Length == 0)
                                {
                                    RelateFunctions.PopulateCombo(objComboCounty, "County", "Description");
                                    RelateFunctions.PopulateCombo(objComboCity, "City", "Description");
                                }
		}

		/// <summary>
		/// When the county text is cleared with no country chosen, the city combo gets every city.
		/// With a country chosen, the country logic reruns for page iPage, which checks the
		/// remembered county and city against that country.
		/// </summary>
		private static void OnCountyTextChanged(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty,DevExpress.XtraEditors.ComboBoxEdit objComboCity, int iPage)
		{
			if (objComboCounty.Text.Trim().Length == 0)
			{
				if (objComboCountry.Text.Trim().Length == 0)
				{
					RelateFunctions.PopulateCombo(objComboCity, "City", "Description");
				}
				else
				{
					OnCountrySelected(objComboCountry, objComboCounty, objComboCity, iPage);
				}
			}
		}
        /// <summary>
        /// Finds an existing address that matches the controls and passes its ID to the lookup form
        /// as ContactID. On OK, the chosen address is loaded into the controls, and a load failure
        /// is shown with the Address error message. On cancel, the ID of the matching address is
        /// returned unchanged. Either way, focus returns to the memo.
        /// </summary>
        public static int OpenAddressLookup(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin, Address objAddress)
		{
                int intAddressID = 0;

                 intAddressID = GetAddressID(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin);
                 
                frm_AddressLkpBrw objfrm = new frm_AddressLkpBrw();
                objfrm.ContactID = intAddressID;
                if (objfrm.ShowDialog() == DialogResult.OK)
                {
                    intAddressID = objfrm.ContactID;
                    if (!AddressFunctions.ReadAddressDetails(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin, objAddress, intAddressID))
                    {
                        RelateMessage.ShowException("Read Address", objAddress.ErrorMsg);
                    }
                }
                memo_Addr.Focus();
                return intAddressID;
		}
        /// <summary>
        /// Setting e.Cancel in a Validating handler keeps focus in the combo. The user must
        /// therefore fix the text whenever RelateFunctions.IsValidComboTextEntry rejects it.
        /// </summary>
        public static void OnCountryValidating(DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, System.ComponentModel.CancelEventArgs e)
		{
			if (RelateFunctions.IsValidComboTextEntry(objCountryCombo) == false)
			{
				RelateMessage.MsgInformation("This Country does not exist");
				e.Cancel = true;
			}
		}
        /// <summary>
        /// Same check as the country version, with a county message.
        /// </summary>
        public static void OnCountyValidating(DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, System.ComponentModel.CancelEventArgs e)
		{
			if (RelateFunctions.IsValidComboTextEntry(objCountyCombo) == false)
			{
				RelateMessage.MsgInformation("This County does not exist");
				e.Cancel = true;
			}
        }
        /// <summary>
        /// Same check again, with a town/city message.
        /// </summary>
        public static void OnCityValidating(DevExpress.XtraEditors.ComboBoxEdit objCityCombo, System.ComponentModel.CancelEventArgs e)
		{
			if (RelateFunctions.IsValidComboTextEntry(objCityCombo) == false)
			{
				RelateMessage.MsgInformation("This Town/City does not exist");
				e.Cancel = true;
			}
        }
        /// <summary>
        /// Asks a new Address object, using the shared BriteRel connection, whether address intID
        /// can be deleted with respect to strTable. No message is shown.
        /// </summary>
        public static bool IsAddressDeletable(int intID, string strTable)
        {
            Address objAddress = new Address();
            objAddress.Connection = BriteRel.Conn;
            objAddress.ID = intID;
            return objAddress.IsAddressDeletable(strTable);
        }
        /// <summary>
        /// Same check, but when the answer is false and WantMessage is set, the Address error
        /// message is shown as information.
        /// </summary>
        public static bool IsAddressDeletable(int intID, string strTable, bool WantMessage)
        {
            bool bStatus;
            Address objAddress = new Address();
            objAddress.Connection = BriteRel.Conn;
            objAddress.ID = intID;

            bStatus = objAddress.IsAddressDeletable(strTable);
            if (!bStatus)
            {
                if (WantMessage)
                {
                    RelateMessage.MsgInformation(objAddress.ErrorMsg);
                }
            }
            return bStatus;
        }
        /// <summary>
        /// Builds a temporary Address from the controls through SetAddressData and asks it for the
        /// ID of a stored address with the same values.
        /// </summary>
        public static int GetAddressID(DevExpress.XtraEditors.ComboBoxEdit cmb_City, DevExpress.XtraEditors.ComboBoxEdit cmb_County, DevExpress.XtraEditors.ComboBoxEdit cmb_Country, DevExpress.XtraEditors.MemoEdit memo_Addr, DevExpress.XtraEditors.TextEdit txt_Pin)
		{
            int intAddressID = 0;	
            Address AddressCall = new Address();
            AddressCall.Connection = BriteRel.Conn;
            SetAddressData(cmb_City, cmb_County, cmb_Country, memo_Addr, txt_Pin, AddressCall);
            intAddressID = AddressCall.GetDuplicateAddressID();
            // An error is shown only when no ID above 0 came back and ErrorMsg is not blank. A
            // result of 0 with an empty ErrorMsg is returned without any message.
            if ((intAddressID <= 0) && (AddressCall.ErrorMsg.ToString().Trim() != ""))
            {
                RelateMessage.ShowException("Read Address", AddressCall.ErrorMsg);
            }
            return intAddressID;
		}
        /// <summary>
        /// Asks IsAddressExists about twelve tables in a fixed order, passing the source table, the
        /// source ID and iAddrID with each table name. It returns true at the first table that
        /// reports a match, so the later tables are not queried.
        /// </summary>
        public static bool IsAddressUsedByOther(string strSourceTable, int intSourceID, Address objAddress, int iAddrID)
        {
            if (objAddress.IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Job", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "RecurringJob", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Staff", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Supplier", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Contact", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Banker", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Solicitor", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "TaxOffice", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "VATOffice", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Office", intSourceID, iAddrID))
            {
                return true;
            }
            if (objAddress.IsAddressExists(strSourceTable, "Settings", intSourceID, iAddrID))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Loads address intAddressID and joins its trimmed street, city, county, postcode and
        /// country text. The address counts as blank only when all eight fields are empty. For
        /// example, an address whose only value is a postcode is not blank.
        /// </summary>
        public static bool IsBlankAddress(int intAddressID)
        {
            bool blnResult = false;	
            string strValues = "";
            Address AddressCall = new Address();
            AddressCall.Connection = BriteRel.Conn;
            AddressCall.ID = intAddressID;
            AddressCall.FetchData();
            strValues = AddressCall.Address11.Trim() + AddressCall.Address12.Trim() + AddressCall.Address13.Trim() + AddressCall.Address14.Trim() + AddressCall.City1.Trim() + AddressCall.County1.Trim() + AddressCall.PostCode1.Trim() + AddressCall.Country1.Trim();
            if (strValues == "")
            {
                blnResult = true;
            }
            return blnResult;
        }
        /// <summary>
        /// Delegates to Address.GetBlankAddressID on the shared BriteRel connection and returns the
        /// ID it gives.
        /// </summary>
        public static int GetBlankAddressID()
        {
            int intBlankAddrID = 0;
            Address AddressCall = new Address();
            AddressCall.Connection = BriteRel.Conn;
            intBlankAddrID = AddressCall.GetBlankAddressID();
            return intBlankAddrID;
        }
        /// <summary>
        /// Inserts an address whose fields are set by InitializeFieldValue, with UserID 0. It
        /// returns the ID held by the object after InsertData succeeds. On failure it shows the
        /// Address error message and returns 0.
        /// </summary>
        public static int AddBlankAddressAndGetID()
        {
            Address objAddress = new Address();
            objAddress.Connection = BriteRel.Conn;
            objAddress.InitializeFieldValue();
            objAddress.UserID = 0;
            if (objAddress.InsertData())
            {
                return objAddress.ID;
            }
            else
            {
                RelateMessage.ShowException("Add Blank Address", objAddress.ErrorMsg);
                return 0;
            }

        }
    }
}
