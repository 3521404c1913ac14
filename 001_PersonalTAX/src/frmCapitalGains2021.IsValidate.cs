/*
 * Handles the connected-person part of the capital gains form: the taxpayer's and spouse's
 * connected person name, tax reference and loss amount are entered, validated, saved, edited,
 * deleted and viewed here. The order number in the grid's focused row picks the record for Edit,
 * Delete, double-click and the previous-year lookup, all fetched or written through
 * objConnectedPersonDBL. Edit loads a record into the current-year boxes and turns the button into
 * Save. Save copies the boxes into objConnectedPerson with SetConnectedPerson, then
 * SaveConnectedPerson runs IsValidate and writes the record. The flags IsEditConnectedPerson,
 * IsConnectedPersonSaved and isValid carry state between these steps, and boolChange notes that
 * some field on the form was edited.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PT_WinDataLayer;
using DevExpress.XtraGrid;
using PT_BusinessLayer;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraNavBar;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Reset to false at the start of IsValidate and set to true by every failing check,
        /// together with BriteRel.Validate.
        /// </summary>
        public bool ValidateAll;
        /// <summary>
        /// Gates SaveConnectedPerson: no record is written unless this is true. It is cleared after
        /// a write, after a successful Save and on Cancel.
        /// </summary>
        public bool IsConnectedPersonSaved = false;
        /// <summary>
        /// True while an existing record is open for editing. SaveConnectedPerson then keeps the
        /// record's OrderNo instead of allocating a new one.
        /// </summary>
        public bool IsEditConnectedPerson;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.Panel pnl_Link;
        private frmPTaxDetails objPTaxDetails;

        /// <summary>
        /// The record being entered or edited. Edit and double-click replace it with the object
        /// fetched from the data layer, so it does not keep the same instance.
        /// </summary>
        public clsPTAXConnectedPerson objConnectedPerson = new clsPTAXConnectedPerson();
        /// <summary>
        /// Previous-year record for the focused row, shown only in the _ly boxes and never saved
        /// here.
        /// </summary>
        public clsPTAXConnectedPerson objConnectedPersonPrv = new clsPTAXConnectedPerson();
        /// <summary>
        /// Set by the change handlers below whenever a field on the form is edited, and cleared
        /// after a read-only load.
        /// </summary>
        public bool boolChange = false;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_ConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_delConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_CancelConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btn_EditConnectedPerson;
        private DevExpress.XtraEditors.SimpleButton btnAdd_ConnectedPerson;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNO;
        private System.Windows.Forms.Panel panel42;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonlossspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_connectedpersonlossspouse_ly;
        private System.Windows.Forms.Panel panel44;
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


        #region Decleration
        #region IsValidate()
        /// <summary>
        /// Stops at the first failing check: it shows a message, focuses the field to correct, sets
        /// isValid false and returns it. If every check passes, it returns true. The taxpayer
        /// checks run before the spouse checks, so only one problem is reported per call.
        /// </summary>
        public Boolean IsValidate()
        {
            // isValid is a field that btn_EditConnectedPerson_Click reads after
            // SaveConnectedPerson, so each call starts from a pass.
            isValid = true;
            BriteRel.Validate = false;
            ValidateAll = false;

            #region ConnectedPerson
            // While an existing record is being edited, an entry with all six current-year fields
            // blank or zero is rejected. With any other caption, an all-blank entry skips every
            // check below and the method returns true.
            if (btn_EditConnectedPerson.Text == "Save")
            {
                if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == ""
                && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0 && txt_connectedpersonnamespouse_cy.Text.Trim() == ""
                && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
                    txt_connectedpersonname_cy.Focus();
                    isValid = false;
                    return isValid;
                }

            }

            // The taxpayer rules apply only once something is entered: a name, a reference, or a
            // loss above zero. A loss of zero or a negative loss with blank name and reference
            // does not trigger this group.
            if (txt_connectedpersonname_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreference_cy.Text.Trim().Length > 0 ||
            SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
            {
                // A name without a tax reference is rejected first. For example, name "A",
                // reference blank and loss 500 stops here, not at the loss checks.
                if (txt_connectedpersonname_cy.Text.Trim() != "" && txt_connectedpersontaxreference_cy.Text.Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax reference is required field!");
                    txt_connectedpersontaxreference_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                // Reached with a positive loss but no name and no reference. Focus goes to the
                // loss box because that is the only field filled.
                if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == ""
                && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Please enter connected person name or Tax reference!");
                    txt_connectedpersonloss_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                // Name and reference are both present but the loss parses to zero, for example a
                // blank box or "0". A negative value is not equal to zero, so it passes this test.
                if (txt_connectedpersonname_cy.Text.Trim() != ""
                && txt_connectedpersontaxreference_cy.Text.Trim() != ""  && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount of loss is required field!");
                    txt_connectedpersonloss_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                // A reference without a name, for example name blank, reference "X" and any loss,
                // is rejected here.
                if (txt_connectedpersonname_cy.Text.Trim() == "" 
                && txt_connectedpersontaxreference_cy.Text.Trim() != "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person name is required field!");
                    txt_connectedpersonname_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                if (txt_connectedpersonname_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person name is required field!");
                    txt_connectedpersonname_cy.Focus();
                    isValid = false;
                    return isValid;
                }

            }

            // The spouse fields follow the same rules as the taxpayer's, in the same order, and
            // are checked only after the taxpayer group passes.
            if (txt_connectedpersonnamespouse_cy.Text.Trim().Length > 0 || txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 0 ||
            SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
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
                if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == ""
                && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Please enter connected person spouse name or Tax reference!");
                    txt_connectedpersonlossspouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                if (txt_connectedpersonnamespouse_cy.Text.Trim() != ""
                && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Spouse amount of loss is required field!");
                    txt_connectedpersonlossspouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" 
                && txt_connectedpersontaxreferencespouse_cy.Text.Trim() != "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person spouse name is required field!");
                    txt_connectedpersonnamespouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

                if (txt_connectedpersonnamespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) > 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Connected person spouse name is required field!");
                    txt_connectedpersonnamespouse_cy.Focus();
                    isValid = false;
                    return isValid;
                }

            }
            #endregion
            return isValid;
        }
        #endregion
        #endregion

        #region Functions

        #region SaveConnectedPerson()
        private void SaveConnectedPerson()
        {
            // Nothing is written unless validation passes and IsConnectedPersonSaved is set. In
            // the shown code a change to the taxpayer's connected person name or a Save click
            // sets that flag.
            if (IsValidate() && IsConnectedPersonSaved)
            {
                // When editing, the record keeps its order number and the edit flag is cleared. A
                // new record gets the current highest order number for this client and tax year
                // plus one, so existing numbers 1, 2 and 3 give 4.
                if (IsEditConnectedPerson)
                    IsEditConnectedPerson = false;
                else
                    objConnectedPerson.OrderNo = objConnectedPersonDBL.FetchConnectedPersonMaxOrdernNO(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;

                // Client and tax-year ids are taken from BriteRel on every save, overwriting
                // whatever the fetched object held.
                objConnectedPerson.ClientID = BriteRel.ClientID;
                objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
                objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson,
                    objConnectedPerson.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // After the write, the boxes are cleared, the object is reset and the grid is
                // refilled. Clearing the name box raises its TextChanged handler, which sets
                // IsConnectedPersonSaved again. Resetting the flag last keeps that from allowing
                // another write without a new change.
                clearConnectedPersonData();
                objConnectedPerson.initialValue();
                FillConnectedPerson();
                IsConnectedPersonSaved = false;
            }
        }
        #endregion

        #region clearConnectedPersonData()
        /// <summary>
        /// The loss boxes are reset to "0" rather than empty, so they parse to zero and match the
        /// state IsValidate treats as "no loss entered".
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
        #endregion

        #region SetConnectedPerson()
        /// <summary>
        /// Names and references are copied as typed, untrimmed. The loss boxes are trimmed and
        /// parsed through SetDoubleValue, so "1,234" in the box is stored as a number.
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
        #endregion

        #region btn_EditConnectedPerson_Click()
        /// <summary>
        /// The button caption selects the mode: "Edit" opens the focused row, and "Save" writes the
        /// boxes back.
        /// </summary>
        private void btn_EditConnectedPerson_Click(object sender, EventArgs e)
        {
            if (btn_EditConnectedPerson.Text == "Edit")
            {
                objConnectedPerson.initialValue();
                // The record is looked up by the order number in the focused grid row, for the
                // current client and tax year.
                objConnectedPerson = objConnectedPersonDBL.FetchConnectedPerson(SetIntegerValue(grd_ConnectedPerson.GetRowCellValue(grd_ConnectedPerson.FocusedRowHandle, col_OrderNO)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                txt_connectedpersonname_cy.Text = objConnectedPerson.connectedpersonname.ToString();
                txt_connectedpersonnamespouse_cy.Text = objConnectedPerson.connectedpersonnamespouse.ToString();
                txt_connectedpersontaxreference_cy.Text = objConnectedPerson.connectedpersontaxreference.ToString();
                txt_connectedpersontaxreferencespouse_cy.Text = objConnectedPerson.connectedpersontaxreferencespouse.ToString();
                // The format adds group separators and shows no decimals, so 1234567.8 displays as
                // "1,234,568". The final 0 placeholder makes a zero loss show "0" rather than an
                // empty string.
                txt_connectedpersonloss_cy.Text = objConnectedPerson.connectedpersonloss.ToString("#,###,###,##0");
                txt_connectedpersonlossspouse_cy.Text = objConnectedPerson.connectedpersonlossspouse.ToString("#,###,###,##0");

                // While editing, Add and Delete are disabled and only Save and Cancel stay usable.
                // IsEditConnectedPerson tells SaveConnectedPerson to keep this record's order
                // number.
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
                // The boxes must be copied into objConnectedPerson before saving, and the flag
                // set, because SaveConnectedPerson writes nothing while IsConnectedPersonSaved is
                // false.
                SetConnectedPerson();
                IsConnectedPersonSaved = true;
                SaveConnectedPerson();
                // SaveConnectedPerson returns nothing, so the outcome is read from isValid. On a
                // failed check the caption stays "Save" and the entered values remain for
                // correction.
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
        #endregion

        #region GetConnectedPersonPreviousYearData()
        /// <summary>
        /// Fills the last-year (_ly) boxes with the record for the focused row's order number. It
        /// is looked up under BriteRel.LastYrPTaxYearID rather than the current tax-year id.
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
        #endregion

        #endregion

        #region Event References

        #region txt_connectedpersonname_cy_TextChanged()
        /// <summary>
        /// Marks a connected person as ready to save when the name changes.
        /// </summary>
        private void txt_connectedpersonname_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            IsConnectedPersonSaved = true;
        }
        #endregion

        #region btn_CancelConnectedPerson_Click()
        /// <summary>
        /// The grid is refilled and the boxes cleared. The flags are reset after the clear, because
        /// clearing the name box raises its TextChanged handler and would otherwise leave
        /// IsConnectedPersonSaved set.
        /// </summary>
        private void btn_CancelConnectedPerson_Click(object sender, EventArgs e)
        {
            FillConnectedPerson();
            clearConnectedPersonData();
            btn_EditConnectedPerson.Text = "Edit";
            IsEditConnectedPerson = false;
            IsConnectedPersonSaved = false;
        }
        #endregion

        #region txt_connectedpersonlossspouse_cy_KeyPress()
        /// <summary>
        /// Marking the keystroke handled stops a typed minus sign from reaching the spouse loss
        /// box.
        /// </summary>
        private void txt_connectedpersonlossspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        #endregion

        #region btn_delConnectedPerson_Click()
        /// <summary>
        /// The record is reset first. The focused row is deleted only after the user answers Yes,
        /// and the grid is then refilled.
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
        #endregion

        #region grdView_ConnectedPerson_DoubleClick()
        /// <summary>
        /// Acts only when the return is Submitted, Assessment Received or checked out. In that case
        /// the focused record is loaded together with its previous-year data for viewing.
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

                // DisabledCurrentYearDetails locks the current-year fields. boolChange is reset
                // because filling the boxes above raised change handlers that set it, though
                // nothing was edited.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    DisabledCurrentYearDetails();
                    boolChange = false;
                }
            }
        }
        #endregion

        #region cmb_accountsyear_Properties_SelectedIndexChanged()
        private void cmb_accountsyear_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged()
        private void txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region btn_ClaimFarm_Click()
        /// <summary>
        /// Shows the farm relief panel in place of the link panel and the other panels. The body is
        /// sized to the panel plus margins, so an 800 by 400 panel gives an 802 by 420 body.
        /// Buttons on objPTaxDetails are disabled while this panel is open.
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
        #endregion
        #region btn_ReturnCapGain_Click()
        /// <summary>
        /// Re-enables the buttons on objPTaxDetails, hides the farm panel and returns to the
        /// capital gains view through linkLabel3_Click.
        /// </summary>
        private void btn_ReturnCapGain_Click(object sender, EventArgs e)
        {
            objPTaxDetails.btnEnabledTrue1();
            pnl_ClaimRelfFarm.Visible = false;
            linkLabel3_Click(sender, e);
        }
        #endregion
        #region txt_considerationOnSaleSelf_cy_TextChanged()
        /// <summary>
        /// Like the other TextChanged handlers below, this only marks the form as changed.
        /// </summary>
        private void txt_considerationOnSaleSelf_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region radioGroup6_Properties_MouseWheel()
        private void radioGroup6_Properties_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (e as DevExpress.Utils.DXMouseEventArgs).Handled = true; //disable Mouse scroll event on Radio button
        }
        #endregion
        #region rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged()
        private void rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region dt_chargeacpodatedisposalself_cy_EditValueChanged()
        private void dt_chargeacpodatedisposalself_cy_EditValueChanged(object sender, EventArgs e)
        {
            // Normalises the date box: DBNull, the default DateTime (1 January 0001) or a value
            // that cannot be converted to a date all become DBNull, so the box shows empty instead
            // of a placeholder date.
            DateEdit dte = sender as DateEdit;
            try
            {
                if (dte.EditValue == DBNull.Value || Convert.ToDateTime(dte.EditValue) == Convert.ToDateTime(new DateTime(1, 1, 1)))
                    dte.EditValue = DBNull.Value;
            }
            catch
            {
                dte.EditValue = DBNull.Value;
            }
        }
        #endregion
        #region dt_chargeacpodatedisposalself_cy_TextChanged()
        private void dt_chargeacpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region dt_chargeacpodatedisposalspouse_cy_TextChanged()
        private void dt_chargeacpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region dt_chargebcpodatedisposalself_cy_TextChanged()
        private void dt_chargebcpodatedisposalself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region dt_chargebcpodatedisposalspouse_cy_TextChanged()
        private void dt_chargebcpodatedisposalspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer-held components when disposing is true, then lets the base form
        /// release its own resources.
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
