/*
 * Checks the self and spouse residence entries on the personal details form before the user moves
 * on, and keeps two small grids of disclosure records in step with the database.
 * ValidateRequiredInput tests the check boxes in a fixed order and stops at the first failure: it
 * shows a message, sets BriteRel.Validate to true, rebuilds the spouse panel layout, re-enables
 * the host's buttons and returns false. The two grids share one pattern. A Fill method reloads
 * every row for the current client and tax year and sets which buttons are enabled. The Add, Edit
 * and Delete handlers write through the data layer and then call that Fill method again, so the
 * grid and its buttons always match what was stored. The Edit and Delete buttons use their own
 * captions as a mode flag, so the Save and Cancel steps rely on the record that the Edit step
 * loaded into a shared field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2019 : frm_Master
    {
        #region VALIDATIONS

        /// <summary>
        /// Returns true only when every rule that applies passes. Each failing branch runs the same
        /// steps: it shows the message, hides panels through PanelVisibleFalse, sets
        /// BriteRel.Validate to true, shows the spouse remittance and non-resident panels stacked
        /// from the top, hides the link panel, resizes the body panel, and calls
        /// objPTaxDetails.btnEnabledTrue before returning false. The order of the checks decides
        /// which message the user sees when more than one rule fails.
        /// </summary>
        bool ValidateRequiredInput()
        {
            // The form-level field count is set to 3 on every call, before any check runs and
            // whether or not validation passes.
            count = 3;
            // Both national-country counts stay at zero unless the fetch and both filters succeed,
            // so a resident with a count of zero fails the country check further down.
            int recordcount_self=0;
            int recordcount_spouse=0;
            try
            {
                DataTable dtb = new DataTable();
                dtb = new PTaxResedentCountryDBL().FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // DataTable.Select takes a filter expression and returns the matching rows. Its
                // Length is the number of rows with a positive country value for self. For
                // example, two such rows give 2, which passes the check below.
                recordcount_self = dtb.Select("countrynationalself > 0 ").Length;
                recordcount_spouse = dtb.Select("countrynationalspouse > 0").Length;
            }
            catch
            {
                recordcount_self = 0;
                recordcount_spouse = 0;
            }

            // A true flag is left as it is and any other value becomes false, so the flag is never
            // left in any state other than true or false before the checks run.
            if (BriteRel.Validate != true)
                BriteRel.Validate = false;

            // Self must tick exactly one of resident and non-resident. This branch catches neither
            // ticked, and the next branch catches both ticked.
            if (chk_residentself.Checked == false && chk_nonresident.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on resident or non-resident.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;
                pnl_NonResidentSpouse.Visible = true;
                // The non-resident panel sits 2 pixels below the remittance panel. For example,
                // with the remittance panel at Top 18 and Height 200, it lands at 18 + 200 + 2 =
                // 220.
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                // The body height adds the link panel's height even though that panel was just
                // hidden. With a non-resident panel Height of 300, Top of 220 and a link Height of
                // 30, the result is 300 + 220 + 30 + 2 = 552.
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            if (chk_residentself.Checked == true && chk_nonresident.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a non-resident and resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // The ordinary-residence choice is required only when self is resident. A non-resident
            // self skips this check, but the conflict check that follows still applies.
            if (chk_residentself.Checked == true && chk_ordinaryresidentself.Checked == false && chk_nonordinaryresidentself.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on ordinarily resident or not ordinarily resident.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;
                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // Ticking both ordinarily resident and not ordinarily resident is rejected whether or
            // not self is resident.
            if (chk_ordinaryresidentself.Checked == true && chk_nonordinaryresidentself.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // Like ordinary residence, a domicile choice is required only for a resident self.
            if (chk_residentself.Checked == true && chk_domiciledself.Checked == false && chk_nondomiciledself.Checked == false)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on domiciled in Ireland and not domiciled in Ireland.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;
                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // The domicile conflict is checked for every self, resident or not.
            if (chk_domiciledself.Checked == true && chk_nondomiciledself.Checked == true)
            {
                RelateMessage.MsgInformation("Self - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // recordcount_self comes from the fetch at the top of the method. Zero, including zero
            // left by a failed fetch, fails this check for a resident self.
            if (chk_residentself.Checked == true && recordcount_self <= 0)
            {
                RelateMessage.MsgInformation("Self - Must have inputs on country of which you are a national.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;
                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }


            // The full spouse rules run only when the assessment combo is at index 1, self is
            // resident and boolSpouseEnable is true. They mirror the self rules in the same order,
            // but use the spouse check boxes and recordcount_spouse.
            if (cmb_assessment.SelectedIndex == 1 && chk_residentself.Checked == true && boolSpouseEnable == true)
            {
                // The spouse must tick exactly one of resident and non-resident. This branch
                // handles neither ticked.
                if (chk_residentspouse.Checked == false && chk_nonresidentspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on resident or non-resident.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_residentspouse.Checked == true && chk_nonresidentspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // As with self, the spouse's ordinary-residence choice is required only when the
                // spouse is resident.
                if (chk_residentspouse.Checked == true && chk_ordinaryresidentspouse.Checked == false && chk_nonordinaryresidentspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on ordinarily resident or not ordinarily resident.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_ordinaryresidentspouse.Checked == true && chk_nonordinaryresidentspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // The spouse's domicile choice is required only when the spouse is resident.
                if (chk_residentspouse.Checked == true && chk_domiciledspouse.Checked == false && chk_nondomiciledspouse.Checked == false)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on domiciled in Ireland or not domiciled in Ireland.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                if (chk_domiciledspouse.Checked == true && chk_nondomiciledspouse.Checked == true)
                {
                    RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;

                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }

                // This uses the spouse count filtered on countrynationalspouse. It fails on zero
                // just as the self check does.
                if (chk_residentspouse.Checked == true && recordcount_spouse <= 0)
                {
                    RelateMessage.MsgInformation("Spouse - Must have inputs on country of which you are a national.");
                    PanelVisibleFalse();
                    BriteRel.Validate = true;
                    pnl_RemittancesSpouse.Visible = true;
                    pnl_Link.Visible = false;
                    pnl_RemittancesSpouse.Top = 18;
                    pnl_NonResidentSpouse.Visible = true;
                    pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                    pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                    pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                    objPTaxDetails.btnEnabledTrue();
                    return false;
                }
                // Once the full spouse block passes, the method returns here, so the three checks
                // below run only when the condition at the start of that block is false.
                return true;
            }

            // When the full spouse rules do not apply but the spouse section is enabled, only
            // contradictory pairs are rejected. A spouse with nothing ticked passes.
            if (chk_residentspouse.Checked == true && chk_nonresidentspouse.Checked == true && boolSpouseEnable == true)
            {
                RelateMessage.MsgInformation("Spouse - Cannot be a non-resident and resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // This is the ordinary-residence conflict for the spouse. It runs outside the resident
            // condition and is still gated by boolSpouseEnable.
            if (chk_ordinaryresidentspouse.Checked == true && chk_nonordinaryresidentspouse.Checked == true && boolSpouseEnable == true)
            {
                RelateMessage.MsgInformation("Spouse - Cannot be a ordinarily resident and not ordinarily resident for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }

            // This is the domicile conflict for the spouse, under the same gating as the two
            // checks above.
            if (chk_domiciledspouse.Checked == true && chk_nondomiciledspouse.Checked == true && boolSpouseEnable == true)
            {
                RelateMessage.MsgInformation("Spouse - Cannot be a domiciled in Ireland and not domiciled in Ireland for the same tax year.");
                PanelVisibleFalse();
                BriteRel.Validate = true;
                pnl_RemittancesSpouse.Visible = true;
                pnl_Link.Visible = false;
                pnl_RemittancesSpouse.Top = 18;

                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = (pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top) + pnl_Link.Height + 2;
                objPTaxDetails.btnEnabledTrue();
                return false;
            }
            // This is reached when self passes and the spouse rules are either out of scope or
            // free of conflicts.
            return true;
        }




        /// <summary>
        /// Reloads the first disclosure grid from the database for the current client, tax-year id
        /// and tax year, and sets the Add, Edit and Delete buttons to match the row count. Every
        /// handler for this grid ends by calling it.
        /// </summary>
        private void FillMandatoryDisclosure()
        {
            DataTable dtb = new DataTable();
            dtb = new PTaxMandatoryDisclosureDBL().FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Edit and Delete act on the grid's focused row, so both are disabled when there are
            // no rows to act on.
            if (dtb.Rows.Count == 0)
            {
                btn_MandatoryDisclosureEdit.Enabled = false;
                btn_MandatoryDisclosureDelete.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureEdit.Enabled = true;
                btn_MandatoryDisclosureDelete.Enabled = true;
            }
            // Add is disabled only when the table holds exactly 9 rows, and is enabled for any
            // other count.
            if (dtb.Rows.Count == 9)
            {
                btn_MandatoryDisclosureAdd.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosureAdd.Enabled = true;
            }
            // Each transaction number is replaced with its string form. AcceptChanges then marks
            // the rows unchanged again, so the conversion does not leave them flagged as edited in
            // the bound table.
            foreach (DataRow dtr in dtb.Rows)
            {
                dtr["numberoftransactionsec817hbsf"] = dtr["numberoftransactionsec817hbsf"].ToString();
                dtr["numberoftransactionsec817hbsp"] = dtr["numberoftransactionsec817hbsp"].ToString();
                dtb.AcceptChanges();
            }
            // Binding the newly fetched table replaces whatever the grid showed before, including
            // rows added or removed since the last load.
            grd_MandatoryDisclosure.DataSource = dtb;
        }

        /// <summary>
        /// Saves a new disclosure row from the two transaction-number boxes. One non-blank box
        /// after trimming is enough, and the other may stay empty.
        /// </summary>
        private void btn_MandatoryDisclosureAdd_Click(object sender, EventArgs e)
        {
            if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
            {
                // On blank input, BriteRel.Validate is set to true and nothing is saved.
                RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                BriteRel.Validate = true;
                return;
            }


            // A fresh object replaces any record still held in the shared field from an earlier
            // Edit.
            objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
            objPTaxMandatoryDisclosure.initialValue();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
            objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();

            PTaxMandatoryDisclosureDBL objPTDBL = new PTaxMandatoryDisclosureDBL();
            objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;

            // The new row takes the next order number after the current maximum for this client
            // and year. For example, a maximum of 3 gives OrderNo 4. Edit and Delete later use
            // that number to find the row.
            objPTaxMandatoryDisclosure.OrderNo = (objPTDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear)) + 1;
            objPTDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_numberoftransactionsec817hbsf.Text = "";
            txt_numberoftransactionsec817hbsp.Text = "";
            objPTaxMandatoryDisclosure.initialValue();
            // The reload re-evaluates the buttons, so Add becomes disabled if this insert brought
            // the count to 9.
            FillMandatoryDisclosure();
            BriteRel.Validate = false;

        }



        /// <summary>
        /// Works as a two-step toggle keyed on the button caption. "Edit" loads the focused row
        /// into the text boxes and enters edit mode. "Save" writes the boxes back to that same
        /// record and leaves edit mode.
        /// </summary>
        private void btn_MandatoryDisclosureEdit_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureEdit.Text == "Edit")
            {
                PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();
                objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                objPTaxMandatoryDisclosure.initialValue();
                // The focused grid row's OrderNo column, converted by SetIntegerValue, selects
                // which stored record to fetch. The fetched object replaces the one created two
                // lines above and is kept in the shared field for the Save step.
                objPTaxMandatoryDisclosure = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                txt_numberoftransactionsec817hbsf.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf;
                txt_numberoftransactionsec817hbsp.Text = objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp;
                // While in edit mode, Add is disabled and Delete becomes Cancel, so the only ways
                // out are Save or Cancel.
                btn_MandatoryDisclosureEdit.Text = "Save";
                btn_MandatoryDisclosureAdd.Enabled = false;
                btn_MandatoryDisclosureDelete.Text = "Cancel";
            }
            else if (btn_MandatoryDisclosureEdit.Text == "Save")
            {
                // Blank input keeps the form in edit mode. The captions are not restored, so the
                // user can correct the boxes and press Save again.
                if (txt_numberoftransactionsec817hbsf.Text.Trim().Length <= 0 && txt_numberoftransactionsec817hbsp.Text.Trim().Length <= 0)
                {
                    RelateMessage.MsgInformation("Must have inputs on Transaction No.");
                    BriteRel.Validate = true;
                    return;
                }

                // If the user declines, nothing is saved, but the code below still clears the
                // boxes and leaves edit mode, so the typed changes are discarded.
                if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                {
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = txt_numberoftransactionsec817hbsf.Text.Trim();
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = txt_numberoftransactionsec817hbsp.Text.Trim();
                    PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();

                    // The save passes the OrderNo of the record fetched in the Edit step, so the
                    // changed values go with that record's number and not a newly computed one.
                    objPTaxMandatoryDisclosureDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, objPTaxMandatoryDisclosure.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    BriteRel.Validate = false;
                }
                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";
                // This re-enables Add based on the grid's current row count. The
                // FillMandatoryDisclosure call just after it then sets the buttons again from a
                // fresh database read.
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }
                objPTaxMandatoryDisclosure.initialValue();
                FillMandatoryDisclosure();
            }
        }





        /// <summary>
        /// Also a two-step toggle on the caption. "Delete" removes the focused row after a
        /// confirmation. "Cancel", shown only during an edit, leaves edit mode without saving.
        /// </summary>
        private void btn_MandatoryDisclosureDelete_Click(object sender, EventArgs e)
        {
            if (btn_MandatoryDisclosureDelete.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();
                    // The focused row's OrderNo, together with client and tax year, identifies the
                    // record to delete.
                    objPTaxMandatoryDisclosureDBL.DeletePTaxMandatoryDisclosure(SetIntegerValue(grdView_MandatoryDisclosure.GetRowCellValue(grdView_MandatoryDisclosure.FocusedRowHandle, col_MD_OrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillMandatoryDisclosure();

                    txt_numberoftransactionsec817hbsf.Text = "";
                    txt_numberoftransactionsec817hbsp.Text = "";
                }
            }
            else if (btn_MandatoryDisclosureDelete.Text == "Cancel")
            {
                btn_MandatoryDisclosureEdit.Text = "Edit";
                btn_MandatoryDisclosureDelete.Text = "Delete";
                if (grdView_MandatoryDisclosure.RowCount < 9)
                {
                    btn_MandatoryDisclosureAdd.Enabled = true;
                }
                txt_numberoftransactionsec817hbsf.Text = "";
                txt_numberoftransactionsec817hbsp.Text = "";
            }
            // This reload runs on every path, including when the user answers No to the delete
            // prompt, so the grid and buttons are refreshed from the database each time.
            FillMandatoryDisclosure();
        }
        #endregion

        private void txt_numberoftransactionsec817hbsf_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_numberoftransactionsec817hbsp_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the same add flow as the first disclosure grid, but for the two cross-border
        /// reference number boxes. One non-blank box is enough, and the new row gets the maximum
        /// stored OrderNo plus 1 from the second data-layer class.
        /// </summary>
        private void btn_MandatoryDisclosure2Add_Click(object sender, EventArgs e)
        {
            if (txt_crossborderrefnumbersf.Text.Trim().Length <= 0 && txt_crossborderrefnumbersp.Text.Trim().Length <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Cross-border arrangement reference number");
                BriteRel.Validate = true;
                return;
            }

            objPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
            objPTaxMandatoryDisclosure2.initialValue();
            objPTaxMandatoryDisclosure2.crossborderrefnumbersf = txt_crossborderrefnumbersf.Text.Trim();
            objPTaxMandatoryDisclosure2.crossborderrefnumbersp = txt_crossborderrefnumbersp.Text.Trim();

            PTaxMandatoryDisclosure2DBL objPTDBL = new PTaxMandatoryDisclosure2DBL();
            objPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
            objPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;

            // For example, with no rows stored, the result depends on what GetMaxOrderNo returns
            // for an empty set, plus 1.
            objPTaxMandatoryDisclosure2.OrderNo = (objPTDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear)) + 1;
            objPTDBL.SavePTaxMandatoryDisclosure2(objPTaxMandatoryDisclosure2, objPTaxMandatoryDisclosure2.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_crossborderrefnumbersf.Text = "";
            txt_crossborderrefnumbersp.Text = "";
            objPTaxMandatoryDisclosure2.initialValue();
            FillMandatoryDisclosure2();
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Reloads the second disclosure grid and sets its buttons with the same rules as
        /// FillMandatoryDisclosure: Edit and Del are disabled when there are no rows, and Add is
        /// disabled only at exactly 9 rows.
        /// </summary>
        private void FillMandatoryDisclosure2()
        {
            DataTable dtb = new DataTable();
            dtb = new PTaxMandatoryDisclosure2DBL().FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            if (dtb.Rows.Count == 0)
            {
                btn_MandatoryDisclosure2Edit.Enabled = false;
                btn_MandatoryDisclosure2Del.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Edit.Enabled = true;
                btn_MandatoryDisclosure2Del.Enabled = true;
            }
            if (dtb.Rows.Count == 9)
            {
                btn_MandatoryDisclosure2Add.Enabled = false;
            }
            else
            {
                btn_MandatoryDisclosure2Add.Enabled = true;
            }
            // Each reference number is converted to its string form, and AcceptChanges then marks
            // the rows unchanged before the table is bound to the grid.
            foreach (DataRow dtr in dtb.Rows)
            {
                dtr["crossborderrefnumbersf"] = dtr["crossborderrefnumbersf"].ToString();
                dtr["crossborderrefnumbersp"] = dtr["crossborderrefnumbersp"].ToString();
                dtb.AcceptChanges();
            }
            grd_MandatoryDisclosure2.DataSource = dtb;
        }
        /// <summary>
        /// Holds the first-grid record being added or edited. The Save step of
        /// btn_MandatoryDisclosureEdit_Click depends on the Edit step having filled it.
        /// </summary>
        private clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure;
        /// <summary>
        /// Holds the cross-border record built in btn_MandatoryDisclosure2Add_Click, and is reset
        /// to initial values after each save.
        /// </summary>
        private clsPTaxMandatoryDisclosure2 objPTaxMandatoryDisclosure2;
    }
}
