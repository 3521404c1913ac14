/*
 * Lets the user find Form 11 XML files under a folder, list them in a grid, filter them, and
 * import a chosen file into the tax database. The search folder is read from and saved to the
 * current user's registry. A scan fills the shared DataTable dt, looks up each row's client code
 * in SQL Server by PPS number, and binds the DataSet to the grid. An import asks for a client
 * through PromptForCode and passes the file to ProcessXmlFile. The NewAddToTable overloads route
 * XML attributes by section name to per-section Add...Table methods, renaming attributes whose
 * names repeat across elements, while other helpers seed workflow rows, check for existing income
 * rows, and save or restore layout.
 */
using PT_BusinessLayer;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Reflection;
using PT_WinDataLayer;
using ICSharpCode.SharpZipLib.Zip;
using PT_BusinessLayer;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmImportBrw : Personal_TAX.frm_Master

    {
        /// <summary>
        /// Converts an attribute string to the target property's type, judged by the text of the
        /// type name, so nullable types match too because their name contains the inner type. A
        /// null property yields the boxed integer 0. DateTime types parse the value, and null gives
        /// null. Int32 and Decimal types parse with the current culture and throw FormatException
        /// on non-numeric text. Any other type keeps the string, except that exactly "true" and
        /// "false" become "yes" and "no"; "True" is left as it is because the comparison is
        /// case-sensitive.
        /// </summary>
        private object ChangeType(PropertyInfo prop, string value)
        {
            if (prop == null)
            {
                return 0;
            }

            string propertyType = prop.PropertyType.ToString();


            if (propertyType.Contains("DateTime"))
            {
                if (value == null)
                {
                    return null;
                }
                return DateTime.Parse(value);
            }

            if (propertyType.Contains("Int32"))
            {
                return Int32.Parse(value);

            }

            if (propertyType.Contains("Decimal"))
            {
                return Decimal.Parse(value);
            }

            if (value == "true")
            {
                return "yes";
            }

            if (value == "false")
            {
                return "no";
            }
            return value;
        }

        /// <summary>
        /// Upper-cases only the first character, so "clientID" becomes "ClientID". An empty string
        /// throws, because Substring(0, 1) needs at least one character.
        /// </summary>
        private string CapitaliseFirstCharacter(string value)
        {
            string first = value.Substring(0, 1).ToUpper();
            return value.Remove(0, 1).Insert(0, first);
        }

        /// <summary>
        /// When hasAttributes is true, stamps the record with the form's currentClientID and
        /// taxYearID through reflection. The record's runtime type must expose writable ClientID
        /// and PTaxYearID properties. No save happens in this method, and when hasAttributes is
        /// false the record is left untouched.
        /// </summary>
        private void SetUpIdsAndSubmitChanges<T>(T tableClassName, bool hasAttributes)
        {
            if (hasAttributes)
            {
                tableClassName.GetType();
                System.Type propInfo = tableClassName.GetType();
                propInfo.GetProperty("ClientID").SetValue(tableClassName, currentClientID, null);
                propInfo.GetProperty("PTaxYearID").SetValue(tableClassName, taxYearID, null);
            }
        }

        /// <summary>
        /// Walks an XML node depth-first, passing first each attribute and then each child node
        /// back into AddToTable with the same record. Text and comment children are visited as
        /// well; the null check covers such nodes, which carry no attribute collection.
        /// </summary>
        private void AddToTable<T>(T tableClassName, XmlNode node)
        {
            if (node.Attributes != null)
            {
                foreach (XmlAttribute att in node.Attributes)
                {
                    AddToTable(tableClassName, att);
                }
            }

            foreach (XmlNode childNode in node.ChildNodes)
            {
                AddToTable(tableClassName, childNode);
            }
        }

        /// <summary>
        /// Routes every attribute of node to the Add...Table method for the section named by
        /// strClassName, then recurses into child nodes with the same section name and counter.
        /// Some branches rename an attribute before routing it, because the same name appears under
        /// different elements and the prefix or suffix tells the receiving method which field is
        /// meant. Section names are compared exactly and case-sensitively, so an unlisted name does
        /// nothing. The num counter is passed on unchanged and is used only by the offshore,
        /// foreign bank and foreign life policy sections.
        /// </summary>
        private void NewAddToTable(string strClassName, XmlNode node, int num)
        {

            foreach (XmlAttribute att in node.Attributes)
            {

                // Self-employed attributes are qualified by the element they sit on: specreliefcap
                // becomes CAspecreliefcap under TradeCapital and Lspecreliefcap under Losses, so
                // the two values stay apart. Element names are compared upper-cased, but these
                // attribute names must match in lower case exactly as written.
                if (strClassName == "SelfEmployedIncome")
                {
                    if (node.LocalName.ToUpper() == "TRADECAPITAL")
                    {
                        if (att.Name == "specreliefcap" || att.Name == "otherspecreliefcap")
                        {
                            addSEMPITable("CA" + att.Name, att.Value);
                        }
                        else
                        {
                            addSEMPITable(att.Name, att.Value);
                        }
                    }
                    else if (node.LocalName.ToUpper() == "LOSSES")
                    {
                        if (att.Name == "specreliefcap" || att.Name == "otherspecreliefcap")
                        {
                            addSEMPITable("L" + att.Name, att.Value);
                        }
                        else
                        {
                            addSEMPITable(att.Name, att.Value);
                        }

                    }

                    else if (node.LocalName.ToUpper() == "SPECRELIEFCAPITALALLOW")
                    {
                        // Under SpecReliefCapitalAllow, two attribute names get a SPEC suffix
                        // whatever their case, so otherspecreliefcap becomes
                        // otherspecreliefcapSPEC. This keeps them apart from the same names used
                        // under TradeCapital and Losses.
                        if (att.Name.ToUpper() == "OTHERSPECRELIEFCAP")
                        {
                            addSEMPITable(att.Name + "SPEC", att.Value);
                        }
                        else if (att.Name.ToUpper() == "CHILDCAREORFITNESSBUILDCAP")
                        {
                            addSEMPITable(att.Name + "SPEC", att.Value);
                        }
                        else
                        {
                            addSEMPITable(att.Name, att.Value);
                        }
                    }

                    else if (node.LocalName.ToUpper() == "INDIVIDUALLESSEES")
                    {
                        addSEMPITable(att.Name, att.Value);
                    }
                    else
                    {
                        addSEMPITable(att.Name, att.Value);
                    }
                }

                // A DoubleTaxationRelief element starts a new taxation record carrying the
                // session's client and tax year, which is appended to arCapitalGainsTaxation
                // before the element's attributes go to AddCGTable. The return fires on the outer
                // loop's first attribute, so the attributes are routed once and not once per
                // attribute. It also skips the general CapitalGains branch below for them and
                // leaves the element's children unvisited. An element with no attributes never
                // reaches this branch, so no record is added for it.
                if (strClassName == "CapitalGains" && node.LocalName.ToUpper() == "DOUBLETAXATIONRELIEF")
                {
                    objTempTaxation = null;
                    objTempTaxation = new clsPTaxCapitalGainsTaxation();
                    objTempTaxation.ClientID = BriteRel.ClientID;
                    objTempTaxation.PTaxYearID = BriteRel.PTaxYearID;
                    arCapitalGainsTaxation.Add(objTempTaxation);


                    foreach (XmlAttribute attCGT in node.Attributes)
                    {
                        if (attCGT.OwnerElement.LocalName.ToString().ToUpper() == "DOUBLETAXATIONRELIEF")
                        {
                            AddCGTable(attCGT.Name, attCGT.Value);
                        }
                    }




                    return;
                }

                // RENTAL handles only the two special-relief allowance elements, prefixing Self or
                // Spouse to the attribute name. For example, totalcap under
                // SpecReliefCapAllowSpouse becomes Spousetotalcap. Attributes on other elements
                // are ignored, and the child loop below has no RENTAL case, so nested elements are
                // never reached.
                if (strClassName == "RENTAL")
                {
                    if (node.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSELF")
                    {
                        AddIRITable("Self" + att.Name, att.Value);
                    }
                    else if (node.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSPOUSE")
                    {
                        AddIRITable("Spouse" + att.Name, att.Value);
                    }

                }

                if (strClassName == "ExemptIncome")
                {
                    AddEITable(att.Name, att.Value);
                }

                if (strClassName == "IrishRentalIncome")
                {
                    AddIRITable(att.Name, att.Value);
                }

                if (strClassName == "IrishOtherIncome")
                {
                    AddIOITable(att.Name, att.Value);
                }

                if (strClassName == "CapitalGains")
                {
                    AddCGTable(att.Name, att.Value);
                }
                if (strClassName == "ChargeableAssets")
                {
                    AddCASSETSTable(att.Name, att.Value);
                }

                // Capital acquisitions attributes are read only from the node passed in, because
                // the child loop below has no case for this section.
                if (strClassName == "CapitalAcquisitions")
                {
                    AddCACQTable(att.Name, att.Value);
                }

                if (strClassName == "PropertyBasedIncentive")
                {
                    AddPBITable(att.Name, att.Value);
                }

                // Loan interest paid for self and spouse appears under three elements, so
                // intpaidself and intpaidspouse get an LIP, Farm or NonFarm prefix according to
                // their element. All other attributes in this section keep their names.
                if (strClassName == "CharegsDeductions")
                {
                    if (node.LocalName.ToUpper() == "LOANINTERESTPARTNERSHIP")
                    {
                        if (att.Name == "intpaidself" || att.Name == "intpaidspouse")
                        {
                            AddCDTable("LIP" + att.Name, att.Value);
                        }
                        else
                        {
                            AddCDTable(att.Name, att.Value);
                        }
                    }
                    else if (node.LocalName.ToUpper() == "LOANINTERESTFARM")
                    {
                        if (att.Name == "intpaidself" || att.Name == "intpaidspouse")
                        {
                            AddCDTable("Farm" + att.Name, att.Value);
                        }
                        else
                        {
                            AddCDTable(att.Name, att.Value);
                        }
                    }
                    else if (node.LocalName.ToUpper() == "LOANINTERESTNONFARM")
                    {
                        if (att.Name == "intpaidself" || att.Name == "intpaidspouse")
                        {
                            AddCDTable("NonFarm" + att.Name, att.Value);
                        }
                        else
                        {
                            AddCDTable(att.Name, att.Value);
                        }

                    }
                    else
                    {
                        AddCDTable(att.Name, att.Value);
                    }
                }

                // Four medical expense totals get an O suffix when their element's parent is
                // MedicalExpensesDtls, so compensation becomes compensationO. The attribute name
                // is trimmed and upper-cased before the test, so any case matches.
                if (strClassName == "PersonalTaxCredit")
                {
                    if (node.ParentNode.LocalName.Trim().ToUpper() == "MEDICALEXPENSESDTLS")
                    {
                        if (att.Name.Trim().ToUpper() == "COMPENSATION" || att.Name.Trim().ToUpper() == "INSDEDUCTION" || att.Name.Trim().ToUpper() == "PUBLICDEDUCTION" || att.Name.Trim().ToUpper() == "TOTALDEDUCTIONS")
                        {
                            AddPTCTable(att.Name + "O", att.Value);
                        }
                        else
                        {
                            AddPTCTable(att.Name, att.Value);
                        }
                    }
                    else
                    {
                        AddPTCTable(att.Name, att.Value);
                    }


                }

                if (strClassName == "RestrictionofReliefs")
                {
                    AddRORTable(att.Name, att.Value);
                }

                if (strClassName == "OffShoreFunds")
                {
                    AddOFFSHFTable(att.Name, att.Value, num);
                }
                if (strClassName == "OtherOffShore")
                {
                    AddOOFFSHFTable(att.Name, att.Value, num);
                }
                if (strClassName == "ForeignBank")
                {
                    AddFBTable(att.Name, att.Value, num);
                }
                if (strClassName == "ForeignLifePolicies")
                {
                    AddFLPTable(att.Name, att.Value, num);
                }

                if (strClassName == "PersonalInfo")
                {
                    addPINFOTable(att.Name, att.Value);
                }
                if (strClassName == "SelfAssessmentIT")
                {
                    AddSelfITTable(att.Name, att.Value);
                }


                if (strClassName == "SelfAssessmentCGT")
                {
                    AddSelfCGTIable(att.Name, att.Value);
                }

            }

            // Recursion keeps the section name, so attributes on nested elements reach the same
            // Add...Table method as the top-level ones.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (strClassName == "PersonalInfo")
                {
                    NewAddToTable("PersonalInfo", childNode, num);
                }

                if (strClassName == "SelfEmployedIncome")
                {
                    NewAddToTable("SelfEmployedIncome", childNode, num);
                }
                if (strClassName == "ExemptIncome")
                {
                    NewAddToTable("ExemptIncome", childNode, num);
                }
                if (strClassName == "IrishRentalIncome")
                {
                    NewAddToTable("IrishRentalIncome", childNode, num);
                }
                if (strClassName == "IrishOtherIncome")
                {
                    NewAddToTable("IrishOtherIncome", childNode, num);
                }
                if (strClassName == "CapitalGains")
                {
                    NewAddToTable("CapitalGains", childNode, num);
                }
                if (strClassName == "ChargeableAssets")
                {
                    NewAddToTable("ChargeableAssets", childNode, num);
                }
                if (strClassName == "PropertyBasedIncentive")
                {
                    NewAddToTable("PropertyBasedIncentive", childNode, num);
                }

                if (strClassName == "CharegsDeductions")
                {
                    NewAddToTable("CharegsDeductions", childNode, num);
                }

                if (strClassName == "PersonalTaxCredit")
                {
                    NewAddToTable("PersonalTaxCredit", childNode, num);
                }

                if (strClassName == "RestrictionofReliefs")
                {
                    NewAddToTable("RestrictionofReliefs", childNode, num);
                }


                if (strClassName == "OffShoreFunds")
                {
                    NewAddToTable("OffShoreFunds", childNode, num);
                }

                if (strClassName == "OtherOffShore")
                {
                    NewAddToTable("OtherOffShore", childNode, num);
                }

                if (strClassName == "ForeignBank")
                {
                    NewAddToTable("ForeignBank", childNode, num);
                }

                if (strClassName == "ForeignLifePolicies")
                {
                    NewAddToTable("ForeignLifePolicies", childNode, num);
                }

                if (strClassName == "SelfAssessmentIT")
                {
                    NewAddToTable("SelfAssessmentIT", childNode, num);
                }

                if (strClassName == "SelfAssessmentCGT")
                {
                    NewAddToTable("SelfAssessmentCGT", childNode, num);
                }




            }
        }

        /// <summary>
        /// Flat variant for sections whose values sit in a single attribute collection. Each
        /// attribute is routed once to the section's method, with no recursion and no renaming
        /// apart from the Irish other income case.
        /// </summary>
        private void NewAddToTable(string strClassName, XmlAttributeCollection allAttributes)
        {
            foreach (XmlAttribute att in allAttributes)
            {

                if (strClassName == "IrishOtherIncome")
                {
                    // From tax year 2009 on, otherself and otherspouse get an OTH suffix, so in
                    // 2010 otherself becomes otherselfOTH; for 2008 and earlier the names pass
                    // through unchanged. BriteRel.TaxYear is read for every attribute, so it must
                    // be set before this runs.
                    if (BriteRel.TaxYear >= 2009)
                    {
                        if (att.Name.ToUpper() == "OTHERSELF" || att.Name.ToUpper() == "OTHERSPOUSE")
                        {
                            AddIOITable(att.Name + "OTH", att.Value);
                        }
                        else
                        {
                            AddIOITable(att.Name, att.Value);
                        }
                    }
                    else
                    {
                        AddIOITable(att.Name, att.Value);
                    }

                }

                if (strClassName == "PersonalTaxCredit")
                {
                    AddPTCTable(att.Name, att.Value);
                }
                if (strClassName == "ForeignIncome")
                {
                    AddFITable(att.Name, att.Value);
                }

                if (strClassName == "PayeBikPension")
                {
                    AddPBPTable(att.Name, att.Value);
                }
            }
        }

        /// <summary>
        /// Saves the grid layout through SaveDefaultGridSettings, under the same grid name that
        /// Form2_Load restores from.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveDefaultGridSettings();
        }
        /// <summary>
        /// Restores the saved window dimensions, then the grid layout stored under the grid
        /// control's name, which is the key SaveDefaultGridSettings writes.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            SaveFrmDimensions objFrmDim = new SaveFrmDimensions();
            objFrmDim.GetParameters(this);
            //control saving and restoring of grid positions and columns etc
            RelateFunctions.RestoreGridView(gridView2, gridControl1.Name, 0, 0);
        }

        /// <summary>
        /// Lets the user pick a root folder, lists the Form 11 files found under it, and saves the
        /// folder for next time. The dialog opens at the saved registry path when that folder still
        /// exists, and at My Computer otherwise.
        /// </summary>
        private void btnSearch_Click(object sender, ItemClickEventArgs e)
        {
            f11FileCount = 0;
            progressBar.Value = 0;
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = "Select the root folder to search for F11 files";
                folderBrowserDialog.ShowNewFolderButton = false;
                string path = GetPTaxFilePath();
                if (path == null)
                {
                    path = "";
                }
                path = path.Trim();
                if (path != "")
                {
                    var directoryInfo = new DirectoryInfo(path);
                    if (directoryInfo.Exists)
                    {
                        folderBrowserDialog.SelectedPath = path;
                    }
                    else
                    {
                        path = "";
                    }
                }
                if (path.Trim() == "")
                {
                    folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                }

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    pathToSearchForF11Files = folderBrowserDialog.SelectedPath;
                    // Rows from any earlier search are cleared before the new folder is scanned.
                    dt.Rows.Clear();
                    recursePathForF11sAndFillGrid(pathToSearchForF11Files);

                    // The singular form is used only for exactly one file; 0 gives "0 Form 11
                    // files found".
                    if (f11FileCount == 1)
                    {
                        lblStatusBarProgress.Text = f11FileCount.ToString() + " Form 11 file found";
                    }
                    else
                    {
                        lblStatusBarProgress.Text = f11FileCount.ToString() + " Form 11 files found";
                    }
                }
                // The path is saved even when the dialog is cancelled. SelectedPath then still
                // holds the folder the dialog opened at, or an empty string when none was set.
                SetPTaxFilePath(folderBrowserDialog.SelectedPath);
            }
            // The progress bar is hidden and both buttons are enabled whatever the outcome,
            // including after a cancel.
            progressBar.Value = progressBar.Maximum;
            progressBar.Visible = false;
            btnReload.Enabled = true;
            btnConvert.Enabled = true;
        }

        /// <summary>
        /// Scans the folder tree, then fills the Client Code column of each listed row by matching
        /// its PPS number against the stored personal information, and finally rebinds the grid.
        /// </summary>
        private void recursePathForF11sAndFillGrid(string path)
        {
            DirectoryInfo pathDirectoryInfo = new DirectoryInfo(path);

            RecurseF11Files(pathDirectoryInfo);

            // From here on the DataSet holds only dt. The row loop finds the table by the name
            // Form11Details, so dt must carry that table name.
            ds.Tables.Clear();
            ds.Tables.Add(dt);

            // With no files found the message is shown, but the lookup and grid refresh still run
            // and leave an empty grid.
            if (f11FileCount == 0)
            {
                MessageBox.Show("Please browse to another directory", "No F11 files found");
            }
            //check if clientCodes are available.
            SqlConnection SQLConnection = new SqlConnection(connString);
            foreach (DataRow dtRow in ds.Tables["Form11Details"].Rows)
            {
                string ppsNo = dtRow["PPS Number"].ToString();
                //open and close the SQLConnection as we need it all the way through this loop not just once
                SqlCommand SQlQuery = new SqlCommand("SELECT code FROM Client WHERE ID in (SELECT ClientID FROM PTaxPersonalInfo WHERE ppsnself = @ppsNo)", SQLConnection);
                SQlQuery.Parameters.AddWithValue("@ppsNo", ppsNo);
                SQLConnection.Open();
                // ExecuteScalar returns the first code found, or null when no client has that PPS
                // number; in the null case the Client Code cell keeps its existing value.
                object retClientCode = SQlQuery.ExecuteScalar();
                if (retClientCode != null)
                {
                    dtRow["Client Code"] = retClientCode.ToString();
                }
                SQLConnection.Close();
            }

            RefreshTheGridControlAndGetCode();
        }

        /// <summary>
        /// AcceptChanges marks the client code edits as unchanged before binding, so the grid
        /// starts from a clean row state. The DataSet is then bound with Form11Details as the
        /// member and the view is reloaded.
        /// </summary>
        private void RefreshTheGridControlAndGetCode()
        {
            ds.AcceptChanges();
            gridControl1.DataSource = ds;
            gridControl1.DataMember = "Form11Details";

            gridControl1.Update();
            gridControl1.Refresh();
            gridView2.RefreshData();
        }

        /// <summary>
        /// Imports the focused row as a non-rollover file by setting boolRollover to false before
        /// the import starts. Nothing happens when the grid has no rows.
        /// </summary>
        private void btnConvert_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView2.RowCount > 0)
            {
                boolRollover = false;
                ImportF11();
            }
        }

        /// <summary>
        /// Colours only the Imported column: Yes cells are bold white on green and No cells are
        /// bold white on red. Any other value, and every other column, keeps the default
        /// appearance.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column != gridView2.Columns["Imported"])
            {
                return;
            }

            if (e.Column == gridView2.Columns["Imported"])
            {
                if (e.CellValue.ToString().Trim() == "Yes")
                {
                    e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    e.Appearance.BackColor = System.Drawing.Color.Green;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.Image = null;
                    e.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
                    e.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                }
                else if (e.CellValue.ToString().Trim() == "No")
                {

                    e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.Image = null;
                    e.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
                    e.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                }


            }

        }

        /// <summary>
        /// Reads the last used F11 folder from the current user's registry under strRegPath.
        /// Returns an empty string when the key has not been created yet, as on first use.
        /// </summary>
        private string GetPTaxFilePath()
        {
            RegistryKey filePathKey = Registry.CurrentUser.OpenSubKey(strRegPath + @"\PTaxImport\PTaxFilePath");

            if (filePathKey != null)
            {
                return filePathKey.GetValue("PTaxFilePath").ToString();
            }

            return "";
        }

        /// <summary>
        /// Stores the folder in the same key that GetPTaxFilePath reads. CreateSubKey opens the key
        /// if it exists and creates it otherwise.
        /// </summary>
        private void SetPTaxFilePath(string strPTaxFilePath)
        {
            RegistryKey xmlImportPath = Registry.CurrentUser.CreateSubKey(strRegPath + @"\PTaxImport\PTaxFilePath");
            xmlImportPath.SetValue("PTaxFilePath", strPTaxFilePath);
        }

        /// <summary>
        /// Imports the file on the focused grid row. The row handle is kept in
        /// currentRowSelectedInGridControl, and the client's first name and surname label the code
        /// prompt. A row whose PPS number is blank or only whitespace is refused before the prompt
        /// appears. The file is processed only when the prompt returns OK, using the client ID,
        /// code and include-figures choice the prompt collected.
        /// </summary>
        private void ImportF11()
        {
            frmCode = new PromptForCode(connString);
            currentRowSelectedInGridControl = this.gridView2.FocusedRowHandle;
            string xmlFilenameAndPath = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "Filename").ToString();
            string ClientName = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "Firstname").ToString() + " " + this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "Surname").ToString();

            //Import only if there is a PPS number
            string strTempPPSNO = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "PPS Number").ToString().Trim();
            if (strTempPPSNO.Length <= 0)
            {
                RelateMessage.MsgError("Unable to import this F11 as there is no PPS number entered.");
                return;
            }
            frmCode.setLabelText(ClientName);
            if (frmCode.ShowDialog() == DialogResult.OK)
            {
                ProcessXmlFile(xmlFilenameAndPath, frmCode.intReturnID, frmCode.strReturnCode, frmCode.boolIncludeFigures);

            }
            // The prompt is disposed after it closes, whether it was confirmed or cancelled.
            frmCode.Dispose();
        }

        /// <summary>
        /// Rescans the saved folder without showing the folder dialog.
        /// </summary>
        private void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Imports the focused row as a rollover unless its Tax Return column is exactly "2025"; a
        /// row showing 2024 therefore sets boolRollover to true.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView2.RowCount > 0)
            {
                if (gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "Tax Return").ToString() == "2025")
                {
                    boolRollover = false;
                }
                else
                {
                    boolRollover = true;
                }

                ImportF11();
            }
        }


        /// <summary>
        /// Makes sure each of the ten workflow tasks exists for the client and year, inserting any
        /// missing task as Completed with today's date, then marks the accounting year Submitted.
        /// Nothing is returned; the method only writes.
        /// </summary>
        private void IsTaskExists(int intClientID, int intPTaxYearID)
        {
            bool blnNew = false;
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            String str = "";
            String workFlowTask = "";

            // The select text is left open after Task= and is completed with each quoted task name
            // inside the loop.
            str = "select * from PTaxworkflow where clientid=" + intClientID + " and PTAXYearid=" + intPTaxYearID + " and Task='";
            cmd = new SqlCommand();
            cmd.Connection = sqlConn;
            // State 0 is ConnectionState.Closed, so a connection in any other state is closed
            // before being reopened.
            if (cmd.Connection.State == 0 ? false : true)
                cmd.Connection.Close();

            cmd.Connection.Open();
            // The counter i doubles as the task's Positionid, so the order of the switch cases
            // fixes each position, from 1 for Information Requested to 10 for Assessment Received.
            for (int i = 1; i <= 10; i++)
            {
                blnNew = false;
                switch (i)
                {
                    case 1:
                        workFlowTask = "Information Requested";
                        break;
                    case 2:
                        workFlowTask = "Reminder Sent";
                        break;
                    case 3:
                        workFlowTask = "Information Received";
                        break;
                    case 4:
                        workFlowTask = "Further Information Requested";
                        break;
                    case 5:
                        workFlowTask = "Draft Return Generated";
                        break;
                    case 6:
                        workFlowTask = "Sent to Client for Signing";
                        break;
                    case 7:
                        workFlowTask = "Sign Off";
                        break;
                    case 8:
                        workFlowTask = "On Hold";
                        break;
                    case 9:
                        workFlowTask = "Submitted";
                        break;
                    case 10:
                        workFlowTask = "Assessment Received";
                        break;
                }

                cmd.CommandText = str + workFlowTask + "'";
                dr = cmd.ExecuteReader();
                // No row returned means the task is missing and must be inserted.
                if (!dr.Read())
                {
                    blnNew = true;
                }
                else
                {
                    Convert.ToInt32(dr["id"].ToString());
                    blnNew = false;
                }

                //Insert
                if (blnNew)
                {
                    // The reader is closed before the insert because, without multiple active
                    // result sets, a SqlConnection serves only one open reader at a time.
                    dr.Close();
                    string strSQL2a = "INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status,StaffID,CreatedBy, CreatedOn, LastChangedBy, LastChangedOn,Completed) ";
                    strSQL2a = strSQL2a + " values ";
                    strSQL2a = strSQL2a + "(@Clientid,@Positionid,@PTaxYearID,@task,@status,@StaffID,@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn,@Completed) ";
                    cmd.CommandText = strSQL2a;
                    // Parameters are cleared so that those from a previous pass's insert are not
                    // added again under the same names.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqlParameter("@Clientid", SqlDbType.Int));
                    cmd.Parameters["@Clientid"].Value = intClientID;
                    cmd.Parameters.Add(new SqlParameter("@Positionid", SqlDbType.Int));
                    cmd.Parameters["@Positionid"].Value = i;
                    cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                    // The new row takes its year from the taxYearID field, while the existence
                    // check uses the intPTaxYearID argument. The two must be equal for a later
                    // check to find the rows inserted here.
                    cmd.Parameters["@PTaxYearID"].Value = taxYearID;
                    cmd.Parameters.Add(new SqlParameter("@task", SqlDbType.VarChar));
                    cmd.Parameters["@task"].Value = workFlowTask;
                    cmd.Parameters.Add(new SqlParameter("@status", SqlDbType.VarChar));
                    cmd.Parameters["@status"].Value = "Completed";
                    cmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                    cmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
                    cmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
                    cmd.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
                    cmd.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
                    cmd.Parameters["@CreatedOn"].Value = DateTime.Today;
                    cmd.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                    cmd.Parameters["@LastChangedBy"].Value = BriteRel.StaffID;
                    cmd.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                    cmd.Parameters["@LastChangedOn"].Value = DateTime.Today;
                    cmd.Parameters.Add(new SqlParameter("@Completed", SqlDbType.DateTime));
                    cmd.Parameters["@Completed"].Value = DateTime.Today;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    dr.Close();
                }
            }

            // The accounting year is set to Submitted whether or not any task was inserted.
            // Parameters are cleared so this plain statement carries none left over from an
            // insert.
            str = "update PTaxaccountingyear set status='Submitted' WHERE ClientID = " + intClientID + " AND PTaxYearID = " + intPTaxYearID;
            cmd.CommandText = str;
            cmd.Parameters.Clear();
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();
        }

        /// <summary>
        /// Returns true when the client has at least one Irish rental income row for the year; only
        /// the first row is read.
        /// </summary>
        private bool IsIrishRentalExist(int intClientID, int intPTaxYearID)
        {
            bool blnExist = false;
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = null;

            String str = "";

            str = "select * from PTaxIrishRentalIncome where clientid=" + intClientID + " and PTAXYearid=" + intPTaxYearID;
            cmd = new SqlCommand();
            cmd.Connection = sqlConn;
            if (cmd.Connection.State == 0 ? false : true)
                cmd.Connection.Close();

            cmd.Connection.Open();
            cmd.CommandText = str;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                blnExist = true;
            }
            else
            {
                blnExist = false;
            }
            dr.Close();
            cmd.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();
            return blnExist;
        }


        /// <summary>
        /// Returns true when the client has at least one foreign income row for the year, reading
        /// only the first row.
        /// </summary>
        private bool IsForeignIncomeExist(int intClientID, int intPTaxYearID)
        {
            bool blnExist = false;
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = null;

            String str = "";

            str = "select * from PTaxForeignIncome where clientid=" + intClientID + " and PTAXYearid=" + intPTaxYearID;
            cmd = new SqlCommand();
            cmd.Connection = sqlConn;
            if (cmd.Connection.State == 0 ? false : true)
                cmd.Connection.Close();

            cmd.Connection.Open();
            cmd.CommandText = str;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                blnExist = true;
            }
            else
            {
                blnExist = false;
            }
            dr.Close();
            cmd.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();
            return blnExist;
        }

        /// <summary>
        /// Returns true when the client has at least one Irish other income row for the year,
        /// reading only the first row.
        /// </summary>
        private bool IsIrishOtherExist(int intClientID, int intPTaxYearID)
        {
            bool blnExist = false;
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = null;

            String str = "";

            str = "select * from PTaxIrishOtherIncome where clientid=" + intClientID + " and PTAXYearid=" + intPTaxYearID;
            cmd = new SqlCommand();
            cmd.Connection = sqlConn;
            if (cmd.Connection.State == 0 ? false : true)
                cmd.Connection.Close();

            cmd.Connection.Open();
            cmd.CommandText = str;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                blnExist = true;
            }
            else
            {
                blnExist = false;
            }
            dr.Close();
            cmd.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();


            return blnExist;
        }

        /// <summary>
        /// Toggles the find panel. Opening grows it in steps of 8 pixels and refreshes after each
        /// step, so the panel visibly slides open. The heights run 8, 16, … 72 and then 80, where
        /// the loop stops because 80 exceeds 72. Any non-zero height collapses the panel to 0 at
        /// once.
        /// </summary>
        public void ShowFindArea()
        {
            if (pnl_Find.Height == 0)
            {
                int height = 0;
                while (height <= 72)
                {
                    height = height + 8;
                    pnl_Find.Height = height;
                    pnl_Find.Refresh();
                }
                RelateFunctions.SetFocus(txt_Find);

            }
            else
            {
                pnl_Find.Height = 0;
            }
        }

        /// <summary>
        /// Filters by deleting non-matching rows from dt itself rather than hiding them. The rows
        /// stay gone until LoadData rescans the folder, as btn_Clear does. A row stays if Hide
        /// Imported is ticked and its Imported value is not Yes, or if the search text matches a
        /// searched column case-insensitively.
        /// </summary>
        private void FindRoutine()
        {
            if (txt_Find.Text.Trim() == "" && chkHideImportedF11.Checked == false)
            {
                return;
            }
            gridView2.BeginUpdate();
            DataRowCollection drc = dt.Rows;
            bool blnFound = false;
            string strTemp = "";
            int intCol = 0;
            string strFind = txt_Find.Text.Trim();
            // A trailing .00 or .0 is dropped, so both 1500.00 and 1500.0 search for 1500.
            if (strFind.EndsWith(".00"))
            {
                strFind = strFind.Substring(0, strFind.Length - 3);
            }
            if (strFind.EndsWith(".0"))
            {
                strFind = strFind.Substring(0, strFind.Length - 2);
            }
            // Advanced search checks every column from index 2 to the last; otherwise only indexes
            // 2 to 4 are checked. Columns 0 and 1 are never searched.
            if (chk_AdvanceSearch.Checked)
            {
                intCol = dt.Columns.Count - 1;
            }
            else
            {
                intCol = 4;
            }
            for (int x = 0; x <= drc.Count - 1; x++)
            {
                DataRow dr = drc[x];
                blnFound = false;
                strTemp = "";
                // With Hide Imported ticked, a row not marked Yes is kept even when the text does
                // not match, and a Yes row is kept only on a text match.
                if (chkHideImportedF11.Checked == true)
                {
                    strTemp = dr["Imported"].ToString().Trim();
                    if (strTemp != "Yes")
                    {
                        blnFound = true;
                    }
                }
                if (strFind != "")
                {
                    for (int i = 2; i <= intCol; i++)
                    {
                        strTemp = dr[i].ToString().Trim().ToUpper();
                        // With Anywhere ticked the text may appear anywhere in a value; otherwise
                        // the value must start with it. Searching 150 therefore keeps 2150 only
                        // when Anywhere is ticked.
                        if (chk_Anywhere.Checked)
                        {
                            if (strTemp.IndexOf(strFind.ToUpper()) >= 0)
                            {
                                blnFound = true;
                                break;
                            }
                        }
                        else
                        {
                            if (strTemp.StartsWith(strFind.ToUpper()))
                            {
                                blnFound = true;
                                break;
                            }
                        }

                    }
                }
                if (!blnFound)
                {
                    // Delete followed by AcceptChanges removes the row, shifting later rows down
                    // one index. Setting x to -1 restarts the scan at row 0 after the loop's
                    // increment, so no row is skipped. Rows already kept are tested again and kept
                    // again.
                    drc[x].Delete();
                    dt.AcceptChanges();
                    x = -1;
                }

            }
            gridView2.EndUpdate();
            // The status bar shows how many rows remain after filtering.
            RelateFunctions.SetRecordCountStatus(dt.Rows.Count);

        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFindArea();
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            FindRoutine();
        }

        /// <summary>
        /// Rescans the folder saved in the registry and refreshes the grid and status text. If no
        /// folder is saved, or it no longer exists, nothing is scanned and the grid keeps its
        /// current rows.
        /// </summary>
        private void LoadData()
        {
            f11FileCount = 0;
            string path = GetPTaxFilePath();
            if (path == null)
            {
                path = "";
            }
            path = path.Trim();
            if (path != "")
            {
                var directoryInfo = new DirectoryInfo(path);
                if (directoryInfo.Exists)
                {
                    pathToSearchForF11Files = path;
                    dt.Rows.Clear();
                    recursePathForF11sAndFillGrid(pathToSearchForF11Files);

                    if (f11FileCount == 1)
                    {
                        lblStatusBarProgress.Text = f11FileCount.ToString() + " Form 11 file found";
                    }
                    else
                    {
                        lblStatusBarProgress.Text = f11FileCount.ToString() + " Form 11 files found";
                    }
                }

            }

            // The reload and convert buttons are enabled once the grid has more than one column,
            // whether or not a scan ran in this call.
            if (gridView2.Columns.Count > 1)
            {
                btnReload.Enabled = true;
                btnConvert.Enabled = true;
            }
        }

        /// <summary>
        /// Clears both filters and rescans the folder, which is how rows removed from dt by
        /// FindRoutine come back.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            txt_Find.Text = "";
            chkHideImportedF11.Checked = false;
            LoadData();
        }

        /// <summary>
        /// Writes the grid layout under the grid control's trimmed name, the key that Form2_Load
        /// restores from.
        /// </summary>
        public void SaveDefaultGridSettings()
        {
            RelateFunctions.SaveGridView(gridView2, gridControl1.Name.ToString().Trim(), 0, 0);
        }

        /// <summary>
        /// Closes the form, which raises its FormClosing and FormClosed events.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Close();

        }

        /// <summary>
        /// Stores the window's dimensions for the next load, where Form2_Load reads them back with
        /// GetParameters.
        /// </summary>
        private void frmImportBrw_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveFrmDimensions objFrmDim = new SaveFrmDimensions();
            objFrmDim.SaveParameters(this);
        }
    }
}
