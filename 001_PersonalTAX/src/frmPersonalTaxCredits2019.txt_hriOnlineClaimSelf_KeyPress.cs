/*
 * Event handlers for one part of a WinForms tax-credits form built on DevExpress editors. They
 * cover a child-relationship check, dog credits, the SURE allowance panel, share and investment
 * figures, and a 502a deduction split. Most numeric editors share the same three handlers: a
 * KeyPress handler that swallows the minus key, a Spin handler that cancels stepping, and a
 * TextChanged handler that raises boolChange. Share-related fields also raise
 * boolSharesIssuedChange, and the SURE yearly and deduction amounts call CalculateSureAllowance
 * after every edit. linkLabelSureAllow_Click swaps the visible panels, stacks the SURE and SCI
 * panels and resizes pnl_Body around them, while the date editors turn blank text into a null
 * EditValue before flagging the change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
  public partial class frmPersonalTaxCredits2019 : frm_Master
  {
    /// <summary>
    /// Setting Handled in a KeyPress handler stops the character from reaching the editor, so the
    /// minus key is ignored and a negative sign cannot be typed; every other key passes through
    /// unchanged.
    /// </summary>
    private void txt_hriOnlineClaimSelf_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      // The key is compared as a one-character string, so only an exact "-" is caught; for example
      // '5' fails the test, the method returns early and Handled stays false.
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    /// <summary>
    /// Any toggle of the checkbox, on or off, only raises boolChange; nothing is recalculated here.
    /// </summary>
    private void chk_earnedincomecreditself_CheckedChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// Runs when focus leaves the relationship box and warns if the box is blank while some other
    /// child detail has been entered.
    /// </summary>
    private void txt_natureofrelationship_Leave(object sender, EventArgs e)
    {
      // Because && binds tighter than ||, this returns when the relationship has text, or when
      // first name, surname and txt_childppsn are all blank and the date equals
      // Convert.ToDateTime(null), which is DateTime.MinValue. Example: relationship blank and
      // surname "X" with the rest blank; the left test is false, the && chain fails on the
      // surname, so the message is shown.
      if (this.txt_natureofrelationship.Text.Trim().Length != 0 || this.txt_childfirstname.Text.Trim().Length <= 0 && this.txt_childsurname.Text.Trim().Length <= 0 && this.SetDateTimeValue((object) this.dt_childdob.DateTime) == Convert.ToDateTime((string) null) && this.txt_childppsn.Text.Trim().Length <= 0)
        return;
      // The message only informs; leaving is not cancelled and focus is not sent back, so the user
      // can move on with the field still blank.
      RelateMessage.MsgInformation("Nature of relationship is required field.");
    }

    /// <summary>
    /// Like the earned-income checkbox, this toggle only raises boolChange.
    /// </summary>
    private void chk_medischildself1_cy_CheckedChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// The sender is cast to PanelControl before CheckTheme gets it, so this handler must only be
    /// wired to PanelControl instances or the cast throws InvalidCastException.
    /// </summary>
    private void panelControl2_VisibleChanged(object sender, EventArgs e)
    {
      this.CheckTheme((PanelControl) sender);
    }

    /// <summary>
    /// Marking the wheel event handled through DXMouseEventArgs keeps the mouse wheel from changing
    /// the radio selection when the pointer is over it; the cast assumes DevExpress raises the
    /// event with that type.
    /// </summary>
    private void opt_wasresidentwithclaimant_Properties_MouseWheel(
      object sender,
      MouseEventArgs e)
    {
      ((DevExpress.Utils.DXMouseEventArgs) e).Handled = true;
    }

    /// <summary>
    /// Same minus-key block as the other amount editors, so the dog credit for self cannot be
    /// entered as a negative value.
    /// </summary>
    private void txt_dogcreditself_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    /// <summary>
    /// Setting Handled on a DevExpress SpinEventArgs cancels the step, so spin gestures cannot
    /// nudge the amount up or down; the user has to type it.
    /// </summary>
    private void txt_dogcreditself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Raised on every text change, whether it comes from typing or from code assigning Text.
    /// </summary>
    private void txt_dogcreditself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// The spouse dog credit follows the same pattern of minus-key block, cancelled spin and change
    /// flag as the self field above.
    /// </summary>
    private void txt_dogcreditspouse_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_dogcreditspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_dogcreditspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// The assistance dog editors for self and spouse repeat the same pattern of minus-key block,
    /// spin cancel and boolChange.
    /// </summary>
    private void txt_assistdogself_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_assistdogself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_assistdogself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_assistdogspouse_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_assistdogspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_assistdogspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    private void panelControl33_VisibleChanged(object sender, EventArgs e)
    {
      this.CheckTheme((PanelControl) sender);
    }

    /// <summary>
    /// Replaces the link list with the SURE and SCI panels, sizes the host panel to fit them,
    /// focuses an editor chosen from the sender's text and enables the details form's buttons.
    /// </summary>
    private void linkLabelSureAllow_Click(object sender, EventArgs e)
    {
      // count takes whatever SetValue derives from the link's Tag, before any panel is changed.
      this.count = this.SetValue(this.linkLabelSureAllow.Tag);
      // Called before any panel is made visible, so the Visible settings that follow take effect
      // after whatever it changes.
      this.PanelVisibleFalse();
      this.pnl_Link.Visible = false;
      this.pnl_SureAllowances.Visible = true;
      // The SURE panel is pinned 18 pixels from the top of its container, and the SCI panel is
      // laid out relative to it.
      this.pnl_SureAllowances.Top = 18;
      this.pnl_SCIinvestments.Visible = true;
      // The SCI panel is stacked 2 pixels below the SURE panel; for example, a SURE Height of 250
      // gives an SCI Top of 18 + 250 + 2 = 270.
      this.pnl_SCIinvestments.Top = this.pnl_SureAllowances.Top + this.pnl_SureAllowances.Height + 2;
      // pnl_Body is sized to the SCI panel's right and bottom edges; for example, Left 10, Width
      // 600, Top 270 and Height 400 give a body of 610 by 670. This sizing assumes the SCI panel
      // reaches furthest right and lowest.
      this.pnl_Body.Width = this.pnl_SCIinvestments.Width + this.pnl_SCIinvestments.Left;
      this.pnl_Body.Height = this.pnl_SCIinvestments.Height + this.pnl_SCIinvestments.Top;
      // The ending of sender.ToString() picks which editor gets focus; if none of the four endings
      // match, focus stays where it was.
      if (sender.ToString().EndsWith("Job Assist Allowance"))
        this.txt_amtjobclaimself_cy.Focus();
      else if (sender.ToString().EndsWith("Seafarer's Allowance"))
        this.txt_seanodaysself_cy.Focus();
      else if (sender.ToString().EndsWith("Rent Tax Credit"))
        this.txt_rentpaid_cy.Focus();
      else if (sender.ToString().EndsWith("Start-up Relief for Entrepreneurs (SURE)"))
        this.txt_SureAllowance_amteliself.Focus();
      // boolHome is cleared and the details object's buttons are enabled once the panel switch is
      // done.
      this.boolHome = false;
      this.objPTaxDetails.btnEnabledTrue();
      // For tax years before 2018 the method ends here; from 2018 onward the rent tax credit panel
      // is hidden after the layout above.
      if (BriteRel.TaxYear < 2018)
        return;
      this.pnl_RentTaxCredit.Visible = false;
    }

    private void panelControl34_VisibleChanged(object sender, EventArgs e)
    {
      this.CheckTheme((PanelControl) sender);
    }

    /// <summary>
    /// Every SURE editor, including amounts, company and tax number boxes, rejects the minus key
    /// and cancels spins in the same way.
    /// </summary>
    private void txt_SureAllowance_amteliself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amteliself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// After flagging the change, each eligible-amount edit reruns CalculateSureAllowance, so
    /// derived SURE figures follow every keystroke.
    /// </summary>
    private void txt_SureAllowance_amteliself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtelispouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtelispouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The spouse eligible amount mirrors the self handler and also triggers the recalculation.
    /// </summary>
    private void txt_SureAllowance_amtelispouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_companyself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_companyself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Company fields only flag the change; they do not feed CalculateSureAllowance.
    /// </summary>
    private void txt_SureAllowance_companyself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_SureAllowance_companyspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_companyspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_companyspouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_SureAllowance_taxnumberself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_taxnumberself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The tax number fields, like the company fields, only raise boolChange.
    /// </summary>
    private void txt_SureAllowance_taxnumberself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_SureAllowance_taxnumberspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_taxnumberspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_taxnumberspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// Runs when the SURE date changes and normalises a cleared date so that it is held as null.
    /// </summary>
    private void dt_SureAllowance_suredateself_EditValueChanged(
      object sender,
      EventArgs e)
    {
      try
      {
        // When the user clears the text, EditValue is set to null so a blank box holds no date
        // rather than a leftover value.
        if (this.dt_SureAllowance_suredateself.Text == "")
        {
          this.dt_SureAllowance_suredateself.EditValue = (object) null;
          this.boolChange = true;
        }
      }
      catch (Exception ex)
      {
        RelateMessage.MsgInformation(ex.ToString());
      }
      // Raised on every path, including after a caught exception and when the date was not
      // cleared.
      this.boolChange = true;
    }

    /// <summary>
    /// Spinning a date editor would step the date; cancelling it means dates change only by typing
    /// or picking.
    /// </summary>
    private void dt_SureAllowance_suredateself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The spouse SURE date follows the same blank-to-null handling and change flagging as the self
    /// date.
    /// </summary>
    private void dt_SureAllowance_suredatespouse_EditValueChanged(
      object sender,
      EventArgs e)
    {
      try
      {
        if (this.dt_SureAllowance_suredatespouse.Text == "")
        {
          this.dt_SureAllowance_suredatespouse.EditValue = (object) null;
          this.boolChange = true;
        }
      }
      catch (Exception ex)
      {
        RelateMessage.MsgInformation(ex.ToString());
      }
      this.boolChange = true;
    }

    private void dt_SureAllowance_suredatespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amttotaldeductself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttotaldeductself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The total deduction amounts also rerun CalculateSureAllowance on each change, like the
    /// eligible amounts.
    /// </summary>
    private void txt_SureAllowance_amttotaldeductself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amttotaldeductspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttotaldeductspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amttotaldeductspouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtoneyearbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtoneyearbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Each yearly amount, from one year before through six years before, for both self and spouse,
    /// reruns CalculateSureAllowance after flagging the change.
    /// </summary>
    private void txt_SureAllowance_amtoneyearbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtoneyearbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtoneyearbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtoneyearbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amttwoyearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttwoyearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amttwoyearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amttwoyearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttwoyearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amttwoyearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtthreeyearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtthreeyearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtthreeyearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtthreeyearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The spouse column of yearly amounts matches the self column, so a calculation keeps current
    /// for both people.
    /// </summary>
    private void txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtfouryearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfouryearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfouryearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtfouryearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfouryearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfouryearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtfiveyearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfiveyearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfiveyearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfiveyearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtsixyearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtsixyearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtsixyearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amtsixyearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amtsixyearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amtsixyearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.CalculateSureAllowance();
    }

    private void txt_SureAllowance_amttobecarriedfwself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttobecarriedfwself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Carried-forward amounts only raise boolChange; unlike the yearly amounts they do not call
    /// CalculateSureAllowance.
    /// </summary>
    private void txt_SureAllowance_amttobecarriedfwself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_SureAllowance_amttobecarriedfwspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_SureAllowance_amttobecarriedfwspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_SureAllowance_amttobecarriedfwspouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtsharesyearbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtsharesyearbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The share-history amounts for one and three years before only raise boolChange and do not
    /// raise boolSharesIssuedChange.
    /// </summary>
    private void txt_amtsharesyearbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtsharesyearbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtsharesyearbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtsharesyearbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtsharesthreeyearsbeforeself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtsharesthreeyearsbeforeself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtsharesthreeyearsbeforeself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtsharesthreeyearsbeforespouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtsharesthreeyearsbeforespouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtsharesthreeyearsbeforespouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtclaimedcarryfwdself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The carried-forward claim fields, both used and not used, only raise boolChange.
    /// </summary>
    private void txt_amtclaimedcarryfwdself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtclaimedcarryfwdspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtclaimedcarryfwdnotusedself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdnotusedself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdnotusedself_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    private void txt_amtclaimedcarryfwdnotusedspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdnotusedspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amtclaimedcarryfwdnotusedspouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
    }

    /// <summary>
    /// Same theme hook as the other panels; the sender must be a PanelControl.
    /// </summary>
    private void panelControl9_VisibleChanged(object sender, EventArgs e)
    {
      this.CheckTheme((PanelControl) sender);
    }

    private void txt_amteligiblesharesself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amteligiblesharesself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Shares-issued fields also raise boolSharesIssuedChange, so this section is marked changed
    /// apart from the form-wide boolChange flag.
    /// </summary>
    private void txt_amteligiblesharesself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void txt_amteligiblesharesspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amteligiblesharesspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    private void txt_amteligiblesharesspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    /// <summary>
    /// Text fields such as company name also reject the minus key, so a hyphen cannot be typed into
    /// the name.
    /// </summary>
    private void txt_companynameself_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_companynameself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void txt_companynamespouse_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_companynamespouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    /// <summary>
    /// Tax reference boxes block the minus key too, and their edits raise both change flags.
    /// </summary>
    private void txt_taxreferenceself_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_taxreferenceself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void txt_taxreferencespouse_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_taxreferencespouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    /// <summary>
    /// The shares qualifying date uses the same blank-to-null handling as the SURE dates, and it
    /// also raises boolSharesIssuedChange.
    /// </summary>
    private void dt_statequalydateself_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.dt_statequalydateself.Text == "")
        {
          this.dt_statequalydateself.EditValue = (object) null;
          this.boolChange = true;
          this.boolSharesIssuedChange = true;
        }
      }
      catch (Exception ex)
      {
        RelateMessage.MsgInformation(ex.ToString());
      }
      // Both flags are raised on every path, including after a caught exception.
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    /// <summary>
    /// Typing into the date box raises both flags straight away, without waiting for
    /// EditValueChanged.
    /// </summary>
    private void dt_statequalydateself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void dt_statequalydatespouse_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.dt_statequalydatespouse.Text == "")
        {
          this.dt_statequalydatespouse.EditValue = (object) null;
          this.boolChange = true;
          this.boolSharesIssuedChange = true;
        }
      }
      catch (Exception ex)
      {
        RelateMessage.MsgInformation(ex.ToString());
      }
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void dt_statequalydatespouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void txt_amtinvestunder502aself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtinvestunder502aself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Splits the invested amount into a deduction of 30/40 of it, rounded down, and a
    /// carried-forward remainder, and writes both into their boxes.
    /// </summary>
    private void txt_amtinvestunder502aself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
      if (this.SetDoubleValue(this.txt_amtinvestunder502aself.Text.Trim()) > 0.0)
      {
        // 30/40 of the investment is taken and rounded down; for example, 10,001 gives 10,001 / 40
        // × 30 = 7,500.75, which floors to 7,500.
        double num = Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aself.Text.Trim()) / 40.0 * 30.0);
        // The format adds group separators and drops decimals, so 7500 becomes "7,500". Assigning
        // Text raises the deduction box's TextChanged, which sets both flags again.
        this.txt_amtdeductionunder502aself.Text = num.ToString("#,###,###,##0");
        this.txt_amttobecarriedfwdself.Text = (Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aself.Text.Trim())) - Math.Floor(Convert.ToDouble(this.txt_amtdeductionunder502aself.Text.Trim()))).ToString("#,###,###,##0");
      }
      else
      {
        // Blank, zero or negative investments, as judged by SetDoubleValue, reset both derived
        // boxes to "0".
        this.txt_amtdeductionunder502aself.Text = "0";
        this.txt_amttobecarriedfwdself.Text = "0";
      }
    }

    private void txt_amtinvestunder502aspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtinvestunder502aspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The spouse mirror of the self 502a split fills the spouse deduction and carried-forward
    /// boxes with the same 30/40 rule.
    /// </summary>
    private void txt_amtinvestunder502aspouse_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
      if (this.SetDoubleValue(this.txt_amtinvestunder502aspouse.Text.Trim()) > 0.0)
      {
        // Worked the same way as self: an investment of 4,000 gives 4,000 / 40 × 30 = 3,000,
        // leaving 1,000 to carry forward.
        double num = Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aspouse.Text.Trim()) / 40.0 * 30.0);
        this.txt_amtdeductionunder502aspouse.Text = num.ToString("#,###,###,##0");
        this.txt_amttobecarriedfwdspouse.Text = (Math.Floor(Convert.ToDouble(this.txt_amtinvestunder502aspouse.Text.Trim())) - Math.Floor(Convert.ToDouble(this.txt_amtdeductionunder502aspouse.Text.Trim()))).ToString("#,###,###,##0");
      }
      else
      {
        this.txt_amtdeductionunder502aspouse.Text = "0";
        this.txt_amttobecarriedfwdspouse.Text = "0";
      }
    }

    private void txt_amtdeductionunder502aself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtdeductionunder502aself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Edits typed here only raise the flags; the carried-forward box is recomputed only when the
    /// investment amount changes.
    /// </summary>
    private void txt_amtdeductionunder502aself_TextChanged(object sender, EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    private void txt_amtdeductionunder502aspouse_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    private void txt_amtdeductionunder502aspouse_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// The spouse deduction box likewise only flags changes and does not recompute the spouse
    /// carried-forward value.
    /// </summary>
    private void txt_amtdeductionunder502aspouse_TextChanged(
      object sender,
      EventArgs e)
    {
      this.boolChange = true;
      this.boolSharesIssuedChange = true;
    }

    /// <summary>
    /// The carried-forward box is normally filled by the 502a handler, but typing into it still
    /// goes through the minus-key block.
    /// </summary>
    private void txt_amttobecarriedfwdself_KeyPress(
      object sender,
      KeyPressEventArgs e)
    {
      if (!(e.KeyChar.ToString() == "-"))
        return;
      e.Handled = true;
    }

    /// <summary>
    /// Spins on the carried-forward box are cancelled too, so its value changes only by typing or
    /// by the 502a calculation.
    /// </summary>
    private void txt_amttobecarriedfwdself_Spin(
      object sender,
      DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      e.Handled = true;
    }
  }
}
