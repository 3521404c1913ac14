/*
 * Displays one address and the records that refer to it. The constructor loads the address through
 * Address1, writes a one-line summary to lbl_Address and starts a print text in the hidden
 * red_Print memo. ShowAddressDetail then runs a single UNION query across clients, staff, bankers,
 * solicitors, offices, tax offices and VAT offices. It turns each returned row into a sentence
 * such as "Business address of ..." and adds that sentence to the list box and to the print text.
 * AddressID must be set before ShowAddressDetail runs, because the query parameter and every slot
 * comparison use it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Personal_TAX
{
    /// <summary>
    /// The dialog is fixed-size with no minimize or maximize box, and its Close button returns
    /// DialogResult.Cancel. All of its content is built in the constructor, before the form is
    /// shown.
    /// </summary>
    public class frm_AddressDetailDlg : frm_Master
    {
        private DevExpress.XtraEditors.PanelControl pnl_Bottom;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private System.ComponentModel.IContainer components;
        private int AddressID;
        /// <summary>
        /// Write-only property that only stores the connection in sqlConn. ShowAddressDetail sets
        /// it from BriteRel.Conn before building its command.
        /// </summary>
        SqlConnection Connection { set { sqlConn = value; } }
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.PanelControl pnl_Top;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Receives the summary built in strAddr: the street lines joined on one line, then a
        /// second line of labelled city, county, post code and country parts.
        /// </summary>
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        /// <summary>
        /// Shows one sentence per use of the address, each followed by an empty item that acts as a
        /// visual gap.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl txt_AddrDetails;
        /// <summary>
        /// Hidden memo used only as a text buffer for printing. The constructor writes the heading
        /// and address block, and ShowAddressDetail appends each use sentence.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit red_Print;
        private System.Drawing.Printing.PrintDocument printDoc_Addr;
        private System.Windows.Forms.PrintDialog printdlg_Addr;
        private SqlConnection sqlConn;
        private int intFirstChar;


        /// <summary>
        /// Order matters here. InitializeComponent must run first so the panels, label and memo
        /// exist. The address block has to be written into red_Print before ShowAddressDetail
        /// appends to it. The read-only switch comes last, after every control has been filled.
        /// </summary>
        public frm_AddressDetailDlg(int intAddrID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Now read the Address and store details to screen

            AddressID = intAddrID;
            pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // Two texts are built side by side from the same fields. strAddr is the on-screen
            // summary with " - " labels, and red_Print is the printed block with one field per
            // line.
            string strAddr = "";
            Address1 tblAddr = new Address1();
            tblAddr.Connection = BriteRel.Conn;
            tblAddr.ID = AddressID;
            // FetchData returning false sends control to the else branch. The label stays empty
            // and red_Print keeps the empty EditValue set by the designer, but the usage list is
            // still built below.
            if (tblAddr.FetchData())
            {

                // Print page is built up with many \t(tabs - 5 spaces)
                red_Print.Text = "";
                // BriteRel.MELRILIXVersion chooses which of two heading lines starts the printout.
                // Both branches then add the same "Address:\t" prefix.
                if (BriteRel.MELRILIXVersion  )
                {
                    red_Print.Text = "Harbourline Publishing - Personal Tax Address Details:\n\n\n";
                    red_Print.Text = red_Print.Text + "Address:\t";
                }
                else
                {
                    red_Print.Text = "Brightmoor Systems - Personal Tax Address Details:\n\n\n";
                    red_Print.Text = red_Print.Text + "Address:\t";
                }




                // strAddr starts with Address11 even if it is blank; the Trim calls below remove
                // the leading space that would leave. Example: Address11 "1 High St", Address12
                // "", Address13 "Northtown", City "Anytown", County "", PostCode "AB1 2CD",
                // Country "UK" gives "1 High St Northtown\nCity - Anytown, Post Code - AB1 2CD,
                // Country - UK".
                strAddr = tblAddr.Address11.Trim();
                if (tblAddr.Address11.Trim() != "")
                {
                    // Each printed field ends with a newline plus spaces and a tab, so the next
                    // field lines up under the first one, after the "Address:\t" label.
                    red_Print.Text = red_Print.Text + tblAddr.Address11.Trim() + "\n       \t";
                }
                if (tblAddr.Address12.Trim().Length > 0)
                {
                    strAddr = strAddr.Trim() + " " + tblAddr.Address12.Trim();
                    red_Print.Text = red_Print.Text + tblAddr.Address12.Trim() + "\n       \t";
                }
                if (tblAddr.Address13.Trim().Length > 0)
                {
                    strAddr = strAddr.Trim() + " " + tblAddr.Address13.Trim();
                    red_Print.Text = red_Print.Text + tblAddr.Address13.Trim() + "\n       \t";
                }
                // The line break after the street part is added only when at least one street line
                // exists. Otherwise the city part starts the label text directly.
                if (strAddr.Trim().Length > 0)
                {
                    strAddr = strAddr.Trim() + "\n";
                }
                if (tblAddr.City1.Trim().Length > 0)
                {
                    strAddr = strAddr + "City - " + tblAddr.City1.Trim() + ", ";
                    red_Print.Text = red_Print.Text + "City:          " + tblAddr.City1.Trim() + "\n       \t";
                }
                if (tblAddr.County1.Trim().Length > 0)
                {
                    strAddr = strAddr + "County - " + tblAddr.County1.Trim() + ", ";
                    red_Print.Text = red_Print.Text + "County:      " + tblAddr.County1.Trim() + "\n       \t";
                }
                if (tblAddr.PostCode1.Trim().Length > 0)
                {
                    strAddr = strAddr + "Post Code - " + tblAddr.PostCode1.Trim() + ", ";
                    red_Print.Text = red_Print.Text + "Post Code:  " + tblAddr.PostCode1.Trim() + "\n       \t";
                }
                if (tblAddr.Country1.Trim().Length > 0)
                {
                    strAddr = strAddr + "Country - " + tblAddr.Country1.Trim();
                    // The country line ends with a blank line instead of the continuation indent,
                    // which closes the address block before the heading below.
                    red_Print.Text = red_Print.Text + "Country:     " + tblAddr.Country1.Trim() + "\n\n";
                }
                lbl_Address.Text = strAddr;
                // This heading is added only after a successful fetch. On failure the printout
                // holds just the use sentences.
                red_Print.Text = red_Print.Text + "This address is used by the following entities:\n\n";
            }

            else
            {
                // Reports the failure using the error text kept by Address1 after FetchData.
                RelateMessage.ShowException("Read Address", tblAddr.ErrorMsg);
            }
            //Display details

            ShowAddressDetail();
            // When BriteRel.CheckOut is exactly "Yes", the form is made read-only and printing is
            // hidden. A list that has already been built stays visible.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                btn_Print.Visible = false;
            }

        }

        /// <summary>
        /// Runs one query for all the records that refer to AddressID, then maps each row's source
        /// and matching slot to a sentence. It fills both txt_AddrDetails and the tail of
        /// red_Print.
        /// </summary>
        private void ShowAddressDetail()
        {


            DataSet Addr = new DataSet();
            DataTable tblAddrUses = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            Cursor.Current = Cursors.WaitCursor;
            string strAddrUses = "";
            // Each UNION branch returns the same eight columns in the same order: ID, Source,
            // Code, Name, ParentName, and three address slots. The row loop reads them by
            // position. Plain UNION drops identical rows, so an entity that matches through
            // several slots appears once.
            strAddrUses = "SELECT C.ID, 'Client' As Source, ";
            strAddrUses = strAddrUses + "C.Code, N.Name, C.ClientType As ParentName, C.AddrID1, C.AddrID2, C.AddrID3 ";
            strAddrUses = strAddrUses + "From Client C  Inner Join ";
            strAddrUses = strAddrUses + "Name N On C.NameID = N.ID ";
            // The left join lets a client match through its personal-info address slots as well as
            // its own three. Only client columns are selected, so several matching personal-info
            // rows still collapse to one row.
            strAddrUses = strAddrUses + "Left Join PTAXPersonalInfo PP On C.ID = PP.ClientID ";
            strAddrUses = strAddrUses + "Where PP.AddrID1=@AddrID or PP.AddrID2=@AddrID or ";
            strAddrUses = strAddrUses + "C.AddrID1 = @AddrID Or C.AddrID2 = @AddrID or C.AddrID3 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT S.ID, 'Staff' As Source, ";
            strAddrUses = strAddrUses + "S.Code, S.Name, '' As ParentName, ";
            // Staff has only two slots, so a constant 0 fills the third column to keep the column
            // count equal across the UNION.
            strAddrUses = strAddrUses + "S.AddrID1, S.AddrID2, 0 As AddrID3 From Staff S ";
            strAddrUses = strAddrUses + "Where S.AddrID1 = @AddrID Or S.AddrID2 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT B.ID, 'Banker' As Source, ";
            // For bankers, the sort code fills Code and the branch name fills ParentName. The
            // banker sentence later reads both back from those columns.
            strAddrUses = strAddrUses + "B.SortCode As Code, N.Name, B.BranchName As ParentName, ";
            strAddrUses = strAddrUses + "B.AddrID1, B.AddrID2, B.AddrID3 ";
            strAddrUses = strAddrUses + "From Banker B Inner Join Name N On B.NameID = N.ID ";
            strAddrUses = strAddrUses + "Where B.AddrID1 = @AddrID Or B.AddrID2 = @AddrID or B.AddrID3 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT S.ID, 'Solicitor' As Source, ";
            strAddrUses = strAddrUses + "'' As Code, N.Name, '' As ParentName, ";
            strAddrUses = strAddrUses + "S.AddrID1, S.AddrID2, S.AddrID3 ";
            strAddrUses = strAddrUses + "From Solicitor S Inner Join Name N On S.NameID = N.ID ";
            strAddrUses = strAddrUses + "Where S.AddrID1 = @AddrID Or S.AddrID2 = @AddrID or S.AddrID3 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT O.ID, 'Office' As Source, ";
            // Office has no name join, so its Description is returned in the Name column.
            strAddrUses = strAddrUses + "'' As Code, O.Description As Name, '' As ParentName, ";
            strAddrUses = strAddrUses + "O.AddrID1, O.AddrID2, O.AddrID3 ";
            strAddrUses = strAddrUses + "From Office O ";
            strAddrUses = strAddrUses + "Where O.AddrID1 = @AddrID Or O.AddrID2 = @AddrID or O.AddrID3 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT O.ID, 'TaxOffice' As Source, ";
            strAddrUses = strAddrUses + "'' As Code, N.Name, '' As ParentName, ";
            strAddrUses = strAddrUses + "O.AddrID1, O.AddrID2, O.AddrID3 ";
            strAddrUses = strAddrUses + "From TaxOffice O Inner Join Name N On O.NameID = N.ID ";
            strAddrUses = strAddrUses + "Where O.AddrID1 = @AddrID Or O.AddrID2 = @AddrID or O.AddrID3 = @AddrID ";
            strAddrUses = strAddrUses + "Union ";
            strAddrUses = strAddrUses + "SELECT V.ID, 'VATOffice' As Source, ";
            strAddrUses = strAddrUses + "'' As Code, N.Name, '' As ParentName, ";
            strAddrUses = strAddrUses + "V.AddrID1, V.AddrID2, V.AddrID3 ";
            strAddrUses = strAddrUses + "From VATOffice V Inner Join Name N On V.NameID = N.ID ";
            strAddrUses = strAddrUses + "Where V.AddrID1 = @AddrID Or V.AddrID2 = @AddrID or V.AddrID3 = @AddrID ";

            // Any open connection is closed so that Fill opens and closes it itself. The finally
            // block closes it again in every case.
            Connection = BriteRel.Conn;
            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }
            da.SelectCommand = new SqlCommand(strAddrUses, sqlConn);
            // A single int parameter serves every @AddrID reference in all seven branches.
            da.SelectCommand.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
            da.SelectCommand.Parameters["@AddrID"].Value = AddressID;
            // Open connection and run Query
            try
            {
                da.Fill(Addr);
                tblAddrUses = Addr.Tables[0];
            }
            catch (SqlException SQlexc)
            {
                // After a SqlException the finally block still runs, and then the method returns.
                // The list is left uncleared and no use sentences are added to the print text.
                RelateMessage.ShowException("Get Address Detail", SQlexc.Message.ToString());
                return;
            }

            finally
            {
                sqlConn.Close();
                da.Dispose();
                Addr.Dispose();
            }

            // The list is cleared only after a successful query, so a repeat call replaces the
            // entries rather than adding to them.
            txt_AddrDetails.Items.Clear();
            // Column positions match the select list: 0 is ID, 1 Source, 2 Code, 3 Name, 4
            // ParentName, 5 the first address slot and 6 the second. The third slot, position 7,
            // is never read.
            int intID = 0;
            int intSource = 1;
            int intCode = 2;
            int intName = 3;
            int intPName = 4;
            int intBusAddr = 5;
            int intOtherAddr = 6;
            int intOtherAddr2 = 5;
            string strDetails = "";

            string strSource;
            string strCode;
            string strAName;
            string strPName;
            int intBusAdd;
            int intOtherAdd;
            int intOtherAdd2;
            int intRecID = 0;
            DataRowCollection tblRows = tblAddrUses.Rows;
            int intFields = tblAddrUses.Columns.Count;
            int intRows = tblRows.Count;
            int intAddr;

            // Rows are handled in the order the query returns them. The query has no ORDER BY, so
            // that order is not fixed.
            for (int i = 0; i <= intRows - 1; i++)
            {
                DataRow tblRow = (DataRow)tblRows[i];
                intRecID = int.Parse(tblRow[intID].ToString());
                // A NULL slot turns into "" through DBNull.ToString. int.Parse then throws, and
                // the catch stores 0. A slot holding 42 parses to 42.
                try { intBusAdd = int.Parse(tblRow[intBusAddr].ToString()); }
                catch { intBusAdd = 0; }
                try { intOtherAdd = int.Parse(tblRow[intOtherAddr].ToString()); }
                catch { intOtherAdd = 0; }
                try { intOtherAdd2 = int.Parse(tblRow[intOtherAddr2].ToString()); }
                catch { }

                // Every text column is trimmed before the comparisons below, so padded values such
                // as "Client " still match.
                strSource = tblRow[intSource].ToString().Trim();
                strCode = tblRow[intCode].ToString().Trim();
                strAName = tblRow[intName].ToString().Trim();
                strPName = tblRow[intPName].ToString().Trim();
                intAddr = 0;
                if (strSource == "Client")
                {
                    // A client with both of its own first two slots at 0 matched through its third
                    // slot or its personal-info row. Its id is looked up by code, with single
                    // quotes doubled for the literal, and passed to GetAddressFromPTAX. A result
                    // of 1 or 2 moves AddressID into the business or other slot. A client with
                    // either slot filled skips this lookup.
                    if (intBusAdd == 0 && intOtherAdd == 0)
                    {
                        intAddr = RelateFunctions.GetAddressFromPTAX(AddressID, RelateFunctions.GetID("Client", " Where code = '" + strCode.Replace("'", "''") + "'"));
                        if (intAddr == 1)
                        {
                            // initials address1 is different to address1 on clie
                            intBusAdd = AddressID;
                        }
                        if (intAddr == 2)
                        {
                            // intAddr address2 is different to address2 on clie
                            intOtherAdd = AddressID;
                        }

                    }
                    // Worked cases for clients. A first slot equal to AddressID gives "Business
                    // address of". A direct match on the second slot leaves intAddr at 0 and gives
                    // "Billing address of". A second-slot match set by a GetAddressFromPTAX result
                    // of 2 gives "Residential address of". Anything else, including a third-slot
                    // match, gives "Registered Office/Other address of".
                    if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                    else
                    {
                        if (AddressID == intOtherAdd)
                        {
                            if (intAddr != 0)
                            {
                                strDetails = "Residential address of ";
                            }
                            else
                            {
                                strDetails = "Billing address of ";
                            }
                            intAddr = 0;
                        }
                        else
                        {
                            strDetails = "Registered Office/Other address of ";
                        }
                    }
                    // For clients, ParentName holds ClientType, so an entry reads "<prefix><client
                    // type>  - <name> (<code>)". The code in brackets is left out when Code is
                    // empty.
                    strDetails = strDetails + strPName + "  - " + strAName + " ";
                    if (strCode.Length > 0)
                    {
                        strDetails = strDetails + "(" + strCode + ")";
                    }
                }
                else
                {
                    // For staff, a match on the first slot is the home address. Any other match is
                    // reported as away, which covers the second slot.
                    if (strSource == "Staff")
                    {
                        // Business is Home, Other is Away
                        if (AddressID == intBusAdd) { strDetails = "Home address of "; }
                        else
                        {
                            strDetails = "Away address of ";
                        }
                        // The staff code is always bracketed, even when empty, unlike the client
                        // code.
                        strDetails = strDetails + "Staff  - " + strAName + " (" + strCode + ")";

                    }
                    else
                    {
                        if (strSource == "Officers")
                        {
                            if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                            else
                            {
                                strDetails = "Other address of ";
                            }
                            strDetails = strDetails + "Officers  - " + strAName;

                        }
                        else
                        {
                            // For bankers, solicitors, tax offices and VAT offices the pattern is
                            // the same. The first slot is Business, the second is Other-1, and
                            // anything else, which is the third slot, is Other-2.
                            if (strSource == "Banker")
                            {
                                if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                else
                                {
                                    if (AddressID == intOtherAdd)
                                    {
                                        strDetails = "Other-1 address of ";
                                    }
                                    else
                                    {
                                        strDetails = "Other-2 address of ";
                                    }
                                }
                                // Example: a banker row with Name "X", ParentName "Main St" and
                                // Code "12-34-56", matched on slot 1, gives "Business address of
                                // Banker  - X of Main St Branch Sort Code 12-34-56".
                                strDetails = strDetails + "Banker  - " + strAName + " of " + strPName + " Branch";
                                if (strCode.Length > 0)
                                {
                                    strDetails = strDetails + " Sort Code " + strCode;
                                }

                            }
                            else
                            {
                                if (strSource == "Solicitor")
                                {
                                    if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                    else
                                    {
                                        if (AddressID == intOtherAdd)
                                        {
                                            strDetails = "Other-1 address of ";
                                        }
                                        else
                                        {
                                            strDetails = "Other-2 address of ";
                                        }
                                    }
                                    strDetails = strDetails + "Solicitor  - " + strAName;

                                }
                                else
                                {
                                    // For offices, the second slot is reported as the registered
                                    // office, and the third falls through to "Other address of".
                                    if (strSource == "Office")
                                    {
                                        if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                        else
                                        {
                                            if (AddressID == intOtherAdd)
                                            {
                                                strDetails = "Registered Office address of ";
                                            }
                                            else
                                            {
                                                strDetails = "Other address of ";
                                            }
                                        }
                                        strDetails = strDetails + "Office  - " + strAName;
                                    }
                                    else
                                    {
                                        // Tax office rows use the same slot-to-label mapping as
                                        // bankers and solicitors. Only the entity label in the
                                        // sentence differs.
                                        if (strSource == "TaxOffice")
                                        {
                                            if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                            else
                                            {
                                                if (AddressID == intOtherAdd)
                                                {
                                                    strDetails = "Other-1 address of ";
                                                }
                                                else
                                                {
                                                    strDetails = "Other-2 address of ";
                                                }
                                            }
                                            strDetails = strDetails + "Tax Office  - " + strAName;
                                        }
                                        else
                                        {
                                            if (strSource == "VATOffice")
                                            {
                                                if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                                else
                                                {
                                                    if (AddressID == intOtherAdd)
                                                    {
                                                        strDetails = "Other-1 address of ";
                                                    }
                                                    else
                                                    {
                                                        strDetails = "Other-2 address of ";
                                                    }
                                                }
                                                strDetails = strDetails + "VAT Office  - " + strAName;
                                            }
                                            else
                                            {
                                                if (strSource == "Contact")
                                                {
                                                    if (AddressID == intBusAdd) { strDetails = "Business address of "; }
                                                    else
                                                    {
                                                        if (AddressID == intOtherAdd)
                                                        {
                                                            if (strCode == "Banker" || strCode == "Solicitor" || strCode == "Tax Office" || strCode == "VAT Office")
                                                            {
                                                                strDetails = "Other-1 address of ";
                                                            }
                                                            else
                                                            {
                                                                strDetails = "Home address of ";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (strCode == "Banker" || strCode == "Solicitor" || strCode == "Tax Office" || strCode == "VAT Office")
                                                            {
                                                                strDetails = "Other-2 address of ";
                                                            }
                                                            else
                                                            {
                                                                strDetails = "Other address of ";
                                                            }
                                                        }
                                                    }
                                                    // Check whether Contact for Banker, SOlicitor or TaxOffice as Misc other Addr
                                                    strDetails = strDetails + strPName + " Contact  - " + strAName + " ";
                                                    int intNameID = RelateFunctions.GetIntFieldValue("Contact", "RefID", "Where ID ="
                                                    + intRecID.ToString() + " ");
                                                    if (strPName == "Client" || strPName == "Supplier")
                                                    {
                                                        // Need to work up thru client or supplier to name
                                                        int intNameID1 = RelateFunctions.GetIntFieldValue(strPName, "NameID", "Where ID ="
                                                   + intNameID.ToString() + " ");
                                                        strDetails = strDetails + " for " + strPName + "  " +
                                                    RelateFunctions.GetString("Name", "Name", intNameID1);
                                                    }
                                                    else
                                                    {

                                                        strDetails = strDetails + " for " + strPName + "  " +
                                                      RelateFunctions.GetString(strPName, "Name", intNameID);
                                                        if (strPName == "Job")
                                                        {
                                                            int intClientID = RelateFunctions.GetIntFieldValue("Job", "ClientID", "Where ID ="
                                                    + intNameID.ToString() + " ");
                                                            int intNameID1 = RelateFunctions.GetIntFieldValue("Client", "NameID", "Where ID ="
                                                   + intClientID.ToString() + " ");
                                                            strDetails = strDetails + " of Client " +
                                                    RelateFunctions.GetString("Name", "Name", intNameID1);

                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The same sentence goes to the list, followed by an empty spacer item, and to the
                // print text, followed by a blank line. Screen and printout therefore list uses in
                // the same order.
                txt_AddrDetails.Items.Add(strDetails);
                txt_AddrDetails.Items.Add("");
                red_Print.Text = red_Print.Text + strDetails + "\n\n";
            }
        }



 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose (disposing true). The
            // base form's cleanup runs in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.red_Print = new DevExpress.XtraEditors.MemoEdit();
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.txt_AddrDetails = new DevExpress.XtraEditors.ListBoxControl();
            this.pnl_Top = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printDoc_Addr = new System.Drawing.Printing.PrintDocument();
            this.printdlg_Addr = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.red_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddrDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Top)).BeginInit();
            this.pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Bottom.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Bottom.Appearance.Options.UseBackColor = true;
            this.pnl_Bottom.Controls.Add(this.btn_Print);
            this.pnl_Bottom.Controls.Add(this.btn_Close);
            this.pnl_Bottom.Controls.Add(this.red_Print);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 223);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(482, 40);
            this.pnl_Bottom.TabIndex = 0;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(316, 9);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(396, 9);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "&Close";
            // 
            // red_Print
            // 
            this.red_Print.EditValue = "";
            this.red_Print.Location = new System.Drawing.Point(80, 0);
            this.red_Print.Name = "red_Print";
            this.red_Print.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.red_Print.Size = new System.Drawing.Size(56, 38);
            this.red_Print.TabIndex = 2;
            this.red_Print.Visible = false;
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.txt_AddrDetails);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 72);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(482, 151);
            this.pnl_Body.TabIndex = 1;
            // 
            // txt_AddrDetails
            // 
            this.txt_AddrDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AddrDetails.Appearance.Options.UseFont = true;
            this.txt_AddrDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_AddrDetails.ItemHeight = 16;
            this.txt_AddrDetails.Location = new System.Drawing.Point(2, 2);
            this.txt_AddrDetails.Name = "txt_AddrDetails";
            this.txt_AddrDetails.Size = new System.Drawing.Size(478, 147);
            this.txt_AddrDetails.TabIndex = 0;
            // 
            // pnl_Top
            // 
            this.pnl_Top.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Top.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Top.Appearance.Options.UseBackColor = true;
            this.pnl_Top.Controls.Add(this.label2);
            this.pnl_Top.Controls.Add(this.lbl_Address);
            this.pnl_Top.Controls.Add(this.label1);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(482, 72);
            this.pnl_Top.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "This address is used by the following entities.";
            // 
            // lbl_Address
            // 
            this.lbl_Address.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Address.Location = new System.Drawing.Point(72, 8);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(400, 40);
            this.lbl_Address.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Address:";
            // 
            // printDoc_Addr
            // 
            this.printDoc_Addr.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_Addr_BeginPrint);
            this.printDoc_Addr.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_Addr_EndPrint);
            this.printDoc_Addr.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_Addr_PrintPage);
            // 
            // printdlg_Addr
            // 
            this.printdlg_Addr.Document = this.printDoc_Addr;
            // 
            // frm_AddressDetailDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(482, 263);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.pnl_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddressDetailDlg";
            this.Text = "Uses of Address  Details ";
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.red_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Top)).EndInit();
            this.pnl_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Reassigns the same PrintDocument the designer already linked, so the dialog always
        /// prints printDoc_Addr.
        /// </summary>
        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            // Show PrintDialog and print

            printdlg_Addr.Document = printDoc_Addr;

            // Printing starts only when the user confirms the dialog. Cancelling or closing it
            // prints nothing.
            if (printdlg_Addr.ShowDialog() == DialogResult.OK)
            {
                // Print raises BeginPrint once, then PrintPage for each page, then EndPrint, all
                // through the handlers wired in InitializeComponent.
                printDoc_Addr.Print();
            }

        }

        private void printDoc_Addr_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.intFirstChar = 0;
        }

        private void printDoc_Addr_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        private void printDoc_Addr_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {




        }


    }
}
