/*
 * Saves and restores DevExpress grid and tree list layouts in the PTAXgridsettings table, with one
 * row per staff member, grid name, client and tax year. Each layout passes through a temporary XML
 * file in the local application data folder, because the DevExpress layout calls work on file
 * paths. A second group of methods works on WinForms and DevExpress controls. These methods split
 * a full name into shared static fields that GenerateFileAs reads straight after, and they set
 * shared style fields that SetControlProperties then applies. Other methods fill combo boxes from
 * SQL queries and walk a control tree recursively to disable or re-enable its named controls.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0168 // Variable is declared but never used

using System;
using System.Linq;

using System.IO;
using System.Data.SqlClient;

using System.Security;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Looks up the Settings text for the current BriteRel.StaffID, this grid name, client and
        /// tax year, and applies it to the grid. It returns true only when a row was found, its
        /// Settings text was non-empty after trimming, and the layout was applied. An empty grid
        /// name, no matching row, blank settings or any exception all give false.
        /// </summary>
        public static bool RestoreGridView(GridView gvw_GridView, string strGridName, int intClientID, int intPTaxYearID)
       {
           // Stays false until the layout has actually been applied, so an exception thrown
           // anywhere earlier still returns false.
           bool boolRetVal=false;

           try
           {
               String strLayoutFile = "";
               SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
               SqlDataReader objDataReader = null;

               string strSQL = "";
               string aString = "";

               // An empty grid name skips the database entirely. A null name throws on Length, and
               // the catch below reports that as a message box.
               if (strGridName.Length > 0)
               {
                   // The grid name goes in as a parameter, while the staff, client and year values
                   // are written into the SQL text as integers.
                   strSQL = "Select [Settings] from PTAXgridsettings where staffid = " + BriteRel.StaffID + " and GridName = @GridName and ClientID = " + intClientID + " and PTaxYearID = " + intPTaxYearID;
                   SqlCommand objCmd = new SqlCommand(strSQL, objConn);
                   objCmd.Parameters.AddWithValue("@GridName", strGridName);
                   objConn.Open();
                   objDataReader = objCmd.ExecuteReader();
                   // Only the first matching row is read. If several rows share the same four
                   // keys, the others are ignored.
                   if (objDataReader.Read())
                   {
                       // Whitespace-only settings are trimmed to empty and treated the same as no
                       // saved layout, leaving the grid unchanged.
                       aString = objDataReader["Settings"].ToString().Trim();
                       if (aString.Length > 0)
                       {
                           // The temporary file name is built from the current time to the minute.
                           // Two calls in the same minute therefore use the same path, which is
                           // only harmless because each call deletes its file before returning.
                           strLayoutFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                           // The stored text is handed to CreateXMLFile together with the
                           // temporary path. RestoreLayoutFromXml reads from that path next, so
                           // this call must come first.
                           CreateXMLFile(strLayoutFile, aString);

                           gvw_GridView.RestoreLayoutFromXml(strLayoutFile);

                           // The file is removed once the grid has read it, so restored layouts do
                           // not pile up in the user's application data folder.
                           if (File.Exists(strLayoutFile))
                           {
                               File.Delete(strLayoutFile);
                           }

                           boolRetVal = true;
                       }
                   }

                   // Reader, connection and command are released here, only on the normal path
                   // through the method.
                   objDataReader.Close();
                   objDataReader = null;
                   objConn.Close();
                   objCmd.Dispose();
                   objConn.Dispose();
               }
           }
           catch (Exception ex)
           {
               // Any failure is shown to the user as the raw exception message, and the method
               // then returns false.
               MessageBox.Show(ex.Message);
           }

           return boolRetVal;
       }

       /// <summary>
       /// Saves the grid's current layout into the Settings column for the current staff member,
       /// grid name, client and year. It first counts the matching rows and then issues an UPDATE
       /// or an INSERT. The same SqlCommand object is reused for both statements.
       /// </summary>
       public static void SaveGridView(GridView gvw_GridView, string strGridName, int intClientID, int intPTaxYearID)
       {
           try
           {
               int RecCount = 0;

               string strLayoutFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";

               // The layout is written to the temporary file first, and ReadXMLFile then reads
               // that file back as the text to store.
               gvw_GridView.SaveLayoutToXml(strLayoutFile);

               string aString = RelateFunctions.ReadXMLFile(strLayoutFile);

               SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
               SqlDataReader objDataReader = null;

               string strSQL = "Select count(*) as RECCOUNT from PTaxgridsettings where staffid = " + BriteRel.StaffID + " and GridName = @GridName and ClientID = " + intClientID + " and PTaxYearID = " + intPTaxYearID;

               SqlCommand objCmd = new SqlCommand(strSQL, objConn);
               objCmd.Parameters.AddWithValue("@GridName", strGridName);

               objConn.Open();
               objDataReader = objCmd.ExecuteReader();
               // A COUNT(*) query always returns exactly one row, so this read gives the number of
               // rows already saved under these four keys.
               if (objDataReader.Read())
               {
                   RecCount = Convert.ToInt32(objDataReader["RECCOUNT"].ToString());
               }

               // The connection is closed between the count and the write, and it is reopened
               // before the second statement runs on the same command.
               objDataReader.Close();
               objConn.Close();

               // For example, the first save of grid X for client 12 and year 3 finds a count of 0
               // and inserts a row. Every later save finds 1 and updates that row. If the count is
               // above 1, the UPDATE rewrites all the matching rows.
               if (RecCount > 0)
               {
                   strSQL = "UPDATE PTaxGridSettings set Settings = @Settings " +
                            " where StaffID = @StaffID and GridName = @GridName and " +
                            " ClientID = @ClientID and PTaxYearID = @PTaxYearID";
               }
               else
               {
                   strSQL = "INSERT INTO PTaxGridSettings (StaffID, GridName, Settings, ClientID, PTaxYearID) " +
                            "VALUES (@StaffID, @GridName, @Settings, @ClientID, @PTaxYearID) ";
               }

               objConn.Open();

               // The @GridName parameter left over from the count query is removed, so the full
               // set of five typed parameters can be built afresh for the new statement.
               objCmd.Parameters.Clear();
               objCmd.CommandText = strSQL;
               objCmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
               objCmd.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
               // Settings is sent as NText, so the layout XML is passed as large text rather than
               // as a fixed-length string.
               objCmd.Parameters.Add(new SqlParameter("@Settings", SqlDbType.NText));
               objCmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
               objCmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));

               objCmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
               objCmd.Parameters["@GridName"].Value = strGridName;
               // The stored text is trimmed, just as RestoreGridView trims it again on read.
               objCmd.Parameters["@Settings"].Value = aString.ToString().Trim();
               objCmd.Parameters["@ClientID"].Value = intClientID;
               objCmd.Parameters["@PTaxYearID"].Value = intPTaxYearID;

               objCmd.ExecuteNonQuery();

               // The temporary file is deleted only after ExecuteNonQuery has returned.
               if (File.Exists(strLayoutFile))
               {
                   File.Delete(strLayoutFile);
               }

               objConn.Close();
               objCmd.Dispose();
               objConn.Dispose();

           }
           catch (Exception ex)
           {
               // Errors are reported only by a message box. The method returns nothing, so callers
               // cannot tell whether the save succeeded.
               MessageBox.Show(ex.Message);
           }
       }


        /// <summary>
        /// Stores a TreeList layout in the DefaultSettings column of the row keyed by the current
        /// staff member, the grid name, and a client and year of zero. It uses the same
        /// count-then-update-or-insert pattern as SaveGridView, but its empty catch discards every
        /// error without any message.
        /// </summary>
        public static void SaveDefaultTreelistView(TreeList grd_TreeList, string strGridName )
       {
           try
           {
               int RecCount = 0;

               string strLayoutFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";

               grd_TreeList.SaveLayoutToXml(strLayoutFile);

               string aString = RelateFunctions.ReadXMLFile(strLayoutFile);

               SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
               SqlDataReader objDataReader = null;

               // The client and year are fixed at zero here and again in the write parameters
               // below, so this row never matches a real client or year lookup made by
               // RestoreGridView.
               string strSQL = "Select count(*) as RECCOUNT from PTAXgridsettings where staffid = " + BriteRel.StaffID + " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 " ;

               SqlCommand objCmd = new SqlCommand(strSQL, objConn);
               objCmd.Parameters.AddWithValue("@GridName", strGridName);

               objConn.Open();
               objDataReader = objCmd.ExecuteReader();
               if (objDataReader.Read())
               {
                   RecCount = Convert.ToInt32(objDataReader["RECCOUNT"].ToString());
               }

               objDataReader.Close();
               objConn.Close();

               // The UPDATE touches only DefaultSettings. Any Settings text already stored on that
               // zero-keyed row is left as it is.
               if (RecCount > 0)
               {
                   strSQL = "UPDATE PTAXGridSettings set DefaultSettings = @DefaultSettings " +
                            " where StaffID = @StaffID and GridName = @GridName and " +
                            " ClientID = @ClientID and PTaxYearID = @PTaxYearID";
               }
               else
               {
                   // The INSERT names DefaultSettings but not Settings, so Settings on a new row
                   // gets whatever value the table itself supplies.
                   strSQL = "INSERT INTO PTAXGridSettings (StaffID, GridName, DefaultSettings, ClientID, PTaxYearID)";
                   // The two parts are joined without a space, and the closing parenthesis is what
                   // separates the column list from VALUES in the T-SQL text.
                   strSQL = strSQL + "VALUES (@StaffID, @GridName, @DefaultSettings, @ClientID, @PTaxYearID)";
               }

               // The parameters are cleared before the connection is reopened here. The order does
               // not matter, because parameters are not tied to an open connection.
               objCmd.Parameters.Clear();
               objConn.Open();

               objCmd.CommandText = strSQL;
               objCmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
               objCmd.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
               objCmd.Parameters.Add(new SqlParameter("@DefaultSettings", SqlDbType.NText));
               objCmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
               objCmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));

               objCmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
               objCmd.Parameters["@GridName"].Value = strGridName;
               objCmd.Parameters["@DefaultSettings"].Value = aString.ToString().Trim();
               objCmd.Parameters["@ClientID"].Value = 0;
               objCmd.Parameters["@PTaxYearID"].Value = 0;

               // ClientID and PTaxYearID are bound as 0, matching the literal zeros used in the
               // count query above.
               objCmd.ExecuteNonQuery();

               if (File.Exists(strLayoutFile))
               {
                   File.Delete(strLayoutFile);
               }

               objConn.Close();
               objCmd.Dispose();
               objConn.Dispose();

           }
           catch (Exception ex)
           {
           }
       }


       

        //*****************************
        // METHODS
        //*****************************

        #region CONTACT METHODS
        // ==================================================================
        // THESE METHODS ARE TO HELP PROPERLY FORMATE THE CONTACT FIELDS
        // ==================================================================
        public static void GenerateFileAs(string strFullName, System.Windows.Forms.ComboBox objFileAs)
        {
            // SplitName fills the class's shared name fields, and they are read straight after, so
            // the two calls must stay together. For "Dr John Paul Smith Jr" the first entry is
            // "John Paul Smith Jr" and, if the word-count check passes, the second is "Smith, John
            // Paul". The title is never used, and the suffix only appears in the first entry.
            // Items are added with no duplicate check, so calling this again appends the same
            // strings again.
            SplitName(strFullName);

            string strGeneratedText = "";

            // The first entry starts with the first name and adds each non-empty part with a
            // single space. The suffix keeps SplitName's trailing space until the final Trim.
            strGeneratedText = strFirstName.Trim();

            if (strMiddleName.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strMiddleName.Trim();
            }

            if (strLastName.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strLastName.Trim();
            }

            if (strSuffix.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strSuffix.Trim();
            }

            // An empty result adds nothing. The combo text is filled in only when the user has not
            // already typed something.
            if (strGeneratedText.Trim().Length > 0)
            {
                objFileAs.Items.Add(strGeneratedText.Trim());

                if (objFileAs.Text == "")
                {
                    objFileAs.Text = strGeneratedText.Trim();
                }
            }

            if (RelateFunctions.GetWordCount(strGeneratedText) > 1)
            {
                // The surname-first form puts a comma after the last name even when the first and
                // middle names are empty, in which case the trimmed entry ends with the comma.
                strGeneratedText = strLastName.Trim() + ", ";

                if (strFirstName.Trim().Length > 0)
                {
                    strGeneratedText = strGeneratedText + strFirstName.Trim() + " ";
                }

                if (strMiddleName.Trim().Length > 0)
                {
                    strGeneratedText = strGeneratedText + strMiddleName.Trim();
                }
                objFileAs.Items.Add(strGeneratedText.Trim());
            }
        }


        public static void GenerateFileAs(string strFullName, DevExpress.XtraEditors.ComboBoxEdit objFileAs)
        {
            // Same logic as the ComboBox overload, but items go into the DevExpress editor's
            // Properties.Items collection.
            SplitName(strFullName);

            string strGeneratedText = "";

            strGeneratedText = strFirstName.Trim();

            if (strMiddleName.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strMiddleName.Trim();
            }

            if (strLastName.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strLastName.Trim();
            }

            if (strSuffix.Trim().Length > 0)
            {
                strGeneratedText = strGeneratedText + " " + strSuffix.Trim();
            }

            if (strGeneratedText.Trim().Length > 0)
            {
                objFileAs.Properties.Items.Add(strGeneratedText.Trim());

                if (objFileAs.Text == "")
                {
                    objFileAs.Text = strGeneratedText.Trim();
                }
            }

            // Whether the second entry is added depends on GetWordCount, applied to the
            // first-entry text built above.
            if (RelateFunctions.GetWordCount(strGeneratedText) > 1)
            {
                strGeneratedText = strLastName.Trim() + ", ";

                if (strFirstName.Trim().Length > 0)
                {
                    strGeneratedText = strGeneratedText + strFirstName.Trim() + " ";
                }

                if (strMiddleName.Trim().Length > 0)
                {
                    strGeneratedText = strGeneratedText + strMiddleName.Trim();
                }
                objFileAs.Properties.Items.Add(strGeneratedText.Trim());
            }
        }
        /// <summary>
        /// Sets the shared fields strFirstName, strMiddleName, strLastName, strSuffix and strTitle
        /// from one full name. Each call resets all five to empty first, so values from the
        /// previous call never carry over. The method returns nothing, so callers must read those
        /// fields afterwards.
        /// </summary>
        public static void SplitName(string strFullName)
        {
            strFirstName = "";
            strMiddleName = "";
            strLastName = "";
            strSuffix = "";
            strTitle = "";

            string[] strFieldArray = new string[255];

            char[] achar = new char[255];
            // The split positions are taken from this trimmed character array, while the words
            // themselves are cut from strFullName below.
            achar = strFullName.Trim().ToCharArray(0, strFullName.Trim().Length);

            int intWordCount = 0;
            int x = 0;
            int intBeginIndex = 0;
            int intEndIndex = 0;
            int intMatchCount = 0;
            bool boolMatch = false;

            string strTemp;

            // SPLIT THE NAME INTO WORDS
            for (int i = 0; i < achar.Length; i++)
            {
                // A split happens only at a space that is followed by a non-space. For "John
                // Smith" with two spaces, the first word becomes "John " with a trailing space,
                // and consumers trim it later.
                if (achar[i] == ' ' && achar[i + 1] != ' ')
                {
                    strFieldArray[x] = strFullName.Substring(intBeginIndex, i - intBeginIndex);
                    intBeginIndex = i + 1;
                    x = x + 1;
                }
            }

            // The text after the last split point becomes the final word, so the word count is the
            // number of splits plus one. Empty input gives a single empty word, and every field
            // except strFirstName stays empty, with strFirstName set to that empty word.
            strFieldArray[x] = strFullName.Substring(intBeginIndex, strFullName.Length - intBeginIndex);
            intWordCount = x + 1;
            // Until a suffix narrows it, the window for titles and names runs from the first word
            // to the last one.
            intEndIndex = x;
            intBeginIndex = 0;

            // CHECK FIRST CHECK IF THERE IS A SUFFIX , CHECK THE LAST NAME!
            for (int i = intBeginIndex; i < intWordCount; i++)
            {
                // Each word is uppercased and trimmed of the characters in the shared trimchars
                // before being compared. That way a word like "jr" is recognised the same way as
                // "JR".
                strTemp = strFieldArray[i].ToString().ToUpper().Trim(trimchars);

                // The first suffix word found takes every word from there to the end as the
                // suffix. For "John Smith Jr III", the suffix is "Jr III " and the name window
                // ends at "Smith".
                if (strTemp == "JNR" | strTemp == "JR" | strTemp == "SNR" | strTemp == "SR" | strTemp == "I" | strTemp == "II" | strTemp == "III")
                {
                    // GRAB THE SUFFIX
                    for (int j = i; j < intWordCount; j++)
                    {
                        strSuffix = strSuffix + strFieldArray[j].ToString() + " ";
                        intMatchCount++;
                    }

                    // GRAB THE LASTNAME
                    if (i > 0)
                    {
                        // The name window is narrowed only when words come before the suffix. If
                        // the name is just "Jr", the match count equals the word count, so both
                        // later blocks are skipped and only strSuffix is set.
                        boolMatch = true;
                        intBeginIndex = 0;
                        intEndIndex = i - 1;
                    }
                    break;
                }
            }

            // BUT FIRST CHECK IF THERE IS A TITLE , CHECK THE FIRST NAME!
            if (boolMatch | intMatchCount < intWordCount)
            {
                // Titles are searched only inside the current window, from the start. The first
                // match takes every word up to and including it, so "John Mr Smith" gives the
                // title "John Mr " and leaves "Smith" as the name.
                for (int i = intBeginIndex; i <= intEndIndex; i++)
                {
                    strTemp = strFieldArray[i].ToString().ToUpper().Trim(trimchars);

                    if (strTemp == "MR" | strTemp == "MS" | strTemp == "MISS" | strTemp == "MRS" | strTemp == "DR" | strTemp == "PROF")
                    {
                        // GRAB THE TITLE
                        for (int j = 0; j <= i; j++)
                        {
                            strTitle = strTitle + strFieldArray[j].ToString() + " ";
                            // Each word consumed as a title adds to the match count, and the
                            // remaining-names arithmetic below depends on that count.
                            intMatchCount++;
                        }

                        // GRAB THE FIRSTNAME
                        intBeginIndex = i + 1;

                        // IF THERE ARE NO OTHER WORDS THEN QUIT
                        if (intMatchCount == intWordCount)
                        {
                            // When the title used up every word, as with "Dr" alone, clearing the
                            // flag makes the final block skip, so no name fields are set.
                            boolMatch = false;
                            break;
                        }

                        break;
                    }
                }
            }

            // GRAB THE REST OF THE WORDS
            if (boolMatch | intMatchCount < intWordCount)
            {
                // The names left are the words not taken as suffix or title. For "Dr John Paul
                // Smith Jr" that is 5 minus 2, which gives 3.
                int intNamesLeft = intWordCount - intMatchCount;

                // With a title and only one word left, that word is taken as the last name, so "Mr
                // Smith" gives a last name of "Smith" and an empty first name.
                if (strTitle.Length > 0 && intNamesLeft == 1)
                {
                    // JUST GO GRAB THE LASTNAME
                    strLastName = strFieldArray[intBeginIndex].ToString();
                }
                else
                {
                    // GRAB THE FIRSTNAME
                    strFirstName = strFieldArray[intBeginIndex].ToString();
                }

                // IF THERE IS NO MIDDLE NAME
                if (intNamesLeft == 1)
                {
                    // DONE
                }
                else if (intNamesLeft == 2)
                {
                    // Exactly two names left become the first and last names, as with "John
                    // Smith".
                    strLastName = strFieldArray[intBeginIndex + 1].ToString();

                }
                else
                {
                    // GRAB THE MIDDLENAME, IF EXISTS
                    for (int i = intBeginIndex + 1; i < intEndIndex; i++)
                    {
                        // Every word strictly between the first-name position and the window end
                        // becomes the middle name, with a space after each. "Dr John Paul Smith
                        // Jr" gives "Paul ", and then "Smith" as the last name.
                        strMiddleName = strMiddleName + strFieldArray[i].ToString() + " ";
                    }

                    strLastName = strFieldArray[intEndIndex].ToString();
                }
            }
        }

        #endregion

        #region FOCUS AND CONTROL RELATED

        public static double ConvertToDouble(object strValue)
        {
            double dblRetVal = 0;

            try
            {
                dblRetVal = Convert.ToDouble(strValue);
            }
            catch
            {
            }

            return dblRetVal;
        }

        public static void SetFocus(Control objControl)
        {
            // Focus is moved only when neither the control nor any child of it already has focus,
            // and only when the control is enabled.
            if (objControl.ContainsFocus == false && objControl.Enabled == true)
            {
                objControl.Focus();
            }

        }

        //=======================================================================
        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled, Color objBackColor, Color objForeColor)
        {
            // All four shared style fields are overwritten here, and SetControlProperties then
            // applies them to the one control.
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;
            objBackClr = objBackColor;
            objForeClr = objForeColor;


            SetControlProperties(objControl);
        }

        //=======================================================================
        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled, Color objBackColor)
        {
            // This overload always stores SystemColors.Window as the back colour, which
            // SetCommonProperties treats as "leave unchanged". The stored fore colour keeps
            // whatever value an earlier call left in it.
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;
            objBackClr = SystemColors.Window;

            SetControlProperties(objControl);
        }

        //=======================================================================
        public static void SetControlStyle(Control objControl, bool boolReadOnly)
        {
            // Only the read-only flag changes here. The enabled state and colours come from
            // whichever SetControlStyle call ran before, so results depend on the order of calls.
            boolIsReadOnly = boolReadOnly;
            SetControlProperties(objControl);
        }

        //=======================================================================
        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled)
        {
            // The colour fields are not touched, so the colours from the last call that set them
            // are reapplied along with the new flags.
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;
            SetControlProperties(objControl);
        }

        //=======================================================================
        protected static void SetControlProperties(Control objControl)
        {
            // The enabled state and colours are applied first, and the read-only flag is applied
            // afterwards only to the types matched below.
            SetCommonProperties(objControl);

            // The match is on the exact runtime type name, so a MemoEdit or any subclass with
            // another name gets no read-only change, even though it derives from TextEdit.
            if (objControl.GetType().Name == "TextBox")
            {
                ((TextBox)objControl).ReadOnly = boolIsReadOnly;
            }
            else
            {
                if (objControl.GetType().Name == "TextEdit")
                {
                    ((TextEdit)objControl).Properties.ReadOnly = boolIsReadOnly;
                }
            }

        }

        //=======================================================================
        protected static void SetCommonProperties(Control objControl)
        {
            // Enabled is always written from the shared flag, even by the overload that sets only
            // the read-only flag.
            objControl.Enabled = boolIsEnabled;

            // Colours equal to the system defaults are skipped rather than applied. So after a
            // call with SystemColors.Window, a control that already has a custom back colour keeps
            // it.
            if (objBackClr != SystemColors.Window)
            {
                objControl.BackColor = objBackClr;
            }

            if (objForeClr != SystemColors.WindowText)
            {
                objControl.ForeColor = objForeClr;
            }
        }


        #endregion

        //*****************************
        // EMAIL RELATED METHODS
        //*****************************

        #region EMAIL-RELATED METHODS
        //==============================================================================
        // WHEN ENTERING AN EMAIL ADDRESS FIELD
        public static string GetWebFromEMail(string strEMailAddress)
        {
            // Returns an empty string when the input is blank, has no "@", or is null, because a
            // null input throws on Trim and the catch swallows it.
            string strRetVal = "";
            int intPosition = 0;

            try
            {
                strEMailAddress = strEMailAddress.Trim();

                if (strEMailAddress != "")
                {
                    // IF ONLY ONE PRIMARY EMAIL ADDRESS
                    // THEN GET A candidate web address
                    intPosition = strEMailAddress.IndexOf(",");

                    // When several addresses are separated by commas, only the first one is used.
                    if (intPosition > -1)
                    {
                        strEMailAddress = strEMailAddress.Substring(0, intPosition);
                    }

                    intPosition = strEMailAddress.IndexOf("@");

                    if (intPosition > -1)
                    {
                        strRetVal = "www." + strEMailAddress.Substring(intPosition + 1);
                    }
                }
            }
            catch
            {

            }

            return strRetVal;
        }

        #endregion


        #region COMBO-RELATED METHODS

        //==============================================================================
        // POPULATE COMBOBOX
        public static bool PopulateComboDistinct(System.Windows.Forms.ComboBox objCombo, string strTableName, string strFieldName)
        {
            // Fills a WinForms ComboBox with the distinct values of one column, sorted. It returns
            // true only when at least one row came back, and false on no rows or on any error.
            DataSet dsTemp = new DataSet();
            bool boolRetVal = false;

            // The table and column names are written into the SQL text. Column and table names
            // cannot be sent as SqlCommand parameters.
            string strQuery = "SELECT distinct " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strTemp;

            SqlConnection conPopulate = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand(strQuery, conPopulate);

            try
            {
                if (conPopulate.State == ConnectionState.Open)
                {
                    conPopulate.Close();
                }

                // The connection is opened explicitly, so Fill leaves it open, and it is closed
                // after the items are loaded.
                conPopulate.Open();
                da.Fill(dsTemp);
                // The old items are cleared only after Fill succeeds. On a query error the catch
                // runs first, so the combo keeps its previous list.
                objCombo.Items.Clear();

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr1 = dsTemp.Tables[0].Rows;

                    for (int i = 0; i <= dsTemp.Tables[0].Rows.Count - 1; ++i)
                    {
                        // Only the first column of each row is used. A database NULL becomes an
                        // empty item, because DBNull converts to an empty string.
                        strTemp = dr1[i][0].ToString(); //Converts Your column index value.
                        objCombo.Items.Add(strTemp.Trim());
                        boolRetVal = true;
                    }
                }

                // The current text survives only if it exactly matches one of the new items. For
                // example, "smith" is cleared when the only item is "Smith".
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();

                return boolRetVal;
            }
            catch
            {
                // On failure the connection and adapter are released and false is returned, with
                // the combo left as it was.
                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();
                return false;
            }
        }

        //==============================================================================
        // POPULATE COMBOBOX
        public static bool PopulateCombo(System.Windows.Forms.ComboBox objCombo, string strTableName, string strFieldName)
        {
            // Same as PopulateComboDistinct but without DISTINCT, so repeated column values appear
            // as repeated items.
            DataSet dsTemp = new DataSet();
            bool boolRetVal = false;

            string strQuery = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strTemp;

            SqlConnection conPopulate = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand(strQuery, conPopulate);

            try
            {
                if (conPopulate.State == ConnectionState.Open)
                {
                    conPopulate.Close();
                }

                conPopulate.Open();
                da.Fill(dsTemp);
                objCombo.Items.Clear();

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr1 = dsTemp.Tables[0].Rows;

                    for (int i = 0; i <= dsTemp.Tables[0].Rows.Count - 1; ++i)
                    {
                        strTemp = dr1[i][0].ToString(); //Converts Your column index value.
                        objCombo.Items.Add(strTemp.Trim());
                        boolRetVal = true;
                    }
                }

                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();

                return boolRetVal;
            }
            catch
            {
                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();
                return false;
            }
        }

        //==============================================================================
        // POPULATE COMBOBOX
        public static bool PopulateCombo(System.Windows.Forms.ComboBox objCombo, string strTableName, string strFieldName, bool WantBlankLine)
        {
            // Same as the plain PopulateCombo, but it can put an empty item first.
            DataSet dsTemp = new DataSet();
            bool boolRetVal = false;

            string strQuery = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strTemp;

            SqlConnection conPopulate = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand(strQuery, conPopulate);

            try
            {
                if (conPopulate.State == ConnectionState.Open)
                {
                    conPopulate.Close();
                }

                conPopulate.Open();
                da.Fill(dsTemp);
                objCombo.Items.Clear();

                if (WantBlankLine)
                {
                    // The blank item is added before the query rows and does not count toward the
                    // return value. A query with no rows still returns false even when this line
                    // runs.
                    objCombo.Items.Add("");
                }

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr1 = dsTemp.Tables[0].Rows;

                    for (int i = 0; i <= dsTemp.Tables[0].Rows.Count - 1; ++i)
                    {
                        strTemp = dr1[i][0].ToString(); //Converts Your column index value.
                        objCombo.Items.Add(strTemp.Trim());
                        boolRetVal = true;
                    }
                }

                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();

                return boolRetVal;
            }
            catch
            {
                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();
                return false;
            }
        }


        //==============================================================================
        // POPULATE COMBOBOX
        public static bool PopulateCombo(System.Windows.Forms.ComboBox objCombo, string strQry)
        {
            // Runs any SELECT text the caller supplies and fills the combo from its first column.
            // Table, column and ordering are all decided by the caller's query.
            DataSet dsTemp = new DataSet();
            bool boolRetVal = false;

            string strQuery = strQry;
            string strTemp;

            SqlConnection conPopulate = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand(strQuery, conPopulate);

            try
            {
                if (conPopulate.State == ConnectionState.Open)
                {
                    conPopulate.Close();
                }

                conPopulate.Open();
                da.Fill(dsTemp);
                objCombo.Items.Clear();

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr1 = dsTemp.Tables[0].Rows;

                    for (int i = 0; i <= dsTemp.Tables[0].Rows.Count - 1; ++i)
                    {
                        strTemp = dr1[i][0].ToString(); //Converts Your column index value.
                        objCombo.Items.Add(strTemp.Trim());
                        boolRetVal = true;
                    }
                }

                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();

                return boolRetVal;
            }
            catch
            {
                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();
                return false;
            }
        }

        //==============================================================================
        // POPULATE COMBOBOX
        public static bool PopulateComboDistinct(DevExpress.XtraEditors.ComboBoxEdit objCombo, string strTableName, string strFieldName)
        {

            // The DevExpress ComboBoxEdit counterpart of PopulateComboDistinct. It clears, fills
            // and checks the text against Properties.Items instead of Items.
            DataSet dsTemp = new DataSet();
            bool boolRetVal = false;

            string strQuery = "SELECT distinct " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strTemp;

            SqlConnection conPopulate = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand(strQuery, conPopulate);

            try
            {
                if (conPopulate.State == ConnectionState.Open)
                {
                    conPopulate.Close();
                }

                conPopulate.Open();
                da.Fill(dsTemp);
                objCombo.Properties.Items.Clear();

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr1 = dsTemp.Tables[0].Rows;

                    for (int i = 0; i <= dsTemp.Tables[0].Rows.Count - 1; ++i)
                    {
                        strTemp = dr1[i][0].ToString(); //Converts Your column index value.
                        objCombo.Properties.Items.Add(strTemp.Trim());
                        boolRetVal = true;
                    }
                }

                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();

                return boolRetVal;
            }
            catch
            {
                conPopulate.Close();
                conPopulate.Dispose();
                da.Dispose();
                return false;
            }
        }

        #endregion

        #region READ ONLY METHODS

        /// <summary>
        /// Walks the control tree depth-first. Each named child is disabled or locked according to
        /// its exact type name, and then its own children are processed. Controls with an empty
        /// Name, and everything inside them, are skipped.
        /// </summary>
        public static void MakeReadOnly(System.Windows.Forms.Control ParentControl)
        {
            int intCOunt = ParentControl.Controls.Count;

            for (int cnt = 0; cnt <= intCOunt - 1; ++cnt)
            {
                Control ctrl = ParentControl.Controls[cnt];

                // The recursive call is inside this check, so an unnamed container stops the walk
                // at that branch.
                if (ctrl.Name != "")
                {
                    string strType = ctrl.GetType().Name;

                    if (strType == "Panel")
                    {
                        // These casts keep the same object in ctrl. Panels get no change
                        // themselves and are only descended into.
                        ctrl = ctrl as Panel;
                    }

                    if (strType == "PanelControl")
                    {
                        ctrl = ctrl as DevExpress.XtraEditors.PanelControl;
                    }

                    if (strType == "Label")
                    {
                        ((Label)ctrl).Enabled = false;
                        ctrl = ctrl as Label;
                    }

                    if (strType == "LinkLabel")
                    {
                        ((LinkLabel)ctrl).Enabled = false;
                        ctrl = ctrl as LinkLabel;
                    }

                    if (strType == "GridControl")
                    {
                        // A grid is not disabled. Instead its default view is made non-editable,
                        // so it can still be scrolled and selected.
                        DevExpress.XtraGrid.GridControl GridCtrl = ctrl as DevExpress.XtraGrid.GridControl;
                        ((GridView)GridCtrl.DefaultView).OptionsBehavior.Editable = false;
                        ctrl = GridCtrl;
                    }

                    if (strType == "TextEdit")
                    {
                        ((TextEdit)ctrl).Enabled = false;
                        ctrl = ctrl as TextEdit;
                    }

                    if (strType == "DateEdit")
                    {
                        ((DateEdit)ctrl).Enabled = false;
                        DateEdit de = ctrl as DateEdit;
                        // The editor buttons are removed as well as disabling the control.
                        // MakeEnable puts the default buttons back.
                        de.Properties.Buttons.Clear();
                        ctrl = de;
                    }

                    if (strType == "MemoEdit")
                    {
                        ((MemoEdit)ctrl).Enabled = false;
                        ctrl = ctrl as MemoEdit;
                    }

                    if (strType == "LookUpEdit")
                    {
                        ((LookUpEdit)ctrl).Enabled = false;
                        ctrl = ctrl as LookUpEdit;
                    }

                    if (strType == "RadioButton")
                    {
                        ((RadioButton)ctrl).Enabled = false;
                        ctrl = ctrl as RadioButton;
                    }

                    if (strType == "TextBox")
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ctrl = ctrl as TextBox;
                    }

                    if (strType == "RichTextBox")
                    {
                        ((RichTextBox)ctrl).Enabled = false;
                        ctrl = ctrl as RichTextBox;
                    }

                    if (strType == "CheckedListBox")
                    {
                        ((CheckedListBox)ctrl).SelectionMode = SelectionMode.None;
                        ((CheckedListBox)ctrl).BackColor = SystemColors.Control;
                        // A CheckedListBox stays enabled, but selection is turned off and its
                        // background is set to the system control colour so it looks inactive.
                        ctrl = ctrl as CheckedListBox;
                    }

                    if (strType == "ComboBox")
                    {
                        // A plain ComboBox is only disabled. Its items and text stay as they were.
                        ctrl.Enabled = false;
                    }

                    if (strType == "CheckBox")
                    {
                        ((CheckBox)ctrl).Enabled = false;
                        ctrl = ctrl as CheckBox;
                    }

                    if (strType == "ComboBoxEdit")
                    {
                        ((ComboBoxEdit)ctrl).Enabled = false;
                        ctrl = ctrl as ComboBoxEdit;
                    }

                    if (strType == "CheckEdit")
                    {
                        ((CheckEdit)ctrl).Enabled = false;
                        ctrl = ctrl as CheckEdit;
                    }

                    if (strType == "CalcEdit")
                    {
                        ((CalcEdit)ctrl).Enabled = false;
                        CalcEdit ce = ctrl as CalcEdit;
                        // Like DateEdit above, the CalcEdit loses its editor buttons as well as
                        // being disabled.
                        ce.Properties.Buttons.Clear();
                        ctrl = ce;
                    }

                    if (strType == "SpinEdit")
                    {
                        ((SpinEdit)ctrl).Enabled = false;
                        SpinEdit se = ctrl as SpinEdit;
                        // The SpinEdit's spin buttons are cleared too. MakeEnable recreates only a
                        // default button set when it finds none.
                        se.Properties.Buttons.Clear();
                        ctrl = se;
                    }

                    if (strType == "TreeList")
                    {
                        ((TreeList)ctrl).Enabled = false;
                        ctrl = ctrl as TreeList;
                    }

                    if (strType == "ListBoxControl")
                    {
                        ((ListBoxControl)ctrl).Enabled = false;
                        ctrl = ctrl as ListBoxControl;
                    }
                    // REPEAT THE ROUTINE....uh oh! recursive method
                    // GET THE NEXT LEVEL CONTROLS IF THERE IS ANY
                    MakeReadOnly(ctrl);
                }
            }
        }

        #endregion

        #region ENABLE METHODS

        /// <summary>
        /// Reverses MakeReadOnly for only some of its types, walking the tree with the same
        /// named-control rule. A RadioButton, TextBox, RichTextBox, CheckBox, LinkLabel, TreeList,
        /// ListBoxControl, grid or CheckedListBox locked by MakeReadOnly stays locked after this
        /// call.
        /// </summary>
        public static void MakeEnable(System.Windows.Forms.Control ParentControl)
        {
            int intCOunt = ParentControl.Controls.Count;

            for (int cnt = 0; cnt <= intCOunt - 1; ++cnt)
            {
                Control ctrl = ParentControl.Controls[cnt];

                if (ctrl.Name != "")
                {
                    string strType = ctrl.GetType().Name;

                    if (strType == "Label")
                    {
                        ((Label)ctrl).Enabled = true;
                        ctrl = ctrl as Label;
                    }

                    if (strType == "TextEdit")
                    {
                        ((TextEdit)ctrl).Enabled = true;
                        ctrl = ctrl as TextEdit;
                    }

                    if (strType == "DateEdit")
                    {
                        ((DateEdit)ctrl).Enabled = true;
                        // Only a default button is created when none are present. Any extra
                        // buttons a control had before MakeReadOnly cleared them are not brought
                        // back.
                        DateEdit de = ctrl as DateEdit;
                        // The default buttons are restored when MakeReadOnly removed them, so a
                        // DateEdit, CalcEdit or SpinEdit gets its buttons back.
                        if (de.Properties.Buttons.Count == 0) de.Properties.CreateDefaultButton();
                        ctrl = de;
                    }

                    if (strType == "MemoEdit")
                    {
                        ((MemoEdit)ctrl).Enabled = true;
                        ctrl = ctrl as MemoEdit;
                    }

                    if (strType == "LookUpEdit")
                    {
                        ((LookUpEdit)ctrl).Enabled = true;
                        ctrl = ctrl as LookUpEdit;
                    }

                    if (strType == "ComboBox")
                    {
                        // The ComboBox is re-enabled without touching its items or text.
                        ctrl.Enabled = true;
                    }

                    if (strType == "ComboBoxEdit")
                    {
                        ((ComboBoxEdit)ctrl).Enabled = true;
                        ctrl = ctrl as ComboBoxEdit;
                    }

                    if (strType == "CheckEdit")
                    {
                        ((CheckEdit)ctrl).Enabled = true;
                        ctrl = ctrl as CheckEdit;
                    }

                    if (strType == "CalcEdit")
                    {
                        ((CalcEdit)ctrl).Enabled = true;
                        CalcEdit ce = ctrl as CalcEdit;
                        if (ce.Properties.Buttons.Count == 0) ce.Properties.CreateDefaultButton();
                        ctrl = ce;
                    }

                    if (strType == "SpinEdit")
                    {
                        ((SpinEdit)ctrl).Enabled = true;
                        SpinEdit se = ctrl as SpinEdit;
                        // The check for zero buttons means a SpinEdit that still has its buttons
                        // is not given a second set.
                        if (se.Properties.Buttons.Count == 0) se.Properties.CreateDefaultButton();
                        ctrl = se;
                    }

                    // REPEAT THE ROUTINE....uh oh! recursive method
                    // GET THE NEXT LEVEL CONTROLS IF THERE IS ANY
                    MakeEnable(ctrl);
                }
            }
        }

        #endregion

    }
}
