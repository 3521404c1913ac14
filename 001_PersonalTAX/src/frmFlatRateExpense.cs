/*
 * Shows a client's flat rate expenses for the current tax year in a grid and lets the user add,
 * edit or delete rows, picking self and spouse descriptions from combo boxes filled from a lookup
 * table. Choosing a description looks up its value and type in the in-memory table dtFlatRate. The
 * Add button doubles as Save and the Delete button as Cancel; Edit or a grid double-click loads
 * the focused record and sets strMode. Add/Save then runs ValidateData, saves, clears and reloads
 * the grid and totals. When MaritalStatus returns 0 the spouse side is disabled, not saved and not
 * totalled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;

using PT_BusinessLayer;
using PT_WinDataLayer;

using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmFlatRateExpense : frm_Master
    {


        #region - Variables Declaration -

        private string connString = BriteRel.ConnectionString;

        /// <summary>
        /// Shared record object: Add sets its OrderNo, while Edit replaces it with the fetched
        /// record, so Save writes back under that record's OrderNo.
        /// </summary>
        private clsPTaxFlatRateExpense objPTaxFlatRateExpense = new clsPTaxFlatRateExpense();

        private PTaxFlatRateExpenseDBL objPTaxFlatRateExpenseDBL = new PTaxFlatRateExpenseDBL();

        /// <summary>
        /// Recomputed on every LoadFlatRateData call; public so code outside the form can read the
        /// totals after it closes.
        /// </summary>
        public double dblFlatRatTotalSelf;
        public double dblFlatRatTotalSpouse;

        /// <summary>
        /// Lookup table built by populateComboData with ID, Description, Value and TypeValue
        /// columns; the combo handlers search it by description.
        /// </summary>
        private System.Data.DataTable dtFlatRate = new System.Data.DataTable();

        /// <summary>
        /// Descriptions of the record being edited; ValidateData skips the duplicate check for a
        /// side whose description is unchanged, so the record is not counted against itself.
        /// </summary>
        private string strEditSelfValue = "";
        private string strEditSpouseValue = "";

        /// <summary>
        /// "" when idle, "ADD" once Add passes its blank check, "EDIT" after Edit or a
        /// double-click; read by the Add/Save handler and ValidateData.
        /// </summary>
        string strMode = "";
        /// <summary>
        /// Type codes taken from the lookup TypeValue when a description is chosen, or from the
        /// record on edit, and saved with the record.
        /// </summary>
        private int intFlatRateTypeSelf = 0;
        private int intFlatRateTypeSpouse = 0;


        #endregion

        #region - Events -

        
        /// <summary>
        /// Constructor
        /// </summary>
        public frmFlatRateExpense()
        {
            // Must run first, since the two loaders below write to the controls it creates.
            InitializeComponent();

            LoadFlatRateData();
            populateComboData();

            // A zero result disables the spouse combo; the same check later gates spouse saving,
            // loading and totals.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                cmb_flatrateDes_spouse.Enabled = false;
            }
            else
            {
                cmb_flatrateDes_spouse.Enabled = true;
            }
        }

        /// <summary>
        /// Populate Flat Rate Combo Data
        /// </summary>
        private void populateComboData()
        {
            string des = "";
            double val = 0;
            int id = 0;
            int typeVal = 0;

            // Columns are added without being cleared, so the table is built once, from the
            // constructor.
            dtFlatRate.Rows.Clear();

            dtFlatRate.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtFlatRate.Columns.Add("Description", System.Type.GetType("System.String"));
            dtFlatRate.Columns.Add("Value", System.Type.GetType("System.Double"));
            dtFlatRate.Columns.Add("TypeValue", System.Type.GetType("System.Int32"));

            System.Data.DataTable dtFlatBind = RelateFunctions.GetFlatRateExpense();

            // A blank first item lets index 0 mean "nothing chosen"; ClearFlatRateData returns
            // both combos to it.
            cmb_flatrateDes_self.Properties.Items.Add("");
            cmb_flatrateDes_spouse.Properties.Items.Add("");

            foreach (System.Data.DataRow dr in dtFlatBind.Rows)
            {
                // ID is a running counter (1, 2, 3 …), not a value taken from the source rows.
                id += 1;
                des = dr["Description"].ToString();
                // Commas are stripped before parsing, so "1,250" becomes 1250.
                val = SetDoubleValue(dr["Value"].ToString());
                typeVal = SetIntegerValue(dr["TypeValue"].ToString());

                cmb_flatrateDes_self.Properties.Items.Add(des);
                cmb_flatrateDes_spouse.Properties.Items.Add(des);

                dtFlatRate.Rows.Add(id, des, val, typeVal);
            }

            // Selecting the blank item fires the SelectedIndexChanged handlers, which leave the
            // value boxes empty and the type fields at 0.
            cmb_flatrateDes_self.SelectedIndex = 0;
            cmb_flatrateDes_spouse.SelectedIndex = 0;
        }


        /// <summary>
        /// Set Integer Value
        /// </summary>
        /// <param name="Val"></param>
        /// <returns></returns>
        static Int32 SetIntegerValue(Object Val)
        {
            // Any conversion failure is swallowed and yields 0, so "abc" or DBNull gives 0 rather
            // than an exception.
            Int32 _intNumber = 0;
            try
            {
                _intNumber = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return _intNumber;
        }
       
        /// <summary>
        /// Set Double Value
        /// </summary>
        /// <param name="Val"></param>
        /// <returns></returns>
        static Double SetDoubleValue(Object Val)
        {
            Double _dblNumber = 0;
            try
            {
                // Converts to text, removes commas, then parses: "1,234" gives 1234, and an empty
                // or non-numeric string falls to the catch and gives 0.
                _dblNumber = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return _dblNumber;
        }

        /// <summary>
        /// Add Flat Rate Expense Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FlatRateAdd_Click(object sender, EventArgs e)
        {

            // The button text picks the branch: "Add" starts a new record, while "Save" continues
            // the edit begun by Edit or a double-click.
            if (btn_FlatRateAdd.Text == "Add")
            {
                // With both descriptions blank there is nothing to store, so focus returns to the
                // self combo and nothing is saved.
                if (cmb_flatrateDes_self.Text.Trim() == "" && cmb_flatrateDes_spouse.Text.Trim() == "")
                {
                    cmb_flatrateDes_self.Focus();
                    strMode = "";
                    return;
                }

                // The new record is keyed one past the current highest order number, e.g. max 3
                // gives OrderNo 4; Edit and Delete later find rows by this number.
                int iOrderNo = objPTaxFlatRateExpenseDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                objPTaxFlatRateExpense.OrderNo = iOrderNo + 1;

                strMode = "ADD";
            }
            else
            {
                // Saving an edit with both combos blank leaves edit mode without writing anything
                // and restores the Add/Delete/Edit buttons.
                if (strMode == "EDIT" && cmb_flatrateDes_self.Text.Trim() == "" && cmb_flatrateDes_spouse.Text.Trim() == "")
                {
                    btn_FlatRateAdd.Text = "Add";
                    btn_FlatRateDelete.Text = "Delete";
                    btn_FlatRateEdit.Enabled = true;
                    cmb_flatrateDes_self.Focus();
                    strMode = "";
                    return;
                }
            }

            if (ValidateData(strMode, cmb_flatrateDes_self.Text.Trim(), cmb_flatrateDes_spouse.Text.Trim()) == true)
            {

                objPTaxFlatRateExpense.ClientID = BriteRel.ClientID;
                objPTaxFlatRateExpense.PTaxYearID = BriteRel.PTaxYearID;


                objPTaxFlatRateExpense.FlatDescSelf = cmb_flatrateDes_self.Text.Trim();
                objPTaxFlatRateExpense.FlatValueSelf = SetDoubleValue(txt_ValueSelf.Text.Trim());

                // Spouse description and value are assigned only when MaritalStatus is not 0.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    objPTaxFlatRateExpense.FlatDescSpouse = cmb_flatrateDes_spouse.Text.Trim();
                    objPTaxFlatRateExpense.FlatValueSpouse = SetDoubleValue(txt_ValueSpouse.Text.Trim());
                }
                objPTaxFlatRateExpense.FlatRateTypeSelf = intFlatRateTypeSelf;
                objPTaxFlatRateExpense.FlatRateTypeSpouse = intFlatRateTypeSpouse;

                // OrderNo is max+1 for a new record or the fetched record's own number during an
                // edit.
                objPTaxFlatRateExpenseDBL.SavePTaxFlatRateExpense(objPTaxFlatRateExpense, objPTaxFlatRateExpense.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Clearing resets the buttons to Add/Delete; reloading refreshes the grid, totals
                // and Edit/Delete enablement.
                ClearFlatRateData();
                LoadFlatRateData();

            }

        }

        /// <summary>
        /// Edit Flat Rate Expense Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FlatRateEdit_Click(object sender, EventArgs e)
        {
            // Reset before the branch so a new edit never starts with the previous record's
            // descriptions or types.
            strEditSelfValue = "";
            strEditSpouseValue = "";

            intFlatRateTypeSelf = 0;
            intFlatRateTypeSpouse = 0;

            if (btn_FlatRateEdit.Text == "Edit")
            {

                strMode = "EDIT";

                // Clearing first sets both combos to the blank item, so the record's fields below
                // are written over an empty form.
                ClearFlatRateData();

                btn_FlatRateEdit.Enabled = false;

                // The hidden OrderNo column of the focused row picks the record; LoadFlatRateData
                // disables Edit when the grid is empty.
                objPTaxFlatRateExpense = objPTaxFlatRateExpenseDBL.FetchFlatRateExpense(SetIntegerValue(gridViewFlatRateExp.GetRowCellValue(gridViewFlatRateExp.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Kept so ValidateData can tell whether the self description was changed during
                // the edit.
                strEditSelfValue = objPTaxFlatRateExpense.FlatDescSelf;
                intFlatRateTypeSelf = objPTaxFlatRateExpense.FlatRateTypeSelf;
                intFlatRateTypeSpouse = objPTaxFlatRateExpense.FlatRateTypeSpouse;

                cmb_flatrateDes_self.Text = objPTaxFlatRateExpense.FlatDescSelf;
                // Written after the description so the stored value is what shows; the format
                // rounds to whole numbers with group separators, e.g. 1234.6 gives "1,235".
                txt_ValueSelf.Text = objPTaxFlatRateExpense.FlatValueSelf.ToString("#,###,###,###0");

                // Same marital check as the constructor: with status 0 the spouse fields stay
                // empty and no spouse description is kept for validation.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    cmb_flatrateDes_spouse.Text = "";
                    txt_ValueSpouse.Text = "";
                }
                else
                {
                    strEditSpouseValue = objPTaxFlatRateExpense.FlatDescSpouse;
                    cmb_flatrateDes_spouse.Text = objPTaxFlatRateExpense.FlatDescSpouse;
                    txt_ValueSpouse.Text = objPTaxFlatRateExpense.FlatValueSpouse.ToString("#,###,###,###0");

                }

            }

            // Switches Add to Save and Delete to Cancel so the next clicks finish or abandon the
            // edit.
            btn_FlatRateAdd.Text = "Save";
            btn_FlatRateDelete.Text = "Cancel";

        }


        /// <summary>
        /// Delete Flat Rate Expense Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FlatRateDelete_Click(object sender, EventArgs e)
        {
            // The button text selects deleting the focused row or cancelling an edit in progress.
            if (btn_FlatRateDelete.Text == "Delete")
            {
                if (gridViewFlatRateExp.RowCount > 0)
                {
                    // Add and Edit stay disabled during the confirmation; ClearFlatRateData below
                    // re-enables them.
                    btn_FlatRateAdd.Enabled = false;
                    btn_FlatRateEdit.Enabled = false;

                    // Confirmation message

                    if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Deletes by the focused row's OrderNo; answering No leaves the data
                        // untouched.
                        objPTaxFlatRateExpenseDBL.DeletePTaxFlatRateExpense(SetIntegerValue(gridViewFlatRateExp.GetRowCellValue(gridViewFlatRateExp.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    }
                }
            }
            else if (btn_FlatRateDelete.Text == "Cancel")
            {
                btn_FlatRateDelete.Text = "Delete";
                btn_FlatRateAdd.Text = "Add";
                btn_FlatRateEdit.Text = "Edit";
            }

            // Runs for Delete, Cancel and a declined confirmation alike, restoring the buttons and
            // refreshing the grid and totals.
            ClearFlatRateData();

            LoadFlatRateData();
        }


        /// <summary>
        /// Clear Flat Rate Expense Data
        /// </summary>
        private void ClearFlatRateData()
        {
            // Index 0 is the blank item, so the SelectedIndexChanged handlers also clear the type
            // fields.
            cmb_flatrateDes_self.SelectedIndex = 0;
            cmb_flatrateDes_spouse.SelectedIndex = 0;

            txt_ValueSelf.Text = "";
            txt_ValueSpouse.Text = "";


            btn_FlatRateAdd.Text = "Add";
            btn_FlatRateDelete.Text = "Delete";
            btn_FlatRateAdd.Enabled = true;
            btn_FlatRateEdit.Enabled = true;


        }


        /// <summary>
        /// Load Flat Rate Expense Data
        /// </summary>
        private void LoadFlatRateData()
        {
            clsPTaxFlatRateExpense objPTaxFlatRateExpense = new clsPTaxFlatRateExpense();
            objPTaxFlatRateExpense.InitDatabaseField();

            // Reset before summing so repeated loads do not add onto earlier totals.
            dblFlatRatTotalSelf = 0;
            dblFlatRatTotalSpouse = 0;

            System.Data.DataTable dtFlat = new System.Data.DataTable();
            System.Data.DataTable dtTotal = new System.Data.DataTable();

            // Two fetches: the first feeds the grid, whose columns bind to FlatRateSelf,
            // FlatRateSpouse and OrderNo; the second supplies the per-row values summed below.
            dtFlat = objPTaxFlatRateExpenseDBL.FetchPTaxFlatRateExpenseCustom(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dtTotal = objPTaxFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            grd_FlatRateExp.DataSource = dtFlat;

            // Each row adds to the totals, e.g. self values 100 and 250 give 350; spouse values
            // are added only when MaritalStatus is not 0, else that total stays 0.
            foreach (DataRow dr in dtTotal.Rows)
            {
                dblFlatRatTotalSelf += SetDoubleValue(dr["FlatValueSelf"].ToString());

                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
                {
                    dblFlatRatTotalSpouse += SetDoubleValue(dr["FlatValueSpouse"].ToString());
                }
            }

            txt_TotalSelf.Text = dblFlatRatTotalSelf.ToString("#,###,###,###0");
            txt_TotalSpouse.Text = dblFlatRatTotalSpouse.ToString("#,###,###,###0");

            // Edit and Delete are enabled only when rows exist, so the focused-row lookups in
            // those handlers have a row to read.
            if (gridViewFlatRateExp.RowCount > 0)
            {
                btn_FlatRateEdit.Enabled = true;
                btn_FlatRateDelete.Enabled = true;
            }
            else
            {
                btn_FlatRateEdit.Enabled = false;
                btn_FlatRateDelete.Enabled = false;
            }



        }

        /// <summary>
        /// Change Flat Rate Index Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_flatrateDes_self_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strFlatrateDes = "";

            // Cleared first so the blank item or an unmatched description leaves no value and type
            // 0.
            txt_ValueSelf.Text = "";

            intFlatRateTypeSelf = 0;

            if (cmb_flatrateDes_self.Text.Trim() != "")
            {
                strFlatrateDes = cmb_flatrateDes_self.Text.Trim();
                // Single quotes are doubled for DataTable filter syntax, e.g. Worker's becomes
                // 'Worker''s'.
                DataRow[] foundrows = dtFlatRate.Select("Description='" + strFlatrateDes.Replace("'", "''") + "'");


                // If several lookup rows share the description, the last match sets the value and
                // type.
                foreach (DataRow dr in foundrows)
                {
                    txt_ValueSelf.Text = SetDoubleValue(dr["Value"]).ToString("#,###,###,###0");

                    intFlatRateTypeSelf = SetIntegerValue(dr["TypeValue"]);

                }
            }
        }

        /// <summary>
        /// Same lookup as the self handler, filling the spouse value box and spouse type code.
        /// </summary>
        private void cmb_flatrateDes_spouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strFlatrateDes = "";

            txt_ValueSpouse.Text = "";

            intFlatRateTypeSpouse = 0;

            if (cmb_flatrateDes_spouse.Text.Trim() != "")
            {
                strFlatrateDes = cmb_flatrateDes_spouse.Text.Trim();
                DataRow[] foundrows = dtFlatRate.Select("Description='" + strFlatrateDes.Replace("'", "''") + "'");

                foreach (DataRow dr in foundrows)
                {
                    txt_ValueSpouse.Text = SetDoubleValue(dr["Value"]).ToString("#,###,###,###0");

                    intFlatRateTypeSpouse = SetIntegerValue(dr["TypeValue"]);

                }
            }
        }

        /// <summary>
        /// Double-clicking the grid does the same as the Edit button for the focused row.
        /// </summary>
        private void grd_FlatRateExp_DoubleClick(object sender, EventArgs e)
        {
            strEditSelfValue = "";
            strEditSpouseValue = "";

            intFlatRateTypeSelf = 0;
            intFlatRateTypeSpouse = 0;

            if (btn_FlatRateEdit.Text == "Edit")
            {

                strMode = "EDIT";

                ClearFlatRateData();

                btn_FlatRateEdit.Enabled = false;

                objPTaxFlatRateExpense = objPTaxFlatRateExpenseDBL.FetchFlatRateExpense(SetIntegerValue(gridViewFlatRateExp.GetRowCellValue(gridViewFlatRateExp.FocusedRowHandle, col_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                strEditSelfValue = objPTaxFlatRateExpense.FlatDescSelf;
                intFlatRateTypeSelf = objPTaxFlatRateExpense.FlatRateTypeSelf;
                intFlatRateTypeSpouse = objPTaxFlatRateExpense.FlatRateTypeSpouse;

                cmb_flatrateDes_self.Text = objPTaxFlatRateExpense.FlatDescSelf;
                txt_ValueSelf.Text = objPTaxFlatRateExpense.FlatValueSelf.ToString("#,###,###,###0");

                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    cmb_flatrateDes_spouse.Text = "";
                    txt_ValueSpouse.Text = "";
                }
                else
                {
                    strEditSpouseValue = objPTaxFlatRateExpense.FlatDescSpouse;
                    cmb_flatrateDes_spouse.Text = objPTaxFlatRateExpense.FlatDescSpouse;
                    txt_ValueSpouse.Text = objPTaxFlatRateExpense.FlatValueSpouse.ToString("#,###,###,###0");
                }


            }

            btn_FlatRateAdd.Text = "Save";
            btn_FlatRateDelete.Text = "Cancel";

        }


        /// <summary>
        /// Closes the form; the total fields remain readable by the caller.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Rejects a description already stored on the same side (self or spouse) for this client
        /// and year. In ADD mode a non-blank description is checked; in EDIT mode a side is checked
        /// only when its description differs from the loaded one, which includes changing it to
        /// blank.
        /// </summary>
        private bool ValidateData(string _mode,string _flatDescSelf, string _flatDescSpouse)
        {
            System.Data.DataTable dtExist = new System.Data.DataTable();

            dtExist = objPTaxFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            string strFlatDescSelf = cmb_flatrateDes_self.Text.Trim();
            string strFlatDescSpouse = cmb_flatrateDes_spouse.Text.Trim();

            if (_mode == "ADD")
            {
                if (strFlatDescSelf != "")
                {
                    // The loop body runs at most once: the first matching row shows the message
                    // and returns false.
                    foreach (DataRow dr in dtExist.Select("FlatDescSelf='" + strFlatDescSelf.Replace("'", "''") + "'"))
                    {
                        cmb_flatrateDes_self.Focus();
                        RelateMessage.MsgInformation("Selected item already exist!");
                        return false;
                    }
                }

                if (strFlatDescSpouse != "")
                {
                    foreach (DataRow dr in dtExist.Select("FlatDescSpouse='" + strFlatDescSpouse.Replace("'", "''") + "'"))
                    {
                        cmb_flatrateDes_spouse.Focus();
                        RelateMessage.MsgInformation("Selected item already exist!");
                        return false;
                    }
                }
            }
            else if (_mode == "EDIT")
            {
                if (strFlatDescSelf != strEditSelfValue)
                {
                    foreach (DataRow dr in dtExist.Select("FlatDescSelf='" + strFlatDescSelf.Replace("'", "''") + "'"))
                    {
                        cmb_flatrateDes_self.Focus();
                        RelateMessage.MsgInformation("Selected item already exist!");
                        return false;
                    }
                }

                if (strFlatDescSpouse != strEditSpouseValue)
                {
                    foreach (DataRow dr in dtExist.Select("FlatDescSpouse='" + strFlatDescSpouse.Replace("'", "''") + "'"))
                    {
                        cmb_flatrateDes_spouse.Focus();
                        RelateMessage.MsgInformation("Selected item already exist!");
                        return false;
                    }
                }
            }



            // Reached when no conflict is found, or when the mode is neither ADD nor EDIT.
            return true;
        }
        
    }
}
