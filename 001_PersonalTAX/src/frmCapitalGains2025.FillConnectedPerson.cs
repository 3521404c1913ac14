/*
 * Lists, adds, edits and deletes the current tax year's connected-person loss entries in a grid,
 * and handles the form's other change flags, date resets and panel switches. FillConnectedPerson
 * loads the rows through objConnectedPersonDBL, binds the grid and sets which buttons and panels
 * are enabled from the row count and the return's status. Adding or saving an edit runs
 * SetConnectedPerson, which copies the text boxes into objConnectedPerson, then
 * SaveConnectedPerson, which validates, writes the record, clears the boxes and reloads the grid.
 * The handlers share state through IsConnectedPersonSaved, IsEditConnectedPerson, isValid,
 * boolChange and the edit button's text, which switches between "Edit" and "Save" and so acts as a
 * mode flag. The other handlers set boolChange, reject minus keys and spins, reset empty or
 * minimum dates, and switch which panel is visible.
 */
using PT_BusinessLayer;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        public IContainer components = null;
        public Panel pnl_Body;
        public Panel pnl_Link;
        /// <summary>
        /// Set from linkLabel7.Tag through SetValue when the deferral panel is opened.
        /// </summary>
        public int count;
        /// <summary>
        /// Cleared when the deferral panel is shown in place of the link panel.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// Set to true by IsValidate whenever a rule fails, and reset to false at the start of each
        /// validation.
        /// </summary>
        public bool ValidateAll;
        /// <summary>
        /// Gate that SaveConnectedPerson checks after validation. In this file it is set to true by
        /// the name box's TextChanged handler and by the Save branch of the edit button, and reset
        /// to false after a save or a cancel.
        /// </summary>
        public bool IsConnectedPersonSaved;
        /// <summary>
        /// When true, SaveConnectedPerson keeps the OrderNo of the fetched record, so the existing
        /// row is written again instead of getting a new order number.
        /// </summary>
        public bool IsEditConnectedPerson;
        /// <summary>
        /// Host details form whose buttons are turned on or off when this form switches panels.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Buffer between the current-year text boxes and the data layer. On edit it is replaced by
        /// the fetched record, so its OrderNo names the row that gets saved.
        /// </summary>
        public clsPTAXConnectedPerson objConnectedPerson = new clsPTAXConnectedPerson();
        /// <summary>
        /// Previous-year record whose values fill the read-only "_ly" boxes.
        /// </summary>
        public clsPTAXConnectedPerson objConnectedPersonPrv = new clsPTAXConnectedPerson();
        /// <summary>
        /// Dirty flag set by many change handlers and cleared when current-year details are locked.
        /// </summary>
        public bool boolChange;
        private DevExpress.XtraGrid.GridControl grdView_ConnectedPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_ConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_delConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_CancelConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_EditConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btnAdd_ConnectedPerson;
        /// <summary>
        /// Order-number column. Edit, delete and previous-year lookups read it from the focused row
        /// to identify the record.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNO;
        /// <summary>
        /// panel42 and panel44 are enabled and disabled together, following the 20-row limit and
        /// edit mode.
        /// </summary>
        private Panel panel42;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonlossspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonlossspouse_ly;
        private Panel panel44;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonloss_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonloss_ly;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonnamespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonnamespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonname_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonname_ly;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersontaxreferencespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersontaxreferencespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersontaxreference_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersontaxreference_ly;
        private Panel pnl_ClaimRelfFarm;
        private Panel pnl_DeferPayment;
        private DevExpress.XtraEditors.DateEdit dt_defcgdatespouse_cy;
        private DevExpress.XtraEditors.DateEdit dt_defcgdate_cy;
        private LinkLabel linkLabel7;

        /// <summary>
        /// Reloads the grid and sets button and panel state from the fetched rows, so every add,
        /// save, delete and cancel calls it to bring the UI back in step with the stored data.
        /// </summary>
        private void FillConnectedPerson()
        {
            System.Data.DataTable connectedPerson = new System.Data.DataTable();
            connectedPerson = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Columns are hidden by index, so reordering the grid's columns changes which ones a
            // marital status of 0 hides.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                grd_ConnectedPerson.Columns[1].Visible = false;
                grd_ConnectedPerson.Columns[3].Visible = false;
                grd_ConnectedPerson.Columns[5].Visible = false;
            }
            grdView_ConnectedPerson.DataSource = connectedPerson;
            // With rows present, all four buttons are enabled and the edit button goes back to
            // "Edit" mode. With no rows, only Add stays available because there is nothing to edit
            // or delete.
            if (connectedPerson.Rows.Count > 0)
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = true;
                btn_CancelConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Text = "Edit";
            }
            else
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = false;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = false;
            }
            // At 20 rows, Add and both entry panels are disabled; at 19 rows they stay enabled.
            // The add handler checks the same limit again in case the grid is stale.
            if (connectedPerson.Rows.Count >= 20)
            {
                btnAdd_ConnectedPerson.Enabled = false;
                panel44.Enabled = false;
                panel42.Enabled = false;
            }
            else
            {
                panel44.Enabled = true;
                panel42.Enabled = true;
            }
            // Runs after the enable steps above, so a submitted, assessed or checked-out return
            // ends up locked even when those steps enabled controls.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                boolChange = false;
            }
        }

        /// <summary>
        /// Adds a new record from the current-year boxes, subject to the 20-row limit and the save
        /// gate.
        /// </summary>
        private void btnAdd_ConnectedPerson_Click(object sender, EventArgs e)
        {
            // When all six current-year fields are empty or zero, the gate is closed, so
            // SaveConnectedPerson validates but writes nothing. In "Edit" mode the all-empty rule
            // in IsValidate does not fire, so no message appears either.
            if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0.0
                && txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0.0)
            {
                IsConnectedPersonSaved = false;
            }
            // The count is queried again from the store. If the query throws, the empty catch lets
            // the add go ahead without the limit check.
            try
            {
                System.Data.DataTable connectedPerson = new System.Data.DataTable();
                connectedPerson = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (connectedPerson.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Connected Persons.");
                    return;
                }
            }
            catch
            { }
            // Fields must be copied into objConnectedPerson before the save, because the save
            // reads the object and not the boxes.
            SetConnectedPerson();
            SaveConnectedPerson();
        }

        /// <summary>
        /// Validates the current-year entry fields only. The taxpayer block is checked before the
        /// spouse block, and the first failing rule shows its message, moves focus and returns
        /// false. On failure, ValidateAll and BriteRel.Validate are set to true; on success
        /// both stay false. isValid holds the result for callers that read it after
        /// SaveConnectedPerson.
        /// </summary>
        public bool IsValidate()
        {
            isValid = true;
            BriteRel.Validate = false;
            ValidateAll = false;

            // This all-empty rule applies only in "Save" mode (editing an existing row). In Add
            // mode an all-empty form passes validation and is stopped instead by
            // IsConnectedPersonSaved.
            if (btn_EditConnectedPerson.Text == "Save" && txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0.0
                && txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0.0)
            {
                ValidateAll = true;
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
                txt_connectedpersonname_cy.Focus();
                isValid = false;
                return isValid;
            }

            // The taxpayer rules run only if some taxpayer field is filled. A loss counts only
            // when it is above zero. Example: name "A", reference empty gives "Tax reference is
            // required"; name empty, reference empty, loss 500 gives "Please enter connected
            // person name"; name and reference filled, loss 0 gives "Amount of loss is required".
            if (txt_connectedpersonname_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreference_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
            {
                if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax reference is required field!");
                    txt_connectedpersontaxreference_cy.Focus();
                    isValid = false;
                    return isValid;
                }
                else if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0.0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
                    txt_connectedpersonloss_cy.Focus();
                    isValid = false;
                    return isValid;
                }
                else if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0.0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of loss is required field!");
                    txt_connectedpersonloss_cy.Focus();
                    isValid = false;
                    return isValid;
                }
                else if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() != "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person name is required field!");
                    txt_connectedpersonname_cy.Focus();
                    isValid = false;
                    return isValid;
                }
                else if (txt_connectedpersonname_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person name is required field!");
                    txt_connectedpersonname_cy.Focus();
                    isValid = false;
                    return isValid;
                }
            }

            // The spouse rules follow the same order and conditions as the taxpayer block, using
            // the spouse fields and messages.
            if (txt_connectedpersonnamespouse_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 0 || SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
            {

                if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse Tax reference is required field!");

                    txt_connectedpersontaxreferencespouse_cy.Focus();
                    isValid = false;
                    return isValid;

                }
                else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0.0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Please enter connected person spouse name or Tax reference!");
                    txt_connectedpersonlossspouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                else if (txt_connectedpersonnamespouse_cy.Text.Trim() != "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0.0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse amount of loss is required field!");
                    txt_connectedpersonlossspouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person spouse name is required field!");

                    txt_connectedpersonnamespouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                else if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person spouse name is required field!");

                    txt_connectedpersonnamespouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }
            }

            return isValid;

        }

        /// <summary>
        /// Writes objConnectedPerson only when validation passes and the gate is open. IsValidate
        /// is evaluated first, so its messages appear even when the gate is closed.
        /// </summary>
        private void SaveConnectedPerson()
        {
            if (IsValidate() == true && IsConnectedPersonSaved == true)
            {
                // A new record gets the highest stored order number plus one, so a maximum of 3
                // gives 4. An edited record keeps its fetched OrderNo, and the edit flag is
                // cleared here.
                if (IsEditConnectedPerson == false)
                    objConnectedPerson.OrderNo = (objConnectedPersonDBL.FetchConnectedPersonMaxOrdernNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1);
                else
                    IsEditConnectedPerson = false;

                // Client and year ids are stamped from BriteRel at save time, because
                // SetConnectedPerson copies only the entry fields.
                objConnectedPerson.ClientID = BriteRel.ClientID;
                objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
                objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, objConnectedPerson.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Clear the boxes, reset the buffer, then reload the grid, so the new row count
                // sets button state and the 20-row limit.
                clearConnectedPersonData();
                objConnectedPerson.initialValue();
                FillConnectedPerson();

                IsConnectedPersonSaved = false;
            }
        }

        /// <summary>
        /// Resets only the current-year boxes. The loss boxes get "0" instead of empty text, and
        /// the "_ly" boxes are left as they are.
        /// </summary>
        private void clearConnectedPersonData()
        {
            txt_connectedpersonname_cy.Text = "";
            txt_connectedpersonnamespouse_cy.Text = "";
            txt_connectedpersontaxreference_cy.Text = "";
            txt_connectedpersontaxreferencespouse_cy.Text = "";
            txt_connectedpersonloss_cy.Text = "0";
            txt_connectedpersonlossspouse_cy.Text = "0";
        }

        /// <summary>
        /// Copies the six current-year boxes into objConnectedPerson. Names and references are
        /// copied untrimmed, while the loss text is trimmed before SetDoubleValue parses it.
        /// OrderNo and the ids are not touched.
        /// </summary>
        private void SetConnectedPerson()
        {
            objConnectedPerson.connectedpersonname = txt_connectedpersonname_cy.Text;
            objConnectedPerson.connectedpersonnamespouse = txt_connectedpersonnamespouse_cy.Text;
            objConnectedPerson.connectedpersontaxreference = txt_connectedpersontaxreference_cy.Text;
            objConnectedPerson.connectedpersontaxreferencespouse = txt_connectedpersontaxreferencespouse_cy.Text;
            objConnectedPerson.connectedpersonloss = SetDoubleValue(txt_connectedpersonloss_cy.Text.Trim());
            objConnectedPerson.connectedpersonlossspouse = SetDoubleValue(txt_connectedpersonlossspouse_cy.Text.Trim());
        }

        /// <summary>
        /// The button text chooses the action. "Edit" loads the focused row into the boxes and
        /// switches to "Save"; "Save" writes the changes and switches back if they are valid.
        /// </summary>
        private void btn_EditConnectedPerson_Click(object sender, EventArgs e)
        {

            if (btn_EditConnectedPerson.Text == "Edit")
            {
                objConnectedPerson.initialValue();
                // The fetched record replaces the buffer, and its OrderNo is what
                // SaveConnectedPerson later writes back to.
                objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
                txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
                txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
                txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
                // The custom format groups thousands and shows no decimals, so 1234567.6 is shown
                // as "1,234,568", with separators taken from the current culture.
                txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
                txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");

                // Entering "Save" mode disables Add and Delete so only Save or Cancel act on the
                // loaded row. The panels are enabled even at 20 rows, so an existing row can still
                // be edited.
                btn_EditConnectedPerson.Text = "Save";
                btnAdd_ConnectedPerson.Enabled = false;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = true;
                IsEditConnectedPerson = true;
                panel44.Enabled = true;
                panel42.Enabled = true;

                GetConnectedPersonPreviousYearData(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)));
            }
            else if (btn_EditConnectedPerson.Text == "Save")
            {
                // Opens the gate so a save goes ahead even if the name box never raised
                // TextChanged during this edit.
                IsConnectedPersonSaved = true;
                SetConnectedPerson();
                SaveConnectedPerson();
                // isValid is left by the IsValidate call inside SaveConnectedPerson. On failure
                // the form stays in "Save" mode with the entries in place so the user can correct
                // them.
                if (isValid == true)
                {
                    clearConnectedPersonData();
                    btnAdd_ConnectedPerson.Enabled = true;
                    btn_EditConnectedPerson.Enabled = true;
                    btn_delConnectedPerson.Enabled = true;
                    btn_EditConnectedPerson.Text = "Edit";
                    IsEditConnectedPerson = false;
                    IsConnectedPersonSaved = false;
                    objConnectedPerson.initialValue();
                }
            }
        }

        /// <summary>
        /// Fills the read-only "_ly" boxes from the record under BriteRel.LastYrPTaxYearID that has
        /// the focused row's order number, so the match depends on order numbers lining up across
        /// years.
        /// </summary>
        private void GetConnectedPersonPreviousYearData(int orderNo)
        {
            objConnectedPersonPrv.initialValue();
            objConnectedPersonPrv = objConnectedPersonDBL.FetchConnectedPersonPrvYear(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_connectedpersonname_ly.Text = objConnectedPersonPrv.connectedpersonname.ToString();
            txt_connectedpersonnamespouse_ly.Text = objConnectedPersonPrv.connectedpersonnamespouse.ToString();
            txt_connectedpersontaxreference_ly.Text = objConnectedPersonPrv.connectedpersontaxreference.ToString();
            txt_connectedpersontaxreferencespouse_ly.Text = objConnectedPersonPrv.connectedpersontaxreferencespouse.ToString();
            txt_connectedpersonloss_ly.Text = objConnectedPersonPrv.connectedpersonloss.ToString("#,###,###,##0");
            txt_connectedpersonlossspouse_ly.Text = objConnectedPersonPrv.connectedpersonlossspouse.ToString("#,###,###,##0");

        }

        /// <summary>
        /// A name change marks the form dirty and opens the save gate for Add.
        /// </summary>
        private void txt_connectedpersonname_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            IsConnectedPersonSaved = true;
        }

        /// <summary>
        /// The reload comes first and resets buttons from the stored rows, then the boxes are
        /// cleared and edit mode is left.
        /// </summary>
        private void btn_CancelConnectedPerson_Click(object sender, EventArgs e)
        {
            FillConnectedPerson();
            clearConnectedPersonData();
            btn_EditConnectedPerson.Text = "Edit";
            IsEditConnectedPerson = false;
            IsConnectedPersonSaved = false;
        }

        /// <summary>
        /// Rejects a typed "-" so a negative spouse loss cannot be entered from the keyboard.
        /// </summary>
        private void txt_connectedpersonlossspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Deletes the focused row by its order number after confirmation, then reloads so the
        /// buttons and the 20-row limit reflect the new count. The buffer is reset even if the user
        /// answers No.
        /// </summary>
        private void btn_delConnectedPerson_Click(object sender, EventArgs e)
        {
            objConnectedPerson.initialValue();
            if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
            {
                objConnectedPersonDBL.DeleteConnectedPersonRecords(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                FillConnectedPerson();
            }
        }

        /// <summary>
        /// Acts only when the return is locked. The focused row and its previous-year values are
        /// loaded, and then DisabledCurrentYearDetails runs, so the row can be viewed while the
        /// current-year details stay disabled.
        /// </summary>
        private void grdView_ConnectedPerson_DoubleClick(object sender, EventArgs e)
        {
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                objConnectedPerson.initialValue();
                objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
                txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
                txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
                txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
                txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
                txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");
                btnAdd_ConnectedPerson.Enabled = false;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = true;
                IsEditConnectedPerson = true;
                panel44.Enabled = true;
                panel42.Enabled = true;
                GetConnectedPersonPreviousYearData(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)));
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    DisabledCurrentYearDetails();
                    boolChange = false;
                }

            }

        }

        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the link panel for the farm relief panel at top 18 and sizes the body panel to fit
        /// it with a small margin. The host buttons are disabled while the panel is open.
        /// </summary>
        private void btn_ClaimFarm_Click(object sender, EventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_ClaimRelfFarm.Visible = true;
            pnl_ClaimRelfFarm.Top = 18;
            pnl_Body.Width = pnl_ClaimRelfFarm.Width + 2;
            pnl_Body.Height = pnl_ClaimRelfFarm.Height + 20;
            objPTaxDetails.btnEnabledFalse();
        }

        /// <summary>
        /// Turns the host buttons back on, hides the relief panel and hands off to linkLabel3_Click
        /// to restore the previous view.
        /// </summary>
        private void btn_ReturnCapGain_Click(object sender, EventArgs e)
        {
            objPTaxDetails.btnEnabledTrue1();
            this.pnl_ClaimRelfFarm.Visible = false;
            linkLabel3_Click(sender, e);
        }

        /// <summary>
        /// Marks the form as changed so unsaved edits can be detected.
        /// </summary>
        private void txt_considerationOnSaleSelf_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Marking the wheel event as handled stops scrolling over the radio group from changing
        /// its selection.
        /// </summary>
        private void radioGroup6_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        private void rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// An empty value or DateTime(1,1,1), the minimum date, is turned into DBNull so the editor
        /// shows blank. Any conversion failure also falls back to DBNull.
        /// </summary>
        private void dt_chargeacpodatedisposalself_cy_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;
            try
            {
                if (dateEdit.EditValue == DBNull.Value || Convert.ToDateTime(dateEdit.EditValue) == Convert.ToDateTime(new DateTime(1, 1, 1)))
                {
                    dateEdit.EditValue = DBNull.Value;
                }
            }
            catch
            {
                dateEdit.EditValue = DBNull.Value;
            }
        }

        /// <summary>
        /// Each date text change below marks the form as changed.
        /// </summary>
        private void dt_chargeacpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void dt_chargeacpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void dt_chargebcpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void dt_chargebcpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Same normalisation as the disposal date: empty, minimum or unconvertible values become
        /// DBNull.
        /// </summary>
        private void dt_retirementrelieffamilydate_cy_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;
            try
            {
                if (dateEdit.EditValue == DBNull.Value || Convert.ToDateTime(dateEdit.EditValue) == Convert.ToDateTime(new DateTime(1, 1, 1)))
                {
                    dateEdit.EditValue = DBNull.Value;
                }
            }
            catch
            {
                dateEdit.EditValue = DBNull.Value;
            }
        }

        /// <summary>
        /// Marking the spin as handled stops the up/down keys and the wheel from changing the
        /// deferred amount.
        /// </summary>
        private void txt_defcgamount_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_defcgamount_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Rejects a typed "-" so the deferred amount cannot be entered as negative from the
        /// keyboard.
        /// </summary>
        private void txt_defcgamount_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the deferral panel at top 18 and sizes the body panel to reach the panel's right
        /// and bottom edges. Home state is cleared and the host buttons are enabled.
        /// </summary>
        private void linkLabel7_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel7.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DeferPayment.Visible = true;
            pnl_DeferPayment.Top = 18;
            pnl_Body.Width = pnl_DeferPayment.Width + pnl_DeferPayment.Left;
            pnl_Body.Height = pnl_DeferPayment.Top + pnl_DeferPayment.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Empty text sets EditValue to null rather than DBNull, and any exception from doing so is
        /// ignored.
        /// </summary>
        private void dt_defcgdate_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_defcgdate_cy.Text == "")
                {
                    dt_defcgdate_cy.EditValue = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Spouse counterpart of the deferral date reset: empty text sets EditValue to null, and
        /// exceptions are ignored.
        /// </summary>
        private void dt_defcgdatespouse_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_defcgdatespouse_cy.Text == "")
                {
                    dt_defcgdatespouse_cy.EditValue = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each checkbox change here marks the form as changed.
        /// </summary>
        private void chk_s5994adiself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_s5994adispouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Standard disposal: the components container is released only on an explicit dispose,
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
