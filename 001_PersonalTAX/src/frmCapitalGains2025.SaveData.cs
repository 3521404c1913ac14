/*
 * Validates and saves this form's capital gains entries for the client and tax year held in
 * BriteRel. SaveData runs only when an edit handler has set boolChange. It recomputes the total
 * consideration, gathers control values with SetData, and runs validateCPO and validateDTR. It
 * then writes the main record and each matching double-taxation row through the data-layer
 * objects. The validators share state with SaveData through ValidateAll and BriteRel.Validate,
 * show a message for the first problem found and move focus to the field at fault. The event
 * handlers mark the form as changed, stop a net loss and a chargeable gain from both being
 * positive, and total the consideration fields on request.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {

        #region Save

        /// <summary>
        /// Save Data.
        /// </summary>
        public void SaveData()
        {
            // boolChange is cleared only after the records are written, so a save that a check
            // stops leaves the form marked as changed, and the next SaveData call runs the whole
            // sequence again.
            if (boolChange == true)
            {
                // The total is recalculated before SetData and before any check, so the gathered
                // values include it even though the user never pressed Calculate.
                calculatetotalconsid();

                // SetData runs before any check, so its effects happen even when a check below
                // ends the save without writing anything.
                SetData();
                {
                    // validateCPO gives no return value that is used here; its result reaches
                    // SaveData only through the shared ValidateAll flag tested next.
                    validateCPO();
                    // validateDTR clears ValidateAll on success, so a CPO failure stops the save
                    // here.
                    if (ValidateAll == true)
                        return;
                    // On failure validateDTR has already shown its message, opened the
                    // double-taxation panel and moved focus, so SaveData simply stops.
                    if (validateDTR() == false)
                        return;

                    if (ValidateAll == true)
                        return;

                    // The IDs are taken from BriteRel just before writing, replacing whatever
                    // SetData stored, so the record is saved under the client and year that are
                    // currently selected.
                    objCapitalGains.ClientID = BriteRel.ClientID;
                    objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                    // The main record is written before the double-taxation rows, so if saving a
                    // row below throws, this record has already been stored.
                    objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

                    clsPTaxCapitalGainsTaxation objTaxation = null;
                    // The list can hold rows for other clients or years; only rows matching the
                    // current BriteRel client and year are saved. Each element is cast, so any
                    // element of another type throws InvalidCastException.
                    for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
                    {
                        if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                        {
                            // A row is skipped only when both countries equal "" and all four
                            // amounts are zero. For example, an empty countryself with
                            // amountofgainspouse 500 is still saved. A null country is not equal
                            // to "", so it counts as filled.
                            if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse != 0)
                            {
                                // A new object carrying the current IDs and the copied fields is
                                // saved, instead of the list element itself.
                                objTaxation = new clsPTaxCapitalGainsTaxation();
                                objTaxation.ClientID = BriteRel.ClientID;
                                objTaxation.PTaxYearID = BriteRel.PTaxYearID;
                                objTaxation.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                                objTaxation.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                                objTaxation.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                                objTaxation.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                                objTaxation.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                                objTaxation.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                                // TaxationNo is both set on the object and passed on its own as
                                // the second argument of the save call.
                                objTaxation.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;
                                objCapitalGainsTaxationDBL.SaveCapitalGainsRecords( objTaxation, objTaxation.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);


                                objTaxation = null;
                            }
                        }
                    }
                    // The list is emptied once every row has been processed, so a later SaveData
                    // with no new rows added writes no double-taxation rows.
                    arCapitalGainsTaxation.Clear();
                    boolChange = false;

                    // Connected-person data is saved only when this flag is set.
                    // SetConnectedPerson runs first to prepare what SaveConnectedPerson writes.
                    if (IsConnectedPersonSaved == true)
                    {
                        SetConnectedPerson();
                        SaveConnectedPerson();
                    }

                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validating DTR/DoubleTaxation fields.
        /// </summary>
        /// <returns>True if there is no error.</returns>
        public bool validateDTR()
        {
            // Cleared at the start so that an earlier failure does not linger; each failing branch
            // below sets it true again.
            BriteRel.Validate = false;
            // The current-year check starts when any one of country, gain or relief is given. Trim
            // makes a country of only spaces count as empty, and an amount counts only when it is
            // above zero. Once started, all three must be present. For example, a country with
            // gain 1000 and relief 0 passes the first two tests and fails on relief.
            if (txt_countryself_cy.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) > 0)
            {
                // The tests run in the order country, gain, relief, and only the first missing
                // field is reported.
                if (txt_countryself_cy.Text.ToString().Trim() == "")
                {
                    // Setting ValidateAll marks the failure for SaveData. It stays true until a
                    // later call passes both year blocks.
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Country must be filled up");

                    // The other panels are hidden and only the double-taxation panel is shown, so
                    // the field that receives focus below is visible.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    // The body is sized to the panel plus a 2-pixel margin. For example, Left 10
                    // and Width 600 give a body width of 612, and Top 18 with Height 300 gives a
                    // body height of 320.
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_cy.Focus();
                    return false;
                }

                // A gain that reads as zero fails here. This branch is reached when the country or
                // the relief started the check.
                if (SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Gain must be filled up");

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_cy.Focus();
                    return false;
                }

                // Same handling as the two tests above, with focus on the current-year relief
                // field.
                if (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Foreign Tax must be filled up");

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_cy.Focus();
                    return false;
                }
            }

            // The last-year block runs only if the current-year block passed, and uses the same
            // three rules on the _ly fields. Only the self fields are checked in this method.
            if (txt_countryself_ly.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) > 0)
            {
                if (txt_countryself_ly.Text.ToString().Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Country must be filled up");

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_ly.Focus();
                    return false;
                }

                // A zero last-year gain fails when the last-year country or relief is present.
                if (SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Gain must be filled up");

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_ly.Focus();
                    return false;
                }

                // The last-year relief must be non-zero once the last-year check has started.
                if (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Foreign Tax must be filled up");

                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;

                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_ly.Focus();
                    return false;
                }
            }
            // Reached only when neither block failed. Clearing ValidateAll here is what lets
            // SaveData go past its check of the flag after this call.
            ValidateAll = false;
            return true;
        }

        #endregion

        #region Event

        /// <summary>
        /// Shares Quoted Aggregate Consideration Textbox Changed event.
        /// </summary>
        /// <param name="sender">sender data structure.</param>
        /// <param name="e">event info.</param>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        { boolChange = true; }

        /// <summary>
        /// Enforces that a current-year self gain and a self loss are not both positive. Leaving
        /// the gain field resets the gain.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // Cleared on each leave so that only a failure found now sets it.
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            // The sender must be a DevExpress TextEdit, otherwise this cast throws
            // InvalidCastException. The TextEdit created on the line above is replaced here.
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            // Selects the whole text of the field being left.
            txt.SelectAll();

            // For example, loss 300 and gain 500 show the message, set the gain to "0" and return
            // focus to the gain field. Loss 300 with gain 0 passes.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }

        /// <summary>
        /// When both values are positive, the loss, the field being left, is reset.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();

            // Same test as in the gain handler, but here the loss is reset, because it is the
            // field being left.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();

            }
            // Same condition with the operands swapped. It is evaluated again after the block
            // above has run.
            if (SetValue(txt_gainself_cy.Text.ToString()) > 0 && SetValue(txt_lossself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }
        }

        /// <summary>
        /// Spouse version of the gain/loss rule. It does not cast the sender or select text, and
        /// leaving the spouse gain resets that gain to "0".
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();

            }
        }

        /// <summary>
        /// Spouse version for the loss field. When both values are positive, the spouse loss is
        /// reset to "0" and gets focus.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Any edit marks the form as changed so that SaveData will act. SetValue is applied to
        /// both self foreign-life fields, and its results are not kept.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }
            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }

        /// <summary>
        /// Same body as the handler for the A field, so editing either self field has the same
        /// effect.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }
            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }

        /// <summary>
        /// Marks the form as changed and runs SetValue on both spouse foreign-life fields. The
        /// results are not stored.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());
            }
        }

        /// <summary>
        /// Same body as the spouse A handler.
        /// </summary>
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());
            }
        }

        /// <summary>
        /// The form is marked as changed when the user leaves this field, rather than on each
        /// keystroke.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt = (DevExpress.XtraEditors.TextEdit)sender;
            txt.Text = txt.Text;
            boolChange = true;
        }

        /// <summary>
        /// intself is set by the Delete-key handler below.
        /// </summary>
        int intself, intspouse;

        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode.ToString() gives the enum member name, so this matches only the Delete key.
            if (e.KeyCode.ToString() == "Delete")
            {
                // KeyDown fires before the Delete key edits the text, so this holds the loss value
                // as it was before the deletion.
                intself = SetValue(txt_lossself_cy.Text.ToString());
            }
        }

        #endregion

        #region CapitalGains

        /// <summary>
        /// Calculate Button Click event.
        /// </summary>
        /// <param name="sender">sender data structure</param>
        /// <param name="e">event info.</param>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            // Sums the ten aggregate-consideration fields as integers, each read through SetValue.
            int value = 0;
            value = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            value += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            value += SetValue(txt_agriaggconsid_cy.Text.ToString());
            value += SetValue(txt_devaggconsid_cy.Text.ToString());
            value += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            value += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            value += SetValue(txt_commercialaggconsid_cy.Text.ToString());
            value += SetValue(txt_residentialaggconsid_cy.Text.ToString());
            value += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            value += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());

            // The custom format groups digits with the culture's separator, and the final 0 keeps
            // a single zero for an empty total. Under en-US, 1234567 shows as "1,234,567" and 0
            // shows as "0".
            txt_totalconsid_cy.Text = value.ToString("#,###,###,###0").ToString();

        }
        #endregion

        #region Validationn
        /// <summary>
        /// Checks each asset group for consistency: the number of disposals, the consideration and,
        /// for agricultural and development land, the area must be all zero or all non-zero. The
        /// first mixed group is reported and the method returns false. Unlike validateDTR, it
        /// leaves ValidateAll and the panels alone.
        /// </summary>
        private bool validate1()
        {
            // Cleared first; each failing test sets it true again before returning.
            BriteRel.Validate = false;

            //Agricultural Land/Buildings
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                // The three-field groups test all six mixed cases, from all present but one to
                // only one present. For example, disposals 2, area 0 and consideration 50000 fail
                // the second test and move focus to the area field.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agriaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            // When both the area and the consideration are missing, focus goes to the area field
            // first.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            // When the disposals count is zero, focus goes to the disposals field whatever else is
            // missing.
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }


            //Development Land
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                // Development land uses the same six-case pattern as agricultural land, with its
                // own fields and messages.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                txt_devaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            // With disposals entered but no area and no consideration, focus goes to the area
            // field.
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }

            //Foreign Life Policies
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
            {
                // From here on, the groups have only disposals and consideration, so two mixed
                // cases cover each group.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_foreignlife_cy.Text.ToString()) == 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                txt_foreignlife_cy.Focus();
                return false;
            }

            //Offshore Funds
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
            {
                // Offshore funds follow the same two-case rule.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                txt_offshorefundshighrt_cy.Focus();
                return false;
            }

            //Commercial Premises
            if (SetValue(txt_commercial_cy.Text.ToString()) != 0 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0)
            {
                // Commercial premises: a disposal count needs a consideration and the reverse.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                txt_commercialaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_commercial_cy.Text.ToString()) == 0 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value");
                txt_commercial_cy.Focus();
                return false;
            }

            //Residential Premises
            if (SetValue(txt_residential_cy.Text.ToString()) != 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0)
            {
                // Residential premises use the same paired rule.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value");
                txt_residentialaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_residential_cy.Text.ToString()) == 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value");
                txt_residential_cy.Focus();
                return false;
            }

            //Shares Or Securities exchanged
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
            {
                // Shares or securities exchanged use the same paired rule.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value");
                txt_sharesexchangedaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value");
                txt_sharesexchanged_cy.Focus();
                return false;
            }

            //Other Assets
            if (SetValue(txt_otherassets_cy.Text.ToString()) != 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0)
            {
                // Other assets is the last group tested. Quoted and unquoted shares, which
                // btn_Calculate_Click adds to the total, have no test in this method.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value");
                txt_otherassetsaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_otherassets_cy.Text.ToString()) == 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                txt_otherassets_cy.Focus();
                return false;
            }

            // Reached only when every group is either fully zero or fully filled.
            return true;
        }
        #endregion

    }
}
