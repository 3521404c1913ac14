/*
 * Enforces entry rules and keeps totals on a capital gains form through focus-leave, key-down,
 * text-change and button handlers. Leave handlers parse the net loss and chargeable gain boxes
 * and, if both are above zero, warn and reset the box being left. Leaving the self loss box can
 * also ask whether to zero the carried-forward loss, and restores the earlier loss from intself,
 * which the KeyDown handler saves. validate1 and validateCPO check that related boxes are filled
 * together, stopping at the first failure with a message and focus. The handlers share
 * BriteRel.Validate, boolChange, intself, the capture flags and ValidateAll, and read numbers
 * through the three parse helpers below, which return a default instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using Excel = Microsoft.Office.Interop.Excel;



using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraTab;

using System.Xml.Serialization;
using DevExpress.Skins;


using Newtonsoft.Json;
using Microsoft.Identity.Client;




namespace Personal_TAX
{
    public partial class frmCapitalGains2012 : frm_Master
    {
       
        /// <summary>
        /// Runs when focus leaves the self chargeable gain box and stops gain and net loss from
        /// both being above zero.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, System.EventArgs e)
        {
               // The flag is cleared on entry and set to true only on the path that shows a
               // message, so after the handler it is true exactly when this leave reported a
               // conflict.
               BriteRel.Validate = false;
                DevExpress.XtraEditors.TextEdit sdr = new DevExpress.XtraEditors.TextEdit();
                TextEdit c = (TextEdit)sender;
                c.Text = c.Text;

                c.SelectAll();

              // Both values are parsed with SetValue, so "1,500" reads as 1500, and blank or
              // non-integer text reads as 0 and never counts as filled. Example: gain 1,500 and
              // loss 200 give 1500 > 0 and 200 > 0, so the gain goes back to "0" and focus returns
              // to it, while the loss of 200 is kept.
              if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
               {
                   BriteRel.Validate = true;
                   RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                   txt_gainself_cy.Text = "0";
                   txt_gainself_cy.Focus();
               }

           }

           /// <summary>
           /// Handles leaving the self net loss box in three ordered steps: the gain/loss conflict
           /// check, the carried-forward prompt, then resetting the capture flag used by
           /// txt_lossself_cy_KeyDown.
           /// </summary>
           private void txt_lossself_cy_Leave(object sender, System.EventArgs e)
           {



               BriteRel.Validate = false;
               DevExpress.XtraEditors.TextEdit sdr = new DevExpress.XtraEditors.TextEdit();
               TextEdit c = (TextEdit)sender;
               c.Text = c.Text;

               c.SelectAll();

              // Leaving the loss field resets the loss, not the gain, when both are above
              // zero.
              if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
              {
                  BriteRel.Validate = true;
                  RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                  txt_lossself_cy.Text = "0";
                  txt_lossself_cy.Focus();
              }

              // This repeats the test above with the operands swapped; once the block above has
              // set the loss to "0", this condition is false, so at most one conflict message
              // appears per leave.
              if (SetValue(txt_gainself_cy.Text.ToString()) > 0 && SetValue(txt_lossself_cy.Text.ToString()) > 0)
              {
                  BriteRel.Validate = true;
                  RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                  txt_lossself_cy.Text = "0";
                  txt_lossself_cy.Focus();
              }

              // This check reads the loss after the conflict blocks, so a loss just reset to "0"
              // also reaches the prompt. Any nonzero carried-forward value triggers it, negative
              // ones included. Example: loss 500, gain 200 and carried forward 300 first give the
              // conflict message, which zeroes the loss, and then this prompt.
              if (SetValue(txt_lossself_cy.Text.ToString()) <= 0 && SetValue(txt_losscarriedforwardself_cy.Text.ToString()) != 0)
              {

                  BriteRel.Validate = true;
                  // OK gives up the carried-forward value. Cancel keeps it and puts the saved loss
                  // back in the loss box instead, so the loss and the carried-forward amount are
                  // never left as zero loss with a carried-forward value after either choice.
                  if (DialogResult.OK ==
                     MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero",
                     "", MessageBoxButtons.OKCancel))
                  {
                      // The box is emptied and then set to "0", so it ends as "0" rather than
                      // blank.
                      txt_losscarriedforwardself_cy.Text = "";
                      txt_losscarriedforwardself_cy.Text = Convert.ToString(0);
                  }
                  else
                  {
                      // intself holds the loss as it was before the first keypress since this
                      // field was last left.
                      txt_lossself_cy.Text = Convert.ToString(intself);
                      txt_lossself_cy.Focus();
                  }
              }
              // Clearing the flag lets the next KeyDown after focus returns save a fresh copy of
              // the loss, so each visit to the box has its own restore point.
              lossselfCaptured = false;

           }

           /// <summary>
           /// Runs the same conflict check for the spouse fields but leaves the text selection
           /// alone, and resets the spouse gain, not the loss, when both are above zero.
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
           /// Spouse version of the self gain Leave handler: it selects the box's text, then resets
           /// the spouse gain to "0" and refocuses it if the spouse loss is also above zero.
           /// </summary>
           private void txt_gainspouse_cy_Leave(object sender, System.EventArgs e)
           {
               BriteRel.Validate = false;
               DevExpress.XtraEditors.TextEdit sdr = new DevExpress.XtraEditors.TextEdit();
               TextEdit c = (TextEdit)sender;
               c.Text = c.Text;

               c.SelectAll();

               if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
               {
                   BriteRel.Validate = true;
                   RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                   txt_gainspouse_cy.Text = "0";
                   txt_gainspouse_cy.Focus();
               }

           }

           /// <summary>
           /// Spouse loss counterpart: when the spouse gain and loss are both above zero, the loss
           /// is reset to "0" and refocused. Unlike the self loss handler, it has no
           /// carried-forward prompt and does not clear lossspouseCaptured.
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
           /// Any edit marks the form as changed through boolChange. The SetValue calls on both
           /// foreign life boxes return values that are not stored, and because SetValue catches
           /// its own parse errors, they change no field and raise no error.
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
           /// Same body as the handler for the first foreign life box, so editing either box in the
           /// self pair has the same effect.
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
           /// Spouse pair of the foreign life change handlers; it sets boolChange and parses both
           /// spouse boxes without keeping the results.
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
           /// Same body as the handler for the first spouse foreign life box.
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
           /// Handles leaving the self carried-forward loss box. It runs no cross-field check, so
           /// the flag stays false after this leave.
           /// </summary>
           private void txt_losscarriedforwardself_cy_Leave(object sender, System.EventArgs e)
           {



               BriteRel.Validate = false;
               DevExpress.XtraEditors.TextEdit sdr = new DevExpress.XtraEditors.TextEdit();
               Control c = (Control)(TextEdit)sender;
               c.Text = c.Text;

               // Any leave of this box counts as a change, even if the text is the same as before.
               boolChange = true;





           }

           /// <summary>
           /// True once the self loss has been saved into intself during the current visit.
           /// txt_lossself_cy_KeyDown sets it and txt_lossself_cy_Leave clears it.
           /// </summary>
           private bool lossselfCaptured = false;

           /// <summary>
           /// Saves the loss before the first keypress after entering the field so the prompt on
           /// leaving can restore it.
           /// </summary>
           private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
           {
               // Captured once per visit, before any key changes the value.
               if (!lossselfCaptured)
               {
                   intself = SetValue(txt_lossself_cy.Text.ToString());
                   lossselfCaptured = true;
               }
           }

           /// <summary>
           /// Spouse counterpart of lossselfCaptured: txt_lossspouse_cy_KeyDown sets it when it
           /// saves intspouse.
           /// </summary>
           private bool lossspouseCaptured = false;

           /// <summary>
           /// The same for the spouse loss, kept in intspouse for Cancel in its Leave handler.
           /// </summary>
           private void txt_lossspouse_cy_KeyDown(object sender, KeyEventArgs e)
           {
               // One-shot guard, as in the self handler: only the first keypress saves the spouse
               // loss, so later keys do not overwrite the saved value with partly typed text.
               if (!lossspouseCaptured)
               {
                   intspouse = SetValue(txt_lossspouse_cy.Text.ToString());
                   lossspouseCaptured = true;
               }
           }








           /// <summary>
           /// Adds eleven consideration fields, including the venture fund capital field, and shows
           /// the result with thousands separators.
           /// </summary>
           private void btn_Calculate_Click(object sender, EventArgs e)
           {

               // The total is an int built from SetValue, so an entry with a decimal point or one
               // outside the int range parses as 0 and adds nothing. calculatetotalconsid instead
               // sums the same eleven boxes as doubles.
               int x11 = 0;
               x11 = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_agriaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_devaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_commercialaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_residentialaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
               x11 += SetValue(txt_venturefuncapaggconsid_cy.Text.ToString());

               // The comma placeholders turn on the culture's digit grouping, and the final 0
               // makes a zero total print as "0" rather than blank. Example, with comma grouping:
               // 1234567 is shown as "1,234,567".
               txt_totalconsid_cy.Text = x11.ToString("#,###,###,###0").ToString();





           }

           /// <summary>
           /// Checks the disposal boxes in a fixed order and returns false at the first broken
           /// rule, after a message and focus on the box to fill. It returns true only if every
           /// rule passes. For agricultural and development land, the disposal count, the area in
           /// hectares and the aggregate consideration must be all zero or all nonzero; the other
           /// asset types pair a count with a consideration in the same way.
           /// </summary>
           private bool validate1()
           {
               BriteRel.Validate = false;
               // The six agricultural tests cover every mixed combination of the three boxes, each
               // with its own message. Example: count 2, hectares 0, consideration 5000 fails only
               // the second test, so focus goes to the hectares box.
               if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
               {
                   BriteRel.Validate = true;
                   RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                   txt_agriaggconsid_cy.Focus();
                   return false;
               }

               // Here only the area is missing, so focus goes to the hectares box.
               if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
               {
                   BriteRel.Validate = true;
                   RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                   txt_agriculturalacreage_cy.Focus();
                   return false;
               }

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


               // When the count is zero, focus goes to the count box first, whichever of the other
               // two is missing.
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







               // Development land follows the same three-box pattern as agricultural land and is
               // checked only after all agricultural tests pass.
               if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
               {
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





               // From here on each asset type has two boxes, a count and an aggregate
               // consideration. "Filled" means a nonzero parsed value, so a negative number counts
               // as filled and unparseable text counts as empty.
               if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
               {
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







               if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
               {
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


               // Commercial premises, then residential premises, shares exchanged and other assets
               // follow the same two-box rule, in that order.
               if (SetValue(txt_commercial_cy.Text.ToString()) != 0 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0)
               {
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

               if (SetValue(txt_residential_cy.Text.ToString()) != 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0)
               {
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


               if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
               {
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


               if (SetValue(txt_otherassets_cy.Text.ToString()) != 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0)
               {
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





               // Reached only when no rule fired, so the flag is still false from the start of the
               // method.
               return true;

           }

           /// <summary>
           /// Checks the four compulsory purchase order amounts in order: chargeable gain A for
           /// self, then spouse, then B for self, then spouse. The first amount above zero whose
           /// date box is blank after trimming stops the check with a message, shows the matching
           /// panel and focuses the amount box. The method returns nothing, so callers read
           /// ValidateAll, which is true after a failure and false when all four pass.
           /// </summary>
           public void validateCPO()
           {

               BriteRel.Validate = false;
               // Only a parsed amount above zero needs a date. Zero, negative or unparseable text,
               // which SetDoubleValue turns into 0, skips the date check.
               if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0)
               {
                   if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
                   {
                       BriteRel.Validate = true;
                       RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");

                       // ValidateAll is set before the panels change, so it already shows the
                       // failure while the form is being rearranged.
                       ValidateAll = true;
                       PanelVisibleFalse();
                       pnl_Link.Visible = false;
                       pnl_NetChargeableGain1stJan.Visible = true;
                       pnl_NetChargeableGain1stJan.Top = 18;
                       // The body is sized to hold the shown panel plus 2 pixels on the right and
                       // bottom. Example: a panel at Left 10 with Width 600 and Height 300, moved
                       // to Top 18, gives a body of 612 by 320.
                       pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                       pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;

                       txt_chargeacpoself_cy.Focus();

                       return;
                   }
               }
               // Spouse version of the A check; it uses the same January panel and the same layout
               // steps.
               if (SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0)
               {
                   if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
                   {
                       BriteRel.Validate = true;
                       RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");

                       ValidateAll = true;
                       PanelVisibleFalse();
                       pnl_Link.Visible = false;
                       pnl_NetChargeableGain1stJan.Visible = true;
                       pnl_NetChargeableGain1stJan.Top = 18;
                       pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                       pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;

                       txt_chargeacpospouse_cy.Focus();

                       return;
                   }
               }
               // The B amounts use the 1st October panel instead of the January one; the layout
               // steps are otherwise the same.
               if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0)
               {
                   if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
                   {
                       BriteRel.Validate = true;
                       RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");

                       ValidateAll = true;
                       PanelVisibleFalse();
                       pnl_Link.Visible = false;
                       // Uses the same top offset and margin as the January panel, so either panel
                       // sits in the same place.
                       pnl_NetChargeableGain1stOct.Visible = true;
                       pnl_NetChargeableGain1stOct.Top = 18;
                       pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left + 2;
                       pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height + 2;

                       txt_chargebcpoself_cy.Focus();

                       return;
                   }
               }
               if (SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0)
               {
                   if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0)
                   {
                       BriteRel.Validate = true;
                       RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");

                       ValidateAll = true;
                       PanelVisibleFalse();
                       pnl_Link.Visible = false;
                       pnl_NetChargeableGain1stOct.Visible = true;
                       pnl_NetChargeableGain1stOct.Top = 18;
                       pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left + 2;
                       pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height + 2;


                       txt_chargebcpospouse_cy.Focus();
                       return;
                   }
               }
               // Reached only when all four checks pass, which clears any failure left by an
               // earlier call.
               ValidateAll = false;
           }



           /// <summary>
           /// Parses amounts that may contain thousands separators and returns 0 instead of
           /// throwing. Example: "12,345.50" becomes "12345.50" and parses as 12345.5; blank or
           /// non-numeric text gives 0.
           /// </summary>
           private static double SetDoubleValue(Object Val)
           {
               double retVal = 0;
               try
               {
                   // Commas are removed before parsing, so separators added by formatting, as in
                   // btn_Calculate_Click, do not stop the value from being read back. Parsing
                   // follows the current culture.
                   retVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
               }
               catch
               {
               }
               return retVal;
           }

           /// <summary>
           /// Parses a value as a date and returns 1 January of year 1 when it cannot, so callers
           /// compare with that value instead of catching exceptions.
           /// </summary>
           private static DateTime SetDateTimeValue(Object Val)
           {
               // This is the same value as DateTime.MinValue, the result for any input that fails
               // to convert.
               DateTime retVal = new DateTime(1, 1, 1);
               try
               {
                   retVal = Convert.ToDateTime(Val);
               }
               catch
               {
               }
               return retVal;
           }

           /// <summary>
           /// Integer version of SetDoubleValue, used by most checks in this class. It strips
           /// commas and returns 0 for any text Convert.ToInt32 rejects.
           /// </summary>
           private static int SetValue(Object Val)
           {
               int retVal = 0;
               try
               {
                   // Convert.ToInt32 on a string accepts only whole numbers, so "1,500" gives
                   // 1500, while "1500.75", "" and "3000000000" (too large for an int) all end up
                   // as 0 through the catch.
                   retVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
               }
               catch
               {
               }
               return retVal;
           }

           /// <summary>
           /// Leave handler for aggregate consideration boxes. The name list below decides whether
           /// leaving the sender refreshes the total, so if this handler is attached to any other
           /// box, the total is not recalculated.
           /// </summary>
           private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
           {

               DevExpress.XtraEditors.TextEdit sdr = new DevExpress.XtraEditors.TextEdit();
               TextEdit c = (TextEdit)sender;
               c.Text = c.Text;

               c.SelectAll();

               // The eleven names match the eleven boxes added in calculatetotalconsid. A box
               // named here but left out of the sum, or the reverse, would make the total disagree
               // with what is on screen.
               if (c.Name == "txt_venturefuncapaggconsid_cy" || c.Name == "txt_sharesquotedaggconsid_cy" || c.Name == "txt_sharesunquotedaggconsid_cy" || c.Name == "txt_agriaggconsid_cy" || c.Name == "txt_devaggconsid_cy" || c.Name == "txt_foreignlifeaggconsid_cy" || c.Name == "txt_offshorefundshighrtaggconsid_cy" || c.Name == "txt_commercialaggconsid_cy" || c.Name == "txt_residentialaggconsid_cy" || c.Name == "txt_sharesexchangedaggconsid_cy" || c.Name == "txt_otherassetsaggconsid_cy")
               {
                   calculatetotalconsid();
               }
           }

           /// <summary>
           /// Writes the sum of the eleven aggregate consideration boxes, parsed as doubles, into
           /// the total box.
           /// </summary>
           private void calculatetotalconsid()
           {
               // The default double ToString adds no grouping. Example: 1,000.5 and 2,000 give
               // "3000.5", whereas btn_Calculate_Click shows whole-number totals with separators.
               txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_agriaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_devaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
           }




    }
}
