/*
 * Fills in a PDF form by copying pages of a blank template into a new file and drawing text on top
 * of them. A layout CSV is read first into parallel lists, one entry per data row. Each row names
 * a template page, a position, a database table and column, and a type. The loop resolves each row
 * to a string, mostly through RelateFunctions for the current BriteRel.ClientID and
 * BriteRel.PTaxYearID, then formats it by type and draws it through newDrawText or
 * newDrawTextDate. A template page is copied only when a row's page number differs from the
 * previous row's, and the finished file is opened once the writer has closed it.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;

using iTextSharp.text;
using iTextSharp.text.pdf;
using DevExpress.XtraBars;
using System.Diagnostics;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {

        /// <summary>
        /// Runs when the toolbar item is clicked and does all of its work in one pass: load the
        /// layout, build the output PDF, then open it. Any exception from a missing file, a short
        /// CSV line, a non-numeric number column or a failed query ends the method at that point.
        /// The finally block still closes the document, writer and template, and nothing is opened
        /// afterwards.
        /// </summary>
        private void bbtn_Form12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Holds the text for the current row. It is cleared at the top of each iteration, and
            // the lookup branch, the type formatting and the drawing call all read and rewrite
            // this one variable in that order.
            String w_fieldvalue;
            // w_hPos and w_vPos are the drawing coordinates, shifted by some branches before
            // drawing. w_pageno picks the template page to import. w_pagenumber is passed
            // unchanged to the drawing helpers.
            Int32 w_pagenumber, w_vPos, w_hPos, w_pageno;
            // Remembers the template page number of the last page copied into the output. A new
            // page is started only when a row's w_pageno differs from this value, which is why
            // rows for one template page must sit together in the CSV.
            Int32 w_pagenoOLD = 0;

            // Path of the blank template PDF whose pages are copied, unchanged, as the background
            // of each output page.
            String New_Form12 = "D:\\Personal Tax\\bin\\Debug\\form12.pdf";
            // Path of the generated file. FileMode.Create below overwrites any earlier output at
            // this path, and the same path is handed to Process.Start at the end.
            String Completed_Form12 = "D:\\Personal Tax\\bin\\Debug\\completed_Form12.pdf";

            // The reader stays open through the whole loop, because GetImportedPage pulls pages
            // from it on demand. It is closed only in the finally block, after the document and
            // writer.
            PdfReader reader = new PdfReader(New_Form12);
            // Every output page takes the size, with rotation applied, of template page 1. This is
            // because the Document is created once with this rectangle and NewPage reuses it, so a
            // template page of a different size is stamped at the origin onto a page of the first
            // page's size.
            iTextSharp.text.Rectangle psize = reader.GetPageSizeWithRotation(1);

            // The layout file is opened read-only with FileShare.ReadWrite, so it can still be
            // read while another program, such as a spreadsheet editor, holds it open for writing.
            StreamReader data = new StreamReader(File.Open("D:\\Tmp\\Form12.csv",
                                                FileMode.Open,
                                                FileAccess.Read,
                                                FileShare.ReadWrite));
            // These ten lists are filled in step, one element per data line, so index i in every
            // list refers to the same CSV row. They must stay the same length for the indexed
            // reads in the loop below.
            List<string> PageNumber = new List<string>();
            List<string> USerHPos = new List<string>();
            List<string> UserVPos = new List<string>();
            List<string> RelTable = new List<string>();
            List<string> fldName = new List<string>();
            List<string> fldType = new List<string>();
            List<string> fldDesc = new List<string>();
            List<string> fldCstmLookup = new List<string>();
            List<string> fldStdLookup = new List<string>();
            List<string> fldCstmNO = new List<string>();
            // Counts lines only so that the first one can be recognised. It is never incremented
            // past 2, so it acts as a first-line flag.
            Int32 linecount = 1;
            string line;
            string[] words;
            // Reads the whole layout file before the output PDF is created, so a malformed line
            // fails here before any output file is touched.
            while (!data.EndOfStream)
            {
                line = data.ReadLine();
                // The first line is treated as a header and is skipped without being split. An
                // empty file leaves all lists empty, and the output then gets no rows drawn.
                if (linecount == 1)
                {
                    linecount = linecount + 1;
                    continue;
                }

                // Split on a bare comma does not respect quotes. A comma inside a value therefore
                // shifts every later column, and a line with fewer than ten fields, or a blank
                // line, throws IndexOutOfRangeException at the first missing index.
                words = line.Split(',');
                // The columns are stored by position: 0 to PageNumber, 1 to USerHPos, 2 to
                // UserVPos, 3 to RelTable, 4 to fldName, 5 to fldType, 6 to fldDesc, 7 to
                // fldCstmLookup, 8 to fldStdLookup and 9 to fldCstmNO. The loop reads them back
                // under different roles, set out where the locals are taken.
                PageNumber.Add(words[0]);
                USerHPos.Add(words[1]);
                UserVPos.Add(words[2]);
                RelTable.Add(words[3]);
                fldName.Add(words[4]);
                fldType.Add(words[5]);
                fldDesc.Add(words[6]);
                fldCstmLookup.Add(words[7]);
                fldStdLookup.Add(words[8]);
                fldCstmNO.Add(words[9]);
            }
            // The using block disposes the output stream after the finally block has closed the
            // document and writer. The PDF is therefore complete on disk before Process.Start
            // runs, after the block ends.
            using (FileStream fs = new FileStream(Completed_Form12, FileMode.Create))
            {
                // A Document is created with the template's first-page size, so drawn coordinates
                // share the template's coordinate space.
                Document doc = new Document(psize);

                // Binds the document to the file stream. Content written through this writer goes
                // into fs, and the writer must exist before doc.Open.
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
                // Opening the document is needed before DirectContent can be used or pages added.
                // It happens inside the using block but before the try, so a failure here skips
                // the finally block's Close calls.
                doc.Open();
                try
                {
                    // cb is the writer's direct content layer. Imported template pages and all
                    // drawn text go onto the current page through it, so the page switch below
                    // must happen before a row is drawn.
                    PdfContentByte cb = writer.DirectContent;

                    // One iteration per CSV data row, in file order. File order decides page order
                    // in the output, because pages are only ever appended.
                    for (int i = 0; i < PageNumber.Count; i++)
                    {
                        // Clearing the value here keeps a value from the previous row from being
                        // drawn if no branch below assigns one. In fact the lookup chain assigns
                        // it on every path.
                        w_fieldvalue = "";

                        // The list names do not match the roles they take here. The table to query
                        // comes from CSV column 7 (fldCstmLookup), the type from column 8
                        // (fldStdLookup), and the field name from column 0 (PageNumber). A layout
                        // file has to follow these positions, whatever the list names suggest.
                        string thefldStdLookup = fldCstmLookup[i];
                        string thefldType = fldStdLookup[i];
                        string thefldName = PageNumber[i];
                        // Convert.ToInt32 throws FormatException on an empty or non-numeric
                        // string. Because this line runs before the NI test, every data row,
                        // including ones that are skipped, needs an integer in column 9. The value
                        // only matters for the numbered tables further down, where it picks which
                        // record of a set to read.
                        int tldCstmNO = Convert.ToInt32(fldCstmNO[i]);

                        // A row whose field name column reads NI after trimming produces no output
                        // and no page change. It also skips the i == 0 page setup below if it is
                        // the first row.
                        if (thefldName.Trim() == "NI")
                        {
                            continue;
                        }
                        // The template page number comes from CSV column 3. A blank cell gives 0,
                        // and that 0 still reaches GetImportedPage if it triggers a page switch,
                        // so every row that starts a page needs a real page number.
                        if (RelTable[i].Trim() == "")
                        {
                            w_pageno = 0;
                        }
                        else
                        {
                            w_pageno = Convert.ToInt32(RelTable[i]);
                        }

                        // Seeds the remembered page with the first row's page so that the first
                        // row takes only the i == 0 branch below. If row 0 was skipped as NI,
                        // w_pagenoOLD stays 0, and the first drawn row with a nonzero page opens a
                        // page through the page-change branch instead.
                        if (i == 0)
                        {
                            w_pagenoOLD = w_pageno;
                        }

                        // Horizontal position from CSV column 1. A blank cell means 0, and
                        // non-numeric text throws FormatException.
                        if (USerHPos[i].Trim() == "")
                        {
                            w_hPos = 0;
                        }
                        else
                        {
                            w_hPos = Convert.ToInt32(USerHPos[i]);
                        }

                        // Vertical position from CSV column 2, with the same blank-means-0 rule.
                        // Several branches below subtract from this value to move a mark down from
                        // the position given in the layout.
                        if (UserVPos[i].Trim() == "")
                        {
                            w_vPos = 0;
                        }
                        else
                        {
                            w_vPos = Convert.ToInt32(UserVPos[i]);
                        }

                        // The value passed as the last argument to newDrawText and newDrawTextDate
                        // comes from CSV column 4, with blank giving 0. It plays no part in
                        // choosing the template page, which is w_pageno.
                        if (fldName[i].Trim() == "")
                        {
                            w_pagenumber = 0;
                        }
                        else
                        {
                            w_pagenumber = Convert.ToInt32(fldName[i]);
                        }

                        // These locals exist only to build the two-line address block for the
                        // Address2 row on page 1. They are reset to empty on every iteration, so a
                        // row that does not match keeps them empty.
                        string ixnoliaSql = "";
                        string ixnoliaAddress = "";
                        string ixnoliaAddress1 = "";
                        string ixnoliaAddress2 = "";
                        string ixnoliaAddress3 = "";
                        string ixnoliaAddress4 = "";
                        string ixnoliaCity = "";
                        string ixnoliaCounty = "";
                        string ixnoliaCountry = "";
                        // Receives the stored status code in the branches that change a value or a
                        // position according to status. It is assigned only inside those branches
                        // and read nowhere else.
                        string drpFormType;
                        SqlConnection dbConnection;
                        SqlDataReader dr;

                        // The address block is handled in a standalone if, not as part of the
                        // else-if chain below. For this row the chain still runs and sets
                        // w_fieldvalue, but the drawing step at the end prints the two address
                        // strings built here instead.
                        if ((w_pageno == 1) && (thefldName.Trim() == "Address2"))
                        {
                            // The address is taken from the year's personal-info record when that
                            // record has an AddrID1 above 0. Otherwise it falls back to the
                            // address linked from the Client row. Either way the query is built
                            // from the same two BriteRel IDs.
                            if (RelateFunctions.GetIntFieldValue("PTaxPersonalInfo", "AddrID1",
                                "Where ClientID=" + BriteRel.ClientID + " and PTaxYearID=" + BriteRel.PTaxYearID) > 0)
                            {
                                // The query text is built by concatenation. The column list
                                // repeats the four address lines, and the reader below takes each
                                // column by name, so the repeat does not change which values are
                                // read.
                                ixnoliaSql = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                                ixnoliaSql = ixnoliaSql + "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                                ixnoliaSql = ixnoliaSql + "From Address A,PTaxPersonalInfo C Where  A.ID=C.AddrID1 And C.ClientID = " +
                                                        BriteRel.ClientID + " and C.PTaxYearID=" + BriteRel.PTaxYearID;
                            }
                            else
                            {
                                // Fallback query joining Address to Client on Client.AddrID1,
                                // filtered only by client ID and not by tax year.
                                ixnoliaSql = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                                ixnoliaSql = ixnoliaSql + "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                                ixnoliaSql = ixnoliaSql + "From Address A,Client C Where  A.ID=C.AddrID1 And C.ID = " + BriteRel.ClientID;
                            }

                            // The connection string given to the constructor is replaced at once
                            // by BriteRel.ConnectionString. The second value is the one
                            // actually used to open the connection.
                            dbConnection = new SqlConnection(connStr);
                            string conn = BriteRel.ConnectionString.ToString();
                            dbConnection.ConnectionString = conn;
                            // The command owns no separate connection. Opening
                            // cmdGetRecords.Connection opens dbConnection, which the later Close
                            // call then shuts.
                            SqlCommand cmdGetRecords = new SqlCommand(ixnoliaSql, dbConnection);
                            cmdGetRecords.Connection.Open();
                            // The reader is consumed for at most one row below. Any further rows
                            // from the join are ignored.
                            dr = cmdGetRecords.ExecuteReader();

                            // When no row comes back, every address part stays empty, and both
                            // joined strings below end up empty.
                            if (dr.Read())
                            {
                                ixnoliaAddress1 = dr["Addr11"].ToString();
                                ixnoliaAddress2 = dr["Addr12"].ToString();
                                ixnoliaAddress3 = dr["Addr13"].ToString();
                                ixnoliaAddress4 = dr["Addr14"].ToString();

                                // City and county are copied only when non-blank, so a
                                // whitespace-only value from the database leaves them empty and
                                // they do not take a slot in the shifting below.
                                if (dr["City1"].ToString().Trim() != "")
                                {
                                    ixnoliaCity = dr["City1"].ToString();
                                }

                                if (dr["County1"].ToString().Trim() != "")
                                {
                                    ixnoliaCounty = dr["County1"].ToString();
                                }

                                // The post code is attached to the county with a " - " separator,
                                // or replaces it when there is no county. For example, County
                                // "North" and PostCode "P1" give "North - P1", while a blank
                                // county gives just "P1".
                                if (dr["PostCode1"].ToString().Trim() != "")
                                {
                                    if (ixnoliaCounty.Trim() != "")
                                    {
                                        ixnoliaCounty = ixnoliaCounty + " - " + dr["PostCode1"].ToString();
                                    }
                                    else
                                    {
                                        ixnoliaCounty = dr["PostCode1"].ToString();
                                    }
                                }

                                // Fills the first empty address line from the next non-blank part
                                // in the order Address2, Address3, Address4, City, County, and
                                // clears the part it took. Each test after the first also checks
                                // that Address1 is still empty, so only one part moves. The next
                                // three blocks repeat this for the later slots.
                                if (ixnoliaAddress1.Trim() == "")
                                {
                                    if (ixnoliaAddress2.Trim() != "")
                                    {
                                        ixnoliaAddress1 = ixnoliaAddress2;
                                        ixnoliaAddress2 = "";
                                    }
                                    if ((ixnoliaAddress1.Trim() == "") && (ixnoliaAddress3.Trim() != ""))
                                    {
                                        ixnoliaAddress1 = ixnoliaAddress3;
                                        ixnoliaAddress3 = "";
                                    }
                                    if ((ixnoliaAddress1.Trim() == "") && (ixnoliaAddress4.Trim() != ""))
                                    {
                                        ixnoliaAddress1 = ixnoliaAddress4;
                                        ixnoliaAddress4 = "";
                                    }
                                    if ((ixnoliaAddress1.Trim() == "") && (ixnoliaCity.Trim() != ""))
                                    {
                                        ixnoliaAddress1 = ixnoliaCity;
                                        ixnoliaCity = "";
                                    }
                                    if ((ixnoliaAddress1.Trim() == "") && (ixnoliaCounty.Trim() != ""))
                                    {
                                        ixnoliaAddress1 = ixnoliaCounty;
                                        ixnoliaCounty = "";
                                    }
                                }

                                // Second slot, filled the same way from Address3, Address4, City
                                // or County. Trace: Address1 "", Address2 "A", City "T", County "C
                                // - P1" gives Address1 "A" from the step above, then Address2 "T"
                                // here with City cleared, then Address3 "C - P1" in the next
                                // block.
                                if (ixnoliaAddress2.Trim() == "")
                                {
                                    if (ixnoliaAddress3.Trim() != "")
                                    {
                                        ixnoliaAddress2 = ixnoliaAddress3;
                                        ixnoliaAddress3 = "";
                                    }
                                    if ((ixnoliaAddress2.Trim() == "") && (ixnoliaAddress4.Trim() != ""))
                                    {
                                        ixnoliaAddress2 = ixnoliaAddress4;
                                        ixnoliaAddress4 = "";
                                    }
                                    if ((ixnoliaAddress2.Trim() == "") && (ixnoliaCity.Trim() != ""))
                                    {
                                        ixnoliaAddress2 = ixnoliaCity;
                                        ixnoliaCity = "";
                                    }
                                    if ((ixnoliaAddress2.Trim() == "") && (ixnoliaCounty.Trim() != ""))
                                    {
                                        ixnoliaAddress2 = ixnoliaCounty;
                                        ixnoliaCounty = "";
                                    }
                                }

                                // Third slot, filled from Address4, City or County. Parts already
                                // moved up are empty by now, so the same value is never placed
                                // twice.
                                if (ixnoliaAddress3.Trim() == "")
                                {
                                    if (ixnoliaAddress4.Trim() != "")
                                    {
                                        ixnoliaAddress3 = ixnoliaAddress4;
                                        ixnoliaAddress4 = "";
                                    }
                                    if ((ixnoliaAddress3.Trim() == "") && (ixnoliaCity.Trim() != ""))
                                    {
                                        ixnoliaAddress3 = ixnoliaCity;
                                        ixnoliaCity = "";
                                    }
                                    if ((ixnoliaAddress3.Trim() == "") && (ixnoliaCounty.Trim() != ""))
                                    {
                                        ixnoliaAddress3 = ixnoliaCounty;
                                        ixnoliaCounty = "";
                                    }
                                }

                                // The fourth line can only take City or County, in that order.
                                // These tests have no outer empty check because each already tests
                                // Address4 itself.
                                if ((ixnoliaAddress4.Trim() == "") && (ixnoliaCity.Trim() != ""))
                                {
                                    ixnoliaAddress4 = ixnoliaCity;
                                    ixnoliaCity = "";
                                }


                                if ((ixnoliaAddress4.Trim() == "") && (ixnoliaCounty.Trim() != ""))
                                {
                                    ixnoliaAddress4 = ixnoliaCounty;
                                    ixnoliaCounty = "";
                                }

                                // As a last step a leftover county moves up into an empty city, so
                                // the country string below has no gap where the city would be.
                                if ((ixnoliaCity.Trim() == "") && (ixnoliaCounty.Trim() != ""))
                                {
                                    ixnoliaCity = ixnoliaCounty;
                                    ixnoliaCounty = "";
                                }
                            }

                            // The reader is closed before the connection, and the command is
                            // disposed last. This runs only on the normal path, because an
                            // exception above leaves all three open.
                            dr.Close();
                            dbConnection.Close();
                            cmdGetRecords.Dispose();

                            // The first printed line joins the first three address slots with ",
                            // ", dropping blanks. In the trace above this gives "A, T, C - P1".
                            ixnoliaAddress = string.Join(", ", Array.FindAll(new string[] { ixnoliaAddress1, ixnoliaAddress2, ixnoliaAddress3 }, s => s.Trim() != ""));
                            // The second printed line joins Address4, City and County, the parts
                            // left after shifting. The Country1 column of the query is not read
                            // into it. In the trace above all three are empty, so this line is "".
                            ixnoliaCountry = string.Join(", ", Array.FindAll(new string[] { ixnoliaAddress4, ixnoliaCity, ixnoliaCounty }, s => s.Trim() != ""));
                        }

                        // Check-box row for the current status. The stored code moves the mark
                        // down from the layout's vertical position, and an unknown or empty code
                        // leaves it at the layout position. For example, a layout vPos of 600 and
                        // status "3" give 600 - 155 = 445.
                        if ((thefldStdLookup.Trim() == "PTaxPersonalInfo") && (thefldName.Trim() == "status"))
                        {
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue == "2")
                            {
                                w_vPos = w_vPos - 21;
                            }
                            else if (w_fieldvalue == "7")
                            {
                                w_vPos = w_vPos - 42;
                            }
                            else if (w_fieldvalue == "4")
                            {
                                w_vPos = w_vPos - 63;
                            }
                            else if (w_fieldvalue == "8")
                            {
                                w_vPos = w_vPos - 109;
                            }
                            else if (w_fieldvalue == "3")
                            {
                                w_vPos = w_vPos - 155;
                            }
                            else if (w_fieldvalue == "10")
                            {
                                w_vPos = w_vPos - 176;
                            }
                            else if (w_fieldvalue == "5")
                            {
                                w_vPos = w_vPos - 197;
                            }
                            else if (w_fieldvalue == "9")
                            {
                                w_vPos = w_vPos - 218;
                            }

                            // Whatever the stored status, the drawn text is replaced by a single
                            // X. Only the position carries the code. The later char(3) step can
                            // still clear this X if the row's type column reads char(3).
                            w_fieldvalue = "X";
                        }
                        else if ((thefldStdLookup.Trim() == "PTaxPersonalInfo") && (thefldName.Trim() == "prevstatus"))
                        {
                            // The previous status moves the mark on a grid of two columns, at +84
                            // or +219 horizontally, and up to four rows, at 0, -23, -43 or -68
                            // vertically. For example, code "10" from hPos 100 and vPos 500 gives
                            // 319 and 477. An unlisted code leaves the mark at the layout
                            // position.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue == "2")
                            {
                                w_hPos = w_hPos + 84;
                            }
                            else if (w_fieldvalue == "7")
                            {
                                w_hPos = w_hPos + 219;
                            }
                            else if (w_fieldvalue == "4")
                            {
                                w_hPos = w_hPos + 84;
                                w_vPos = w_vPos - 43;
                            }
                            else if (w_fieldvalue == "8")
                            {
                                w_hPos = w_hPos + 219;
                                w_vPos = w_vPos - 43;
                            }
                            else if (w_fieldvalue == "3")
                            {
                                w_hPos = w_hPos + 84;
                                w_vPos = w_vPos - 23;
                            }
                            else if (w_fieldvalue == "10")
                            {
                                w_hPos = w_hPos + 219;
                                w_vPos = w_vPos - 23;
                            }
                            else if (w_fieldvalue == "5")
                            {
                                w_hPos = w_hPos + 84;
                                w_vPos = w_vPos - 68;
                            }
                            else if (w_fieldvalue == "9")
                            {
                                w_hPos = w_hPos + 219;
                                w_vPos = w_vPos - 68;
                            }

                            // As with status, the drawn value becomes X after the position is
                            // chosen, so the stored code itself is never printed.
                            w_fieldvalue = "X";
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxPersonalInfo") && (thefldName.Trim() == "aremaintspouse"))
                        {
                            // Reads status first, because whether this answer is printed, and
                            // where, depends on it. Both lookups use the same client and year
                            // filter.
                            drpFormType = RelateFunctions.GetStringFieldValue(thefldStdLookup, "status", "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            // With status "4", a "Yes" becomes X at the layout position. With
                            // status "8", a "Yes" becomes X 42 units lower. Any other answer under
                            // those two statuses is cleared. Under any other status the stored
                            // text passes through unchanged, apart from the "No" rule below.
                            if (drpFormType == "4")
                            {
                                if (w_fieldvalue == "Yes")
                                {
                                    w_fieldvalue = "X";
                                }
                                else
                                {
                                    w_fieldvalue = "";
                                }
                            }
                            else if (drpFormType == "8")
                            {
                                if (w_fieldvalue == "Yes")
                                {
                                    w_fieldvalue = "X";
                                    w_vPos = w_vPos - 42;
                                }
                                else
                                {
                                    w_fieldvalue = "";
                                }
                            }

                            // Clears a literal "No" that survived under the other statuses, so
                            // only "Yes" or other text can reach the drawing step from this
                            // branch.
                            if (w_fieldvalue.Trim() == "No")
                            {
                                w_fieldvalue = "";
                            }
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxPersonalInfo") && (thefldName.Trim() == "newdate"))
                        {
                            // The date value is read as stored, and the date formatting further
                            // down handles it when the row's type is datetime. Status is read only
                            // to decide the position.
                            drpFormType = RelateFunctions.GetStringFieldValue(thefldStdLookup, "status", "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            // Only status "5" moves this date, 34 units down from the layout
                            // position. Every other status prints it where the layout says.
                            if (drpFormType == "5")
                            {
                                w_vPos = w_vPos - 34;
                            }
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxPersonalInfo") && (thefldName.Trim() == "assessment"))
                        {
                            // Both lookups read the same assessment column. The first decides the
                            // horizontal offset, and the second is overwritten with X below, so
                            // only the offset depends on the stored value.
                            string w_fieldvalue1 = RelateFunctions.GetStringFieldValue(thefldStdLookup, "assessment", "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            // Code "2" moves the mark right by 169 units and "3" by 315. Any other
                            // value, including empty, leaves it at the layout position. For
                            // example, hPos 50 with "3" gives 365.
                            if (w_fieldvalue1 == "2")
                            {
                                w_hPos = w_hPos + 169;
                            }
                            else if (w_fieldvalue1 == "3")
                            {
                                w_hPos = w_hPos + 315;
                            }

                            w_fieldvalue = "X";
                        }

                        else if (thefldStdLookup.Trim() == "PTaxSelfEmployedIncome")
                        {
                            // Self-employment rows hold one record per trade, so the filter adds
                            // TradeNo equal to the row's number column. Two layout rows for the
                            // same column can then read different trades.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                       (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND TradeNo = " + tldCstmNO.ToString());
                        }

                        else if (thefldStdLookup.Trim() == "PTaxCapitalGainsTaxation")
                        {
                            // Capital gains records are picked by TaxationNo in the same way,
                            // using the integer parsed from CSV column 9.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND TaxationNo = " + tldCstmNO.ToString());
                        }

                        else if (thefldStdLookup.Trim() == "PTaxBESCert2008")
                        {
                            // These certificate and fee tables, and the two after it, are keyed by
                            // positionno. Each needs the row's number column to name the position
                            // to print.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND positionno = " + tldCstmNO.ToString());
                        }
                        else if (thefldStdLookup.Trim() == "PTaxEiiCert2011")
                        {
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND positionno = " + tldCstmNO.ToString());
                        }

                        else if (thefldStdLookup.Trim() == "PTaxFilmCert2008")
                        {
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND positionno = " + tldCstmNO.ToString());
                        }

                        else if (thefldStdLookup.Trim() == "PTaxTutionFees2011")
                        {
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString() + " AND positionno = " + tldCstmNO.ToString());
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Allowances brought forward from a prior year Self"))
                        {

                            // Rental rows that show a total read each part separately and add
                            // them. The same pattern repeats in the branches below for other
                            // tables and for self and spouse variants.
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // The first lookup overwrites w_fieldvalue, which is reused as scratch
                            // text for each part before the final sum replaces it.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "capitalselfa", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            // A blank or whitespace-only part counts as 0. A non-numeric part
                            // makes Convert.ToDecimal throw FormatException, and parsing follows
                            // the current culture.
                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "specreliefcapselfA", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherspecreliefcapselfA", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            // The sum is printed in decimal form, so parts "100", "" and "25.50"
                            // give "125.50". When all parts are blank the row prints "0".
                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Allowances brought forward from a prior year Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Spouse version of the branch above. It adds the three spouse
                            // columns, with blanks counting as 0.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "capitalspousea", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }



                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "specreliefcapspouseA", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherspecreliefcapspouseA", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Balancing Allowances for the year 2013 Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Sums the B set of self columns for this row. The test matches the
                            // layout's field-name text exactly after trimming, so the CSV cell
                            // must carry that same text.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "capitalselfB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "specreliefcapselfB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherspecreliefcapselfB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Balancing Allowances for the year 2013 Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Spouse counterpart of the B sum, with the same blank-as-zero rule
                            // and the same exact match on the CSV text.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "capitalspouseB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "specreliefcapspouseB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherspecreliefcapspouseB", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Allowances available for carry forward or offset Self"))
                        {
                            // The carry-forward total adds six columns: the three restricted parts
                            // and the three unrestricted parts. The next branches print those two
                            // groups of three separately.
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;
                            decimal w_calc5;
                            decimal w_calc6;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;
                            w_calc5 = 0;
                            w_calc6 = 0;

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionrestrictionself", "WHERE ClientID=" +
                                        (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionotherspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionnorestrictionself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc5 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionotherspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc6 = Convert.ToDecimal(w_fieldvalue);
                            }

                            // The printed six-part total equals the sum of the two three-part rows
                            // below whenever all three rows read the same record.
                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4 + w_calc5 + w_calc6).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Capital Allowances available for carry forward or offset Spouse"))
                        {
                            // Spouse counterpart of the six-column total, built from the spouse
                            // restricted and unrestricted columns.
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;
                            decimal w_calc5;
                            decimal w_calc6;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;
                            w_calc5 = 0;
                            w_calc6 = 0;

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionrestrictionspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionotherspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionnorestrictionspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc5 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionotherspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc6 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4 + w_calc5 + w_calc6).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "To which S. 409A applies (restricted to 31750) Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Adds only the three restricted self columns. The number in the
                            // matched text is part of the label the CSV must carry, and no cap is
                            // applied to the sum here.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionrestrictionself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionotherspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "To which S. 409A applies (restricted to 31750) Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Spouse counterpart of the restricted sum, with the same three-part
                            // pattern.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionrestrictionspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "restrictionotherspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "To which S. 409A does not apply (no restriction applies) Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Adds only the three unrestricted self columns, the other half of the
                            // six-column total above.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionnorestrictionself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionotherspecreliefcapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "To which S. 409A does not apply (no restriction applies) Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Spouse counterpart of the unrestricted sum.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "sectionnorestrictionspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "norestrictionotherspecreliefcapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Amount of unused losses from a prior year Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // The unused-loss total adds two columns, read in the order
                            // lossspecreliefself then lossself. The order does not change the sum.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "lossspecreliefself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "lossself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishRentalIncome") && (thefldName.Trim() == "Amount of unused losses from a prior year Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // Spouse counterpart of the loss total, from lossspecreliefspouse and
                            // lossspouse.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "lossspecreliefspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "lossspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishOtherIncome") && (thefldName.Trim() == "Total untaxed income arising in the State Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;

                            // The untaxed income total adds four columns from the other-income
                            // table for the client and year.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "govself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "billsself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "dividendsself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxIrishOtherIncome") && (thefldName.Trim() == "Total untaxed income arising in the State Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;

                            // Spouse counterpart of the four-column untaxed income total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "govspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "billsspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "dividendsspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "otherspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Covenant Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // The covenant total adds two deed columns from the charges table.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedincapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedelderlyself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Covenant Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // Spouse counterpart of the covenant total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedincapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedelderlyspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Legally Enforceable Maintenance Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // The maintenance total adds the paid column and the column read from
                            // mainttaxnotdedself.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "maintpayself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "mainttaxnotdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Legally Enforceable Maintenance Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // Spouse counterpart of the maintenance total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "maintpayspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "mainttaxnotdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxForeignIncome") && (thefldName.Trim() == "Patent royalty income (including income previously exempted under S. 234) Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // The royalty total adds two interest columns from the foreign-income
                            // table.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "intgrossnotaxdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "intgrosstaxdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxForeignIncome") && (thefldName.Trim() == "Patent royalty income (including income previously exempted under S. 234) Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // Spouse counterpart of the royalty total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "intgrossnotaxdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "intgrosstaxdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Total Irish taxed Income Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;
                            decimal w_calc5;
                            decimal w_calc6;
                            decimal w_calc7;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;
                            w_calc5 = 0;
                            w_calc6 = 0;
                            w_calc7 = 0;

                            // Adds seven parts. Five come from the charges table named in the row,
                            // including the covenant and maintenance columns summed above, and two
                            // come from PTaxForeignIncome, which is named directly and not taken
                            // from the CSV.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "annuitypayself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedincapself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedelderlyself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "maintpayself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "mainttaxnotdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc5 = Convert.ToDecimal(w_fieldvalue);
                            }

                            // The last two parts come from PTaxForeignIncome whatever table the
                            // row names. This total therefore also includes the two values that
                            // make up the royalty row.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue("PTaxForeignIncome", "intgrossnotaxdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc6 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue("PTaxForeignIncome", "intgrosstaxdedself", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc7 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4 + w_calc5 + w_calc6 + w_calc7).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Total Irish taxed Income Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;
                            decimal w_calc4;
                            decimal w_calc5;
                            decimal w_calc6;
                            decimal w_calc7;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;
                            w_calc4 = 0;
                            w_calc5 = 0;
                            w_calc6 = 0;
                            w_calc7 = 0;

                            // Spouse counterpart of the seven-part total, mixing the spouse
                            // charges columns with the spouse foreign-income columns.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "annuitypayspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedincapspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "deedelderlyspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "maintpayspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc4 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "mainttaxnotdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc5 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue("PTaxForeignIncome", "intgrossnotaxdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc6 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue("PTaxForeignIncome", "intgrosstaxdedspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc7 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3 + w_calc4 + w_calc5 + w_calc6 + w_calc7).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxPersonalTaxCredits") && (thefldName.Trim() == "Amount of rent paid in 2013 Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // The rent total adds the two rent columns from the tax-credits table.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "rentpaid", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "rentpaids55", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxPersonalTaxCredits") && (thefldName.Trim() == "Amount of rent paid in 2013 Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;

                            w_calc1 = 0;
                            w_calc2 = 0;

                            // Spouse counterpart of the rent total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "rentpaidspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "rentpaids55spouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Total amount of QOPPS Relief claimed in 2013 Self"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // The relief total adds three pension columns from the charges table:
                            // paid, paid next and carried forward.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensionpaid", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensionpaidnext", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensioncarryforward", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldStdLookup.Trim() == "PTaxChargesDeduction") && (thefldName.Trim() == "Total amount of QOPPS Relief claimed in 2013 Spouse"))
                        {
                            decimal w_calc1;
                            decimal w_calc2;
                            decimal w_calc3;

                            w_calc1 = 0;
                            w_calc2 = 0;
                            w_calc3 = 0;

                            // Spouse counterpart of the three-column pension total.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensionpaidspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc1 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensionpaidnextspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc2 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, "amteupensioncarryforwardspouse", "WHERE ClientID=" +
                                    (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());

                            if (w_fieldvalue.Trim().Length > 0)
                            {
                                w_calc3 = Convert.ToDecimal(w_fieldvalue);
                            }

                            w_fieldvalue = (w_calc1 + w_calc2 + w_calc3).ToString();
                        }

                        else if ((thefldName.Trim() == "Phone1") && (thefldStdLookup.Trim() == "Client"))
                        {
                            // The Client table is keyed by its own ID and has no tax-year column,
                            // so this lookup filters on ID alone. Only Phone1 is routed this way,
                            // and other Client columns fall to the default filter below.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ID=" + (BriteRel.ClientID).ToString());
                        }
                        else
                        {
                            // Default path: any table and column named in the CSV are read with
                            // the client-and-year filter. A table without both columns makes the
                            // query fail, which ends the method.
                            w_fieldvalue = RelateFunctions.GetStringFieldValue(thefldStdLookup, thefldName, "WHERE ClientID=" +
                                (BriteRel.ClientID).ToString() + " AND PTaxYearID=" + (BriteRel.PTaxYearID).ToString());
                        }

                        // Runs for every drawn row after its value is set. A case-insensitive
                        // "yes" becomes X, and anything else becomes empty. This includes an X set
                        // by the branches above, so those rows must not carry char(3) in their
                        // type column.
                        if (thefldType.Trim() == "char(3)")
                        {
                            if (w_fieldvalue.Trim().ToUpper() == "YES")
                            {
                                w_fieldvalue = "X";
                            }
                            else
                            {
                                w_fieldvalue = "";
                            }
                        }

                        // Keeps the first ten characters and removes slashes. For example,
                        // "aa/bb/cccc 00:00:00" becomes "aabbcccc". A non-empty value shorter than
                        // ten characters makes Substring throw ArgumentOutOfRangeException.
                        if (thefldType.Trim() == "datetime" && w_fieldvalue.Trim().Length > 0)
                        {
                            w_fieldvalue = w_fieldvalue.Substring(0, 10);
                            w_fieldvalue = w_fieldvalue.Replace("/", "");
                        }

                        // The first row always starts a page from its template page. Later rows
                        // start one only when their page number differs from the last copied page.
                        // Returning to an earlier number appends another copy of that page; it
                        // does not go back to the earlier one.
                        if (i == 0)
                        {
                            doc.NewPage();
                            PdfImportedPage page = writer.GetImportedPage(reader, w_pageno);
                            cb.AddTemplate(page, 0, 0);
                        }
                        else if (w_pageno != w_pagenoOLD)
                        {
                            // Copies the new template page as the background of the new output
                            // page and records it, so following rows with the same number draw on
                            // this page.
                            doc.NewPage();
                            PdfImportedPage page = writer.GetImportedPage(reader, w_pageno);
                            cb.AddTemplate(page, 0, 0);
                            w_pagenoOLD = w_pageno;
                        }

                        // The page 1 Address2 row prints two strings, ignoring w_fieldvalue. The
                        // datetime and default cases print the formatted value.
                        if ((w_pageno == 1) && (thefldName.Trim() == "Address2"))
                        {
                            newDrawText(cb, ixnoliaAddress, w_hPos, w_vPos, w_pagenumber);
                            // The second address line is drawn with its vertical coordinate raised
                            // by 10 from the first, at the same horizontal position.
                            newDrawText(cb, ixnoliaCountry, w_hPos, w_vPos + 10, w_pagenumber);
                        }
                        else if (thefldType.Trim() == "datetime")
                        {
                            // Date rows go to newDrawTextDate with the slash-free text built
                            // above. An empty date still reaches this call as an empty string.
                            newDrawTextDate(cb, w_fieldvalue, w_hPos, w_vPos, w_pagenumber);
                        }
                        else
                        {
                            // All other rows, including check-box rows whose value is X or empty,
                            // are drawn through newDrawText at the final, possibly shifted,
                            // coordinates.
                            newDrawText(cb, w_fieldvalue, w_hPos, w_vPos, w_pagenumber);
                        }
                    }//for loop continues
                }
                finally
                {
                    // Closing the document first writes out the last page and finishes the PDF.
                    // The writer and the template reader are then closed, and this runs whether or
                    // not the loop threw.
                    doc.Close();
                    writer.Close();
                    reader.Close();
                }
            }

            // Runs only when everything above succeeded, since an exception skips it. The file
            // passed here is the completed output, already closed by the using block.
            Process.Start(Completed_Form12);
        }
    }
}
