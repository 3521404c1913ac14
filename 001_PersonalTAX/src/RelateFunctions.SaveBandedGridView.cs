/*
 * Stores and restores DevExpress grid and tree-list layouts in the PTAXGridSettings table, keyed
 * by staff member, grid name, client and tax year. It also splits free-text full names into title,
 * first, middle, last and suffix parts, and applies bulk enable, read-only and style changes to
 * trees of Windows Forms controls. Saving a layout goes through a temporary XML file in the local
 * application data folder: the view writes its layout there, the file's text is read back, a count
 * query picks UPDATE or INSERT, and the file is deleted; restoring runs these steps in reverse.
 * SplitName leaves its results in shared static name fields that the GenerateFileAs overloads read
 * right after calling it. The SetControlStyle overloads likewise leave their flags and colours in
 * static fields for SetControlProperties and SetCommonProperties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        //	Function to save the layout of BandedGridC1 View

        public static void SaveBandedGridView(BandedGridView gvw_BandedGridView, string strGridName, int intClientID, int intPTaxYearID)
        {
            // Every failure, from writing the file to running the database calls, lands in the
            // catch below and is only shown in a message box; nothing is rethrown, so callers
            // cannot tell whether the layout was stored.
            try
            {
                int intRECCOUNT = 0;

                string mXMLFileName;
                string mXMLSettingsString;

                // The temporary file is in the per-user local application data folder and is named
                // from the current time; it only holds the layout long enough to turn it into a
                // string for the Settings column.
                mXMLFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                // SaveLayoutToXml writes the layout to that path, and the text ReadXMLFile returns
                // for the same path becomes the value stored below.
                gvw_BandedGridView.SaveLayoutToXml(mXMLFileName);
                mXMLSettingsString = RelateFunctions.ReadXMLFile(mXMLFileName);

                SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader objReader = null;

                // StaffID, ClientID and PTaxYearID are integers placed in the text, while GridName
                // goes through a parameter; together the four values identify one saved layout,
                // and the count decides between UPDATE and INSERT.
                string strSQLExisting = "Select count(*) as RECCOUNT from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();

                SqlCommand comm = new SqlCommand(strSQLExisting, objConn);
                comm.Parameters.AddWithValue("@GridName", strGridName);

                objConn.Open();
                objReader = comm.ExecuteReader();
                if (objReader.Read())
                {
                    // COUNT(*) returns one row whenever the query runs, so Read succeeds; the
                    // value goes through a string before Convert.ToInt32.
                    intRECCOUNT = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                objReader = null;
                // The connection is closed here and reopened below, and the same SqlCommand is
                // reused for the write by swapping its text and parameters.
                objConn.Close();


                string strSQL;
                // Any count above zero takes the UPDATE path; if several rows share the key, the
                // WHERE clause rewrites all of them with the new layout.
                if (intRECCOUNT > 0)
                {
                    strSQL = "UPDATE PTAXGridSettings set Settings = @Settings  where StaffID = @StaffID and GridName = @GridName and  ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                }
                else
                {
                    strSQL = "INSERT INTO PTAXGridSettings  (StaffID, GridName, Settings, ClientID, PTaxYearID)  VALUES (@StaffID, @GridName, @Settings, @ClientID, @PTaxYearID) ";
                }

                objConn.Open();

                // Clearing drops the @GridName parameter added for the count query, so each of the
                // five names below is declared once, with an explicit SQL type, for the new
                // statement.
                comm.Parameters.Clear();
                comm.CommandText = strSQL;
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StaffID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GridName", System.Data.SqlDbType.VarChar));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Settings", System.Data.SqlDbType.NText));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PTaxYearID", System.Data.SqlDbType.Int));

                comm.Parameters["@StaffID"].Value = BriteRel.StaffID;
                comm.Parameters["@GridName"].Value = strGridName;
                // The XML text is trimmed before it is stored; RestoreGridView trims it again when
                // reading.
                comm.Parameters["@Settings"].Value = mXMLSettingsString.ToString().Trim();
                comm.Parameters["@ClientID"].Value = intClientID;
                comm.Parameters["@PTaxYearID"].Value = intPTaxYearID;

                comm.ExecuteNonQuery();
                objConn.Close();

                comm.Dispose();
                objConn.Dispose();

                // Reached only when every step above succeeded; an exception jumps to the catch
                // with the file still on disk.
                if (System.IO.File.Exists(mXMLFileName))
                {
                    System.IO.File.Delete(mXMLFileName);
                }
            }
            catch (Exception ex)
            {
                // Shows the exception's message text and returns normally.
                MessageBox.Show(ex.Message);
            }
        }


        //	Function to restore the layout of GridView

        public static bool RestoreGridView(GridView gvw_GridView, string strGridName, int intClientID, int intPTaxYearID)
        {
            // Stays false for an empty grid name, for no matching row, for an empty Settings
            // value, or for any exception before the restore runs.
            bool boolReturnValue = false;
            try
            {
                SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader objReader = null;

                string mXMLFileName = "";

                string strXMLSettingsString = "";

                // An empty grid name skips the database and returns false; a null name throws here
                // and is caught below.
                if (strGridName.Length > 0)
                {
                    // Uses the same key as the save methods, with the integer IDs in the text and
                    // the grid name as a parameter; only the Settings column is read, never
                    // DefaultSettings.
                    SqlCommand comm = new SqlCommand("Select Settings from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString(), objConn);
                    comm.Parameters.AddWithValue("@GridName", strGridName);

                    objConn.Open();
                    objReader = comm.ExecuteReader();
                    // Only the first matching row is read; any other rows with the same key are
                    // ignored.
                    if (objReader.Read())
                    {
                        // ToString on a DBNull value gives an empty string, so a row whose
                        // Settings is null fails the length test and the method returns false.
                        strXMLSettingsString = objReader["Settings"].ToString().Trim();

                        if (strXMLSettingsString.Length > 0)
                        {
                            mXMLFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";

                            // The stored text is written back to a time-named file because the
                            // RestoreLayoutFromXml call used here takes a file path, not a string.
                            CreateXMLFile(mXMLFileName, strXMLSettingsString);
                            gvw_GridView.RestoreLayoutFromXml(mXMLFileName);

                            if (System.IO.File.Exists(mXMLFileName))
                            {
                                System.IO.File.Delete(mXMLFileName);
                            }

                            // Set only after RestoreLayoutFromXml has returned without throwing.
                            boolReturnValue = true;
                        }
                    }

                    // The cleanup is inside the name check because the reader and the command
                    // exist only in this branch.
                    objReader.Close();
                    objReader = null;
                    objConn.Close();
                    comm.Dispose();
                    objConn.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, and the method then returns whatever
                // boolReturnValue holds at that point.
                MessageBox.Show(ex.Message);
            }

            return boolReturnValue;
        }

        //	Function to save the layout of GridView

        public static void SaveGridView(GridView gvw_GridView, string strGridName, int intClientID, int intPTaxYearID)
        {
            // Does the same as SaveBandedGridView for a plain GridView and writes to the same
            // table and key, so a banded view and a plain view saved under one grid name, client
            // and year share a row.
            try
            {
                int intRECCOUNT = 0;
                string mXMLFileName;
                string mXMLSettingsString;

                mXMLFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                gvw_GridView.SaveLayoutToXml(mXMLFileName);
                mXMLSettingsString = RelateFunctions.ReadXMLFile(mXMLFileName);

                SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader objReader = null;

                // Counts the rows that already exist for this staff member, grid name, client and
                // tax year; a count above zero means the layout is updated in place.
                string strSQLExisting = "Select count(*) as RECCOUNT from PTaxgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();

                SqlCommand comm = new SqlCommand(strSQLExisting, objConn);
                comm.Parameters.AddWithValue("@GridName", strGridName);

                objConn.Open();
                objReader = comm.ExecuteReader();
                if (objReader.Read())
                {
                    intRECCOUNT = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection can run the write below.
                objReader.Close();
                objConn.Close();


                string strSQL;
                // Example: the first save for client 12 and year 3 finds a count of 0 and inserts;
                // a second save with the same values finds 1 and updates the Settings column.
                if (intRECCOUNT > 0)
                {
                    strSQL = "UPDATE PTaxGridSettings set Settings = @Settings  where StaffID = @StaffID and GridName = @GridName and  ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                }
                else
                {
                    strSQL = "INSERT INTO PTaxGridSettings (StaffID, GridName, Settings, ClientID, PTaxYearID) VALUES (@StaffID, @GridName, @Settings, @ClientID, @PTaxYearID) ";
                }

                objConn.Open();

                // Drops the count query's @GridName so the five write parameters can be declared
                // with explicit SQL types.
                comm.Parameters.Clear();
                comm.CommandText = strSQL;
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StaffID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GridName", System.Data.SqlDbType.VarChar));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Settings", System.Data.SqlDbType.NText));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PTaxYearID", System.Data.SqlDbType.Int));

                comm.Parameters["@StaffID"].Value = BriteRel.StaffID;
                comm.Parameters["@GridName"].Value = strGridName;
                comm.Parameters["@Settings"].Value = mXMLSettingsString.ToString().Trim();
                comm.Parameters["@ClientID"].Value = intClientID;
                comm.Parameters["@PTaxYearID"].Value = intPTaxYearID;

                comm.ExecuteNonQuery();
                // Runs only when the write above succeeded.
                if (System.IO.File.Exists(mXMLFileName))
                {
                    System.IO.File.Delete(mXMLFileName);
                }

                objConn.Close();

                comm.Dispose();
                objConn.Dispose();
            }
            catch (Exception ex)
            {
                // Shows the exception's message text and returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        //	Function to save the layout of Default Treelist Settings

        public static void SaveDefaultTreelistView(TreeList grd_TreeList, string strGridName)
        {
            // Stores a tree list's layout as the staff member's default for the grid name, using
            // ClientID 0 and PTaxYearID 0 instead of a real client and year, and writes it to
            // DefaultSettings instead of Settings; any failure is ignored without a message.
            try
            {
                int intRECCOUNT = 0;
                string mXMLFileName;
                string mXMLSettingsString;

                mXMLFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                grd_TreeList.SaveLayoutToXml(mXMLFileName);
                mXMLSettingsString = RelateFunctions.ReadXMLFile(mXMLFileName);

                SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader objReader = null;

                // The zero IDs written into the text match the 0 values bound to @ClientID and
                // @PTaxYearID below, so the count and the write address the same row.
                string strSQLExisting = "Select count(*) as RECCOUNT from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 ";

                SqlCommand comm = new SqlCommand(strSQLExisting, objConn);
                comm.Parameters.AddWithValue("@GridName", strGridName);

                objConn.Open();
                objReader = comm.ExecuteReader();
                if (objReader.Read())
                {
                    intRECCOUNT = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                objConn.Close();


                string strSQL;
                if (intRECCOUNT > 0)
                {
                    // The UPDATE changes only DefaultSettings, so any Settings value already in
                    // that row is kept.
                    strSQL = "UPDATE PTAXGridSettings set DefaultSettings = @DefaultSettings  where StaffID = @StaffID and GridName = @GridName and  ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                }
                else
                {
                    // The INSERT supplies no Settings value, and RestoreGridView reads only
                    // Settings.
                    strSQL = "INSERT INTO PTAXGridSettings (StaffID, GridName, DefaultSettings, ClientID, PTaxYearID)";
                    // No space separates the two pieces, which gives ")VALUES"; the closing
                    // parenthesis still separates the tokens, so the statement parses.
                    strSQL = strSQL + "VALUES (@StaffID, @GridName, @DefaultSettings, @ClientID, @PTaxYearID)";
                }

                // The order of clearing and opening does not matter, because nothing runs until
                // ExecuteNonQuery.
                comm.Parameters.Clear();
                objConn.Open();

                comm.CommandText = strSQL;
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StaffID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GridName", System.Data.SqlDbType.VarChar));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DefaultSettings", System.Data.SqlDbType.NText));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClientID", System.Data.SqlDbType.Int));
                comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PTaxYearID", System.Data.SqlDbType.Int));


                comm.Parameters["@StaffID"].Value = BriteRel.StaffID;
                comm.Parameters["@GridName"].Value = strGridName;
                comm.Parameters["@DefaultSettings"].Value = mXMLSettingsString.ToString().Trim();
                // Bound as 0 to match the literal zeros used in the count query.
                comm.Parameters["@ClientID"].Value = 0;
                comm.Parameters["@PTaxYearID"].Value = 0;

                comm.ExecuteNonQuery();
                if (System.IO.File.Exists(mXMLFileName))
                {
                    System.IO.File.Delete(mXMLFileName);
                }

                objConn.Close();

                comm.Dispose();
                objConn.Dispose();
            }
            catch (Exception)
            {
            }
        }

        //	Function to generate a file as string

        public static void GenerateFileAs(string strFullName, ComboBox objFileAs)
        {
            // SplitName fills the shared static name fields that the lines below read, so it must
            // run first, and nothing else may call it in between.
            SplitName(strFullName);
            string strFileAs = "";

            // Builds the natural-order form from the first, middle and last names and the suffix,
            // skipping empty parts and never using the title; for example "Mr John Paul Smith Jr"
            // gives "John Paul Smith Jr".
            strFileAs = strFirstName.Trim();

            if (strMiddleName.Trim().Length > 0)
                strFileAs = strFileAs + " " + strMiddleName.Trim();

            if (strLastName.Trim().Length > 0)
                strFileAs = strFileAs + " " + strLastName.Trim();


            if (strSuffix.Trim().Length > 0)
                strFileAs = strFileAs + " " + strSuffix.Trim();

            // The natural form is always added to the list, but it becomes the displayed text only
            // when the box is empty, so an existing choice is kept.
            if (strFileAs.Trim().Length > 0)
            {
                // Items are added without a duplicate check, so calling this twice with the same
                // name lists each form twice.
                objFileAs.Items.Add(strFileAs.Trim());

                if (objFileAs.Text == "")
                {
                    objFileAs.Text = strFileAs.Trim();
                }
            }

            // When GetWordCount reports more than one word, the surname-first form is added as
            // well; for the example above it is "Smith, John Paul", with the suffix left out.
            if (GetWordCount(strFileAs) > 1)
            {
                strFileAs = strLastName.Trim() + ", ";

                if (strFirstName.Trim().Length > 0)
                    strFileAs = strFileAs + strFirstName.Trim() + " ";

                if (strMiddleName.Trim().Length > 0)
                    strFileAs = strFileAs + strMiddleName.Trim();

                objFileAs.Items.Add(strFileAs.Trim());
            }
        }

        /// <summary>
        /// Works the same way as the ComboBox overload, but for a DevExpress ComboBoxEdit, whose
        /// list is in Properties.Items.
        /// </summary>
        public static void GenerateFileAs(string strFullName, ComboBoxEdit objFileAs)
        {
            SplitName(strFullName);
            string strFileAs = "";

            strFileAs = strFirstName.Trim();

            if (strMiddleName.Trim().Length > 0)
                strFileAs = strFileAs + " " + strMiddleName.Trim();

            if (strLastName.Trim().Length > 0)
                strFileAs = strFileAs + " " + strLastName.Trim();


            if (strSuffix.Trim().Length > 0)
                strFileAs = strFileAs + " " + strSuffix.Trim();

            if (strFileAs.Trim().Length > 0)
            {
                objFileAs.Properties.Items.Add(strFileAs.Trim());

                if (objFileAs.Text == "")
                {
                    objFileAs.Text = strFileAs.Trim();
                }
            }

            if (GetWordCount(strFileAs) > 1)
            {
                strFileAs = strLastName.Trim() + ", ";

                if (strFirstName.Trim().Length > 0)
                    strFileAs = strFileAs + strFirstName.Trim() + " ";

                if (strMiddleName.Trim().Length > 0)
                    strFileAs = strFileAs + strMiddleName.Trim();

                objFileAs.Properties.Items.Add(strFileAs.Trim());
            }
        }

        // build the first, middle, surnames and Title from Fullname

        public static void SplitName(string strFullName)
        {
            // Every output field is reset first, so parts from an earlier call never carry over
            // into this one.
            strFirstName = "";
            strMiddleName = "";
            strLastName = "";
            strSuffix = "";
            strTitle = "";
            // Holds the words found in the name, one per slot, from index 0 to intPos.
            string[] strName = new string[255];
            char[] mychar = new char[255];
            int intWords;

            bool boolHasSuffix = false;

            strFullName = strFullName.Trim();
            // The name is trimmed, so its last character is never a space, and the look-ahead at
            // mychar[i + 1] below stays inside the array.
            mychar = strFullName.Trim().ToCharArray(0, strFullName.Trim().Length);

            int intX = 0;
            int intPos = 0;
            int n = 0;
            int intTo = 0;
            string strWord;

            // Split the full name into its words
            for (int i = 0; i < mychar.Length; i++)
            {
                // A word ends at a space that is followed by a non-space; in a run of spaces, all
                // but the last stay on the end of the earlier word, so "Ann  Lee" yields "Ann "
                // and "Lee".
                if (mychar[i] == ' ' && mychar[i + 1] != ' ')
                {
                    strName[intPos] = strFullName.Substring(n, i - n);
                    n = i + 1;
                    intPos++;
                }
            }
            // The text after the last break is the final word; an empty name gives one empty word,
            // so intWords is never below 1.
            strName[intPos] = strFullName.Substring(n, strFullName.Length - n);
            intWords = intPos + 1;
            // now have all name parts

            intTo = intPos;
            // n is the first word and intTo the last word that can belong to the name proper; both
            // narrow as suffix and title words are removed.
            n = 0;

            // Determine which words contain suffixes
            for (int i = n; i < intWords; i++)
            {
                // Words are compared in upper case after the characters in trimchars are stripped,
                // so case and those characters do not affect the match.
                strWord = strName[i].ToString().ToUpper().Trim(trimchars);
                if (strWord == "JNR" | strWord == "JR" | strWord == "SNR" | strWord == "SR" | strWord == "I" | strWord == "II" | strWord == "III")
                {
                    // The suffix word and every word after it go into strSuffix, each followed by
                    // a space, and intX counts the words used up.
                    for (int j = i; j < intWords; j++)
                    {
                        strSuffix = strSuffix + strName[j].ToString() + " ";
                        intX = intX + 1;
                    }
                    // A suffix in the first word takes the whole name into strSuffix;
                    // boolHasSuffix then stays false and intX equals intWords, so the title and
                    // name steps are skipped, and "Jr Smith" gives the suffix "Jr Smith " and
                    // empty names.
                    if (i > 0)
                    {
                        // suffix not at position 1
                        boolHasSuffix = true;
                        n = 0;
                        // The name proper now ends at the word just before the suffix.
                        intTo = i - 1;
                    }
                    break;
                }
            }

            // Determine which words contain titles
            if (boolHasSuffix | intX < intWords)
            {
                // Searches only words n to intTo; the first title word found puts itself and every
                // word before it into strTitle, and the name proper then starts after it.
                for (int i = n; i <= intTo; i++)
                {
                    strWord = strName[i].ToString().ToUpper().Trim(trimchars);
                    if (strWord == "MR" | strWord == "MS" | strWord == "MISS" | strWord == "MRS" | strWord == "DR" | strWord == "PROF")
                    {
                        for (int j = 0; j <= i; j++)
                        {
                            strTitle = strTitle + strName[j].ToString() + " ";
                            intX = intX + 1;
                        }
                        n = i + 1;
                        // If the title used up every remaining word, clearing boolHasSuffix makes
                        // the next test skip the name step; "Mr Jr" ends with the title "Mr ", the
                        // suffix "Jr " and no names.
                        if (intX == intWords)
                        {
                            boolHasSuffix = false;
                        }
                        break;
                    }
                }
            }

            // add surname, middle & first name
            if (boolHasSuffix | intX < intWords)
            {
                int intThisWord = 0;
                // intThisWord is the number of words left for the first, middle and last names
                // once the title and suffix words are removed.
                intThisWord = intWords - intX;

                // With a title and one word left, that word is the last name ("Dr Lee" gives the
                // last name "Lee"); in every other case the first remaining word is the first
                // name, even when it is the only word and there is no title.
                if (strTitle.Length > 0)
                {
                    if (intThisWord == 1)
                    {
                        strLastName = strName[n].ToString();
                    }
                    else
                    {
                        strFirstName = strName[n].ToString();
                    }
                }
                else
                {
                    strFirstName = strName[n].ToString();
                }

                // Two remaining words become first and last; with three or more, the word at intTo
                // becomes the last name and every word between becomes the middle name.
                if (intThisWord > 1)
                {
                    if (intThisWord == 2)
                    {
                        // first and last name only
                        strLastName = strName[n + 1].ToString();
                    }
                    else
                    {
                        // middle
                        for (int i = n + 1; i < intTo; i++)
                        {
                            // Each middle word keeps a trailing space; GenerateFileAs trims the
                            // result when it uses it.
                            strMiddleName = strMiddleName + strName[i].ToString() + " ";
                        }
                        // Example: "Mr John Paul Smith Jr" has five words; the suffix sets intTo
                        // to 3 and the title sets n to 1, leaving intThisWord at 3, so the first
                        // name is "John", the middle "Paul " and the last "Smith".
                        strLastName = strName[intTo].ToString();
                    }
                }
            }
        }

        //	Function to recursively loop through a container and make all its children read only

        public static void MakeReadOnly(Control ParentControl)
        {
            // The child count is read once into i before looping, and children are visited by
            // index in Controls order.
            for (int i = ParentControl.Controls.Count, intCount = 0; intCount < i; intCount++)
            {
                Control objControl = ParentControl.Controls[intCount];
                // Unnamed controls are skipped along with everything inside them, because the
                // recursive call below is inside this test.
                if (objControl.Name != "")
                {
                    // Matching uses the exact runtime type name, so a subclass of a listed control
                    // is not changed, though it is still recursed into.
                    string strType = objControl.GetType().Name;

                    // Panels and PanelControls are not changed themselves; they only reach the
                    // recursive call so that their children are processed.
                    if (strType == "Panel")
                    {
                        objControl = objControl as Panel;
                    }
                    if (strType == "PanelControl")
                    {
                        objControl = objControl as DevExpress.XtraEditors.PanelControl;
                    }
                    if (strType == "Label")
                    {
                        (objControl as Label).Enabled = false;
                        objControl = objControl as Label;
                    }
                    if (strType == "LinkLabel")
                    {
                        (objControl as LinkLabel).Enabled = false;
                        objControl = objControl as LinkLabel;
                    }
                    if (strType == "GridControl")
                    {
                        // Grids are not disabled; instead, editing is turned off on the default
                        // view, which is read as a GridView.
                        DevExpress.XtraGrid.GridControl objGrid = objControl as DevExpress.XtraGrid.GridControl;
                        (objGrid.DefaultView as GridView).OptionsBehavior.Editable = false;
                        objControl = objGrid;
                    }
                    if (strType == "TextEdit")
                    {
                        (objControl as DevExpress.XtraEditors.TextEdit).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.TextEdit;
                    }
                    if (strType == "DateEdit")
                    {
                        (objControl as DevExpress.XtraEditors.DateEdit).Enabled = false;
                        DevExpress.XtraEditors.DateEdit objDateEdit = objControl as DevExpress.XtraEditors.DateEdit;
                        // Clearing the buttons removes them from the editor; MakeEnable puts the
                        // default buttons back.
                        objDateEdit.Properties.Buttons.Clear();
                        objControl = objDateEdit;
                    }
                    if (strType == "MemoEdit")
                    {
                        (objControl as DevExpress.XtraEditors.MemoEdit).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.MemoEdit;
                    }
                    if (strType == "LookUpEdit")
                    {
                        (objControl as DevExpress.XtraEditors.LookUpEdit).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.LookUpEdit;
                    }
                    if (strType == "RadioButton")
                    {
                        (objControl as RadioButton).Enabled = false;
                        objControl = objControl as RadioButton;
                    }
                    if (strType == "TextBox")
                    {
                        (objControl as TextBox).Enabled = false;
                        objControl = objControl as TextBox;
                    }
                    if (strType == "RichTextBox")
                    {
                        (objControl as RichTextBox).Enabled = false;
                        objControl = objControl as RichTextBox;
                    }
                    // A CheckedListBox stays enabled, but its selection is turned off and its
                    // background is set to the system control colour.
                    if (strType == "CheckedListBox")
                    {
                        (objControl as CheckedListBox).SelectionMode = SelectionMode.None;
                        (objControl as CheckedListBox).BackColor = SystemColors.Control;
                        objControl = objControl as CheckedListBox;
                    }
                    if (strType == "ComboBox")
                    {
                        (objControl as ComboBox).Enabled = false;
                        objControl = objControl as ComboBox;
                    }
                    if (strType == "CheckBox")
                    {
                        (objControl as CheckBox).Enabled = false;
                        objControl = objControl as CheckBox;
                    }
                    if (strType == "ComboBoxEdit")
                    {
                        (objControl as DevExpress.XtraEditors.ComboBoxEdit).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.ComboBoxEdit;
                    }
                    if (strType == "CheckEdit")
                    {
                        (objControl as DevExpress.XtraEditors.CheckEdit).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.CheckEdit;
                    }
                    if (strType == "CalcEdit")
                    {
                        (objControl as DevExpress.XtraEditors.CalcEdit).Enabled = false;
                        DevExpress.XtraEditors.CalcEdit objDateEdit = objControl as DevExpress.XtraEditors.CalcEdit;
                        // CalcEdit and SpinEdit lose their buttons in the same way as DateEdit
                        // above, and MakeEnable recreates them.
                        objDateEdit.Properties.Buttons.Clear();
                        objControl = objDateEdit;
                    }
                    if (strType == "SpinEdit")
                    {
                        (objControl as DevExpress.XtraEditors.SpinEdit).Enabled = false;
                        DevExpress.XtraEditors.SpinEdit objDateEdit = objControl as DevExpress.XtraEditors.SpinEdit;
                        objDateEdit.Properties.Buttons.Clear();
                        objControl = objDateEdit;
                    }
                    if (strType == "TreeList")
                    {
                        (objControl as DevExpress.XtraTreeList.TreeList).Enabled = false;
                        objControl = objControl as DevExpress.XtraTreeList.TreeList;
                    }
                    if (strType == "ListBoxControl")
                    {
                        (objControl as DevExpress.XtraEditors.ListBoxControl).Enabled = false;
                        objControl = objControl as DevExpress.XtraEditors.ListBoxControl;
                    }

                    // Recurses into every named child, whether or not its type matched, so nested
                    // containers at any depth are covered.
                    MakeReadOnly(objControl);
                }
            }
        }

        //	Function to recursively loop through a container and enable all its children

        public static void MakeEnable(Control ParentControl)
        {
            // Walks the tree the same way as MakeReadOnly, with the same skipping of unnamed
            // controls and the same exact type-name matching.
            for (int i = ParentControl.Controls.Count, intCount = 0; intCount < i; intCount++)
            {
                Control objControl = ParentControl.Controls[intCount];
                if (objControl.Name != "")
                {
                    string strType = objControl.GetType().Name;
                    // Only the types tested below are switched back on; a type that only
                    // MakeReadOnly handles keeps its current state, though its children are still
                    // visited.
                    if (strType == "Label")
                    {
                        (objControl as Label).Enabled = true;
                        objControl = objControl as Label;
                    }
                    if (strType == "TextEdit")
                    {
                        (objControl as DevExpress.XtraEditors.TextEdit).Enabled = true;
                        objControl = objControl as DevExpress.XtraEditors.TextEdit;
                    }
                    if (strType == "DateEdit")
                    {
                        (objControl as DevExpress.XtraEditors.DateEdit).Enabled = true;
                        DevExpress.XtraEditors.DateEdit objDateEdit = objControl as DevExpress.XtraEditors.DateEdit;
                        // The default button is created only when none exist, so calling this on
                        // an editor that still has its buttons does not add another.
                        if (objDateEdit.Properties.Buttons.Count == 0) objDateEdit.Properties.CreateDefaultButton();
                        objControl = objDateEdit;
                    }
                    if (strType == "MemoEdit")
                    {
                        (objControl as DevExpress.XtraEditors.MemoEdit).Enabled = true;
                        objControl = objControl as DevExpress.XtraEditors.MemoEdit;
                    }
                    if (strType == "LookUpEdit")
                    {
                        (objControl as DevExpress.XtraEditors.LookUpEdit).Enabled = true;
                        objControl = objControl as DevExpress.XtraEditors.LookUpEdit;
                    }
                    if (strType == "ComboBox")
                    {
                        (objControl as ComboBox).Enabled = true;
                        objControl = objControl as ComboBox;
                    }
                    if (strType == "ComboBoxEdit")
                    {
                        (objControl as DevExpress.XtraEditors.ComboBoxEdit).Enabled = true;
                        objControl = objControl as DevExpress.XtraEditors.ComboBoxEdit;
                    }
                    if (strType == "CheckEdit")
                    {
                        (objControl as DevExpress.XtraEditors.CheckEdit).Enabled = true;
                        objControl = objControl as DevExpress.XtraEditors.CheckEdit;
                    }
                    if (strType == "CalcEdit")
                    {
                        (objControl as DevExpress.XtraEditors.CalcEdit).Enabled = true;
                        DevExpress.XtraEditors.CalcEdit objDateEdit = objControl as DevExpress.XtraEditors.CalcEdit;
                        if (objDateEdit.Properties.Buttons.Count == 0) objDateEdit.Properties.CreateDefaultButton();
                        objControl = objDateEdit;
                    }
                    if (strType == "SpinEdit")
                    {
                        (objControl as DevExpress.XtraEditors.SpinEdit).Enabled = true;
                        DevExpress.XtraEditors.SpinEdit objDateEdit = objControl as DevExpress.XtraEditors.SpinEdit;
                        if (objDateEdit.Properties.Buttons.Count == 0) objDateEdit.Properties.CreateDefaultButton();
                        objControl = objDateEdit;
                    }
                    MakeEnable(objControl);
                }
            }
        }

        //	Function that converts an object to double safely

        public static double ConvertToDouble(object strValue)
        {
            double dblValue = 0;
            try
            {
                dblValue = Convert.ToDouble(strValue);
            }
            catch
            {
                //  object returned could not be converted to double
            }
            return dblValue;
        }	//	End Convert To Double

        //	Function to set focus to a control if it does not already have focus and is enabled

        public static void SetFocus(Control objControl)
        {
            // Focus is called only when neither the control nor any of its children already has
            // focus and the control is enabled; otherwise nothing happens.
            if (!objControl.ContainsFocus)
            {
                if (objControl.Enabled)
                {
                    objControl.Focus();
                }
            }
        }

        //	Function to set control's style - for specific properties

        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled, Color objBackColor,
            Color objForeColor)
        {
            // The arguments are kept in static fields that SetControlProperties and
            // SetCommonProperties read, rather than being passed along.
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;
            objBackClr = objBackColor;
            objForeClr = objForeColor;

            SetControlProperties(objControl);
        }

        //	Function to set control's style - for specific properties

        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled, Color objBackColor)
        {
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;
            // The back colour stored here is SystemColors.Window, which SetCommonProperties treats
            // as no change, and the fore colour field keeps whatever an earlier call stored.
            objBackClr = SystemColors.Window;

            SetControlProperties(objControl);
        }

        //	Function to set control's style - for specific properties

        public static void SetControlStyle(Control objControl, bool boolReadOnly)
        {
            // Only the read-only flag is updated; the enabled flag and both colours keep what an
            // earlier SetControlStyle call stored, and SetCommonProperties still applies them.
            boolIsReadOnly = boolReadOnly;

            SetControlProperties(objControl);
        }

        //	Function to set control's style - for specific properties

        public static void SetControlStyle(Control objControl, bool boolReadOnly, bool boolEnabled)
        {
            // The colour fields keep their earlier values and are applied again by
            // SetCommonProperties.
            boolIsReadOnly = boolReadOnly;
            boolIsEnabled = boolEnabled;

            SetControlProperties(objControl);
        }

        //	Function that sets a controls properties

        protected static void SetControlProperties(Control objControl)
        {
            //	set the common properties

            SetCommonProperties(objControl);

            // just make readonly

            if (objControl.GetType().Name == "TextBox")
            {
                (objControl as TextBox).ReadOnly = boolIsReadOnly;
            }
            else if (objControl.GetType().Name == "TextEdit")
            {
                (objControl as TextEdit).Properties.ReadOnly = boolIsReadOnly;
            }
        }	//	End of Set Control Style

        //	Function that sets a controls common properties

        protected static void SetCommonProperties(Control objControl)
        {
            // Enabled is always set from the stored flag, whichever overload ran.
            objControl.Enabled = boolIsEnabled;

            // SystemColors.Window for the back colour and SystemColors.WindowText for the fore
            // colour act as markers meaning the control's current colour is kept.
            if (objBackClr != SystemColors.Window)
            {
                objControl.BackColor = objBackClr;
            }
            if (objForeClr != SystemColors.WindowText)
            {
                objControl.ForeColor = objForeClr;
            }
        }	//	End of Set Common Properties

        public static string GetWebFromEMail(string strEMailAddress)
        {
            string strWebAddress = "";
            int intComma = 0;

            try
            {
                // A null address throws on Trim and is caught, so an empty string is returned.
                strEMailAddress = strEMailAddress.Trim();
                if (strEMailAddress != "")
                {
                    // Only the text before the first comma is used, so in a list of addresses the
                    // first one decides the result.
                    intComma = strEMailAddress.IndexOf(",");
                    if (intComma > -1)
                    {
                        strEMailAddress = strEMailAddress.Substring(0, intComma);
                    }
                    intComma = strEMailAddress.IndexOf("@");
                    if (intComma > -1)
                    {
                        strWebAddress = "www." + strEMailAddress.Substring(intComma + 1);
                    }
                }
            }

            catch
            {
            }

            return strWebAddress;
        }	//	End of GetWeb From Email

        //	Function to populate a combobox with records from a table

        public static bool PopulateComboDistinct(ComboBox objCombo, string strTableName, string strFieldName)
        {
            DataSet objDataSet = new DataSet();
            bool boolIsPopulated = false;

            // The table and field names go into the SQL text exactly as given, the results are
            // sorted by the field, and DISTINCT removes repeated values.
            string strSQL = "SELECT distinct " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strContent;
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter objRelateAdapter = new SqlDataAdapter();

            objRelateAdapter.SelectCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();

                // Fill runs before Items.Clear, so if the query fails the combo keeps its old
                // items and the catch returns false.
                objRelateAdapter.Fill(objDataSet);
                objCombo.Items.Clear();

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection rowCollection = objDataSet.Tables[0].Rows;

                    for (int i = 0; i <= objDataSet.Tables[0].Rows.Count - 1; i++)
                    {
                        // Only the first column is read, and a DBNull value becomes an empty item
                        // after ToString.
                        strContent = rowCollection[i][0].ToString();
                        objCombo.Items.Add(strContent.Trim());

                        // Becomes true once any row is added; an empty result still clears the
                        // list and returns false.
                        boolIsPopulated = true;
                    }
                }
                // If the current text is not in the new list it is blanked, so right after filling
                // the combo shows only one of its items or nothing.
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                objConn.Close();
                objConn.Dispose();
                objRelateAdapter.Dispose();
                return boolIsPopulated;
            }
            catch
            {
                // On any failure the connection and adapter are still closed and disposed, and
                // false is returned.
                objConn.Close();
                objConn.Dispose();
                objRelateAdapter.Dispose();
                return false;
            }
        }	//	End of PopulateComboDistinct Function

        //	Function to populate a combobox with records from a table

        public static bool PopulateCombo(ComboBox objCombo, string strTableName, string strFieldName)
        {
            DataSet objDataSet = new DataSet();
            bool boolIsPopulated = false;

            // Works the same way as PopulateComboDistinct but without DISTINCT, so a value appears
            // once for each row that holds it.
            string strSQL = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strContent;
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter objRelateAdapter = new SqlDataAdapter();

            objRelateAdapter.SelectCommand = new SqlCommand(strSQL, objConn);


            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();

                objRelateAdapter.Fill(objDataSet);
                objCombo.Items.Clear();

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection rowCollection = objDataSet.Tables[0].Rows;

                    for (int i = 0; i <= objDataSet.Tables[0].Rows.Count - 1; i++)
                    {
                        strContent = rowCollection[i][0].ToString();
                        objCombo.Items.Add(strContent.Trim());

                        boolIsPopulated = true;
                    }
                }
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                objConn.Close();
                objConn.Dispose();
                objRelateAdapter.Dispose();
                return boolIsPopulated;
            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objRelateAdapter.Dispose();
                return false;
            }
        }	//	End of PopulateCombo Function
    }
}
