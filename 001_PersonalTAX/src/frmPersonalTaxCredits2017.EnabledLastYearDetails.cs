/*
 * Rearranges and partly locks a tax credits form, and recalculates amounts on it as the user types
 * or leaves fields. Edit handlers set boolChange and pass typed values to helpers that write
 * derived figures back into other fields: relative allowances, the incapacitated-child amount, and
 * net nursing-home and health expenses. The date-of-birth handlers count the DateEdit controls in
 * pnl_dob against the number of incapacitated children typed in. The sports-body checks set
 * BriteRel.Validate and ValidateAll, and on a failure they show only the approved bodies panel and
 * focus the field at fault. The single-person child credit methods load the grid rows, blank the
 * entry fields, or copy one record object into them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2017 : frm_Master
	{
		/// <summary>
		/// Makes the last-year panels visible again. Only Visible is set here, so any control that
		/// DisabledLastYearDetails moved keeps its new location.
		/// </summary>
		private void EnabledLastYearDetails()
		{
			// These are the same panels that DisabledLastYearDetails hides, apart from panel68,
			// panel33, panel41 and panel104.
			panel1.Visible = true;
			panel7.Visible = true;
			panel10.Visible = true;
			panel13.Visible = true;
			panel16.Visible = true;
			panel19.Visible = true;
			panel21.Visible = true;
			panel23.Visible = true;
			panel25.Visible = true;
			panel27.Visible = true;
			panel29.Visible = true;
			panel45.Visible = true;
			panel47.Visible = true;
			panel49.Visible = true;
			panel51.Visible = true;
			panel53.Visible = true;
			panel55.Visible = true;
			panel62.Visible = true;
			panel64.Visible = true;
		}
		/// <summary>
		/// Hides the last-year panels and moves the current-year controls left into the space this
		/// frees. Panels go to x 445 or 626 and their labels to x 460 or 641, so each pair of
		/// columns keeps a 15 px indent and the two columns stay 181 px apart.
		/// </summary>
		private void DisabledLastYearDetails()
		{
			panel1.Visible = false;
			// Most moves give a fixed point. Calls that pass the control's own Location.Y change
			// only the x position.
			panel73.Location = new Point(625, 72);
			panel7.Visible = false;
			panel10.Visible = false;
			panel9.Location = new Point(460, 55);
			panel14.Location = new Point(460, 29);
			panel8.Location = new Point(445, 73);
			panel11.Location = new Point(626, 77);
			panel13.Visible = false;
			panel15.Location = new Point(445, 78);
			panel16.Visible = false;
			panel17.Location = new Point(460, 29);
			// panel18 is aligned vertically with label87 rather than given a fixed y.
			panel18.Location = new Point(445, label87.Location.Y);
			panel68.Visible = false;
			panel67.Location = new Point(460, panel67.Location.Y);
			panel19.Visible = false;
			panel21.Visible = false;
			panel23.Visible = false;
			panel25.Visible = false;
			panel27.Visible = false;
			panel29.Visible = false;
			panel20.Location = new Point(460, 81);
			panel24.Location = new Point(460, 51);
			panel28.Location = new Point(460, 53);
			panel76.Location = new Point(445, 72);
			panel77.Location = new Point(626, 73);
			panel78.Location = new Point(445, 101);
			panel79.Location = new Point(626, 102);
			panel80.Location = new Point(445, 127);
			panel81.Location = new Point(626, 127);
			label150.Location = new Point(460, 57);
			label141.Location = new Point(641, 57);
			label136.Location = new Point(460, 31);
			label127.Location = new Point(641, 31);
			label130.Location = new Point(460, 30);
			label124.Location = new Point(641, 30);
			label101.Location = new Point(460, 84);
			panel33.Visible = false;
			panel41.Visible = false;
			panel34.Location = new Point(460, 42);
			panel92.Location = new Point(445, 63);
			panel94.Location = new Point(626, 62);
			label119.Location = new Point(460, 28);
			label113.Location = new Point(641, 28);
			panel57.Location = new Point(445, panel57.Location.Y);
			panel58.Location = new Point(626, panel58.Location.Y);
			panel6.Location = new Point(445, panel6.Location.Y);
			panel36.Location = new Point(626, panel36.Location.Y);
			label54.Location = new Point(460, label54.Location.Y);
			label48.Location = new Point(641, label48.Location.Y);
			panel45.Visible = false;
			panel47.Visible = false;
			panel49.Visible = false;
			panel51.Visible = false;
			panel53.Visible = false;
			panel55.Visible = false;
			panel46.Location = new Point(460, 48);
			panel50.Location = new Point(460, 47);
			panel54.Location = new Point(460, 43);
			label29.Location = new Point(460, 33);
			label23.Location = new Point(641, 33);
			label39.Location = new Point(460, 29);
			label25.Location = new Point(641, 29);
			label46.Location = new Point(460, 27);
			label37.Location = new Point(641, 27);
			panel59.Location = new Point(445, 88);
			panel60.Location = new Point(445, 67);
			panel61.Location = new Point(445, 66);
			panel82.Location = new Point(626, 87);
			panel83.Location = new Point(626, 71);
			panel84.Location = new Point(626, 68);
			panel62.Visible = false;
			panel64.Visible = false;
			panel63.Location = new Point(460, 47);
			panel85.Location = new Point(445, 65);
			panel86.Location = new Point(626, 64);
			label77.Location = new Point(460, 33);
			label64.Location = new Point(641, 33);
			// label73 and label65 are placed at x 10 and 280, not in the 460/641 pattern used for
			// the other labels.
			label73.Location = new Point(10, 30);
			label65.Location = new Point(280, 30);
			label167.Location = new Point(460, 35);
			label154.Location = new Point(641, 35);
			// panel104 is hidden here, and panel98 then takes the x position 625 that panel73 is
			// given above.
			panel104.Visible = false;
			panel98.Location = new Point(625, 72);
			panel75.Location = new Point(445, panel75.Location.Y);
			panel74.Location = new Point(626, panel74.Location.Y);
		}
		/// <summary>
		/// Applies the colours for BriteRel.ThemeSkinName. The switch matches exact,
		/// case-sensitive names, and any other name leaves the panel unchanged.
		/// </summary>
		private void CheckTheme(PanelControl pnl)
		{
			string themeSkinName;
			themeSkinName = BriteRel.ThemeSkinName;
			switch (themeSkinName)
			{
			case "The Asphalt World":
				RelateFunctions.ChangeThemeAsphaltWorld(pnl);
				break;
			case "Black":
				RelateFunctions.ChangeThemeBlack(pnl);
				break;
			case "Blue":
				RelateFunctions.ChangeThemeBlue(pnl);
				break;
			case "Caramel":
				RelateFunctions.ChangeThemeCaramel(pnl);
				break;
			case "Coffee":
				RelateFunctions.ChangeThemeCoffie(pnl);
				break;
			case "Flat":
				RelateFunctions.ChangeThemeFlat(pnl);
				break;
			case "Glass Oceans":
				RelateFunctions.ChangeThemeGlassOceans(pnl);
				break;
			case "iMaginary":
				RelateFunctions.ChangeThemeiMaginary(pnl);
				break;
			case "Lilian":
				RelateFunctions.ChangeThemeLilian(pnl);
				break;
			case "Liquid Sky":
				RelateFunctions.ChangeThemeLiquidSky(pnl);
				break;
			case "London Liquid Sky":
				RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
				break;
			case "Money Twins":
				RelateFunctions.ChangeThemeMoneyTwins(pnl);
				break;
			case "Office2003":
				RelateFunctions.ChangeThemeOffice2003(pnl);
				break;
			case "Office 2007 Black":
				RelateFunctions.ChangeThemeOffice2007Black(pnl);
				break;
			case "Office 2007 Blue":
				RelateFunctions.ChangeThemeOffice2007Blue(pnl);
				break;
			case "Office 2007 Silver":
				RelateFunctions.ChangeThemeOffice2007Silver(pnl);
				break;
			case "Stardust":
				RelateFunctions.ChangeThemeStardust(pnl);
				break;
			case "Xmas 2008 Blue":
				RelateFunctions.ChangeThemeXmas2008Blue(pnl);
				break;
			case "Style3D":
				RelateFunctions.ChangeThemeStyle3D(pnl);
				break;
			case "UltraFlat":
				RelateFunctions.ChangeThemeUltraFlat(pnl);
				break;
			}
		}
		/// <summary>
		/// Locks current-year entry by disabling each credit panel, the child grid buttons and the
		/// single-person claimant panels. In WinForms a disabled container also disables the
		/// controls inside it.
		/// </summary>
		private void DisabledCurrentYearDetails()
		{
			pnl_ApprovedBodies.Enabled = false;
			pnl_BlindGuideDogTaxCredit.Enabled = false;
			pnl_DependentRelativeTaxCredit.Enabled = false;
			pnl_EmployingCarer.Enabled = false;
			pnl_FilmRelief.Enabled = false;
			pnl_OtherHealthExpenses.Enabled = false;
			pnl_HomeCarers.Enabled = false;
			pnl_IncapacitatedChildTaxCredit.Enabled = false;
			pnl_JobAssistAllowance.Enabled = false;
			pnl_MedicalInsurance.Enabled = false;
			pnl_OwnerOccupierRelief.Enabled = false;
			pnl_PAYETaxCredit.Enabled = false;
			pnl_PermanentHealthBenefit.Enabled = false;
			pnl_PersonalTaxCredit.Enabled = false;
			pnl_RentTaxCredit.Enabled = false;
			pnl_SeafarerAllowance.Enabled = false;
			pnl_SeedCapitalBusinessScheme.Enabled = false;
			pnl_TutionFees.Enabled = false;
			pnl_YearOfMarriageCredit.Enabled = false;
			pnl_NursingHomeExpenses.Enabled = false;
			pnl_AgeTaxCredit.Enabled = false;
			pnl_WidowedTaxCredit.Enabled = false;
			pnl_HomeIncentive.Enabled = false;
			pnl_EarnedIncomeCredit.Enabled = false;
			pnl_FisherTaxCredits.Enabled = false;
			btn_ChildAdd.Enabled = false;
			btn_ChildEdit.Enabled = false;
			btn_ChildDelete.Enabled = false;
			btn_ChildCancel.Enabled = false;
			pnl_PrimaryClaimant.Enabled = false;
			pnl_Relinquishing.Enabled = false;
			pnl_ClaimSinglePerson.Enabled = false;
			pnl_SinglePersonChildDetails.Enabled = false;
		}
		/// <summary>
		/// Fills the relative allowance with the typed count times 70: a count of 3 gives 210. Any
		/// converted value that is not above zero writes 0.
		/// </summary>
		private void txt_norelative_cy_Leave(object sender, EventArgs e)
		{
			double doubleValue = 0.0;
			doubleValue = SetDoubleValue(txt_norelative_cy.Text.Trim());
			if (doubleValue > 0.0)
			{
				txt_relativeallow_cy.EditValue = doubleValue * 70.0;
			}
			else
			{
				txt_relativeallow_cy.EditValue = 0;
			}
		}
		/// <summary>
		/// Works the same way as txt_norelative_cy_Leave but for the spouse fields. A count of 2
		/// gives 140.
		/// </summary>
		private void txt_norelativespouse_cy_Leave(object sender, EventArgs e)
		{
			double doubleValue = 0.0;
			doubleValue = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
			if (doubleValue > 0.0)
			{
				txt_relativeallowspouse_cy.EditValue = doubleValue * 70.0;
			}
			else
			{
				txt_relativeallowspouse_cy.EditValue = 0;
			}
		}
		/// <summary>
		/// Swallows the '-' keystroke so that a minus sign cannot be typed into amount fields.
		/// Other characters pass through.
		/// </summary>
		private void txt_amount_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// On entry the text is deselected and the caret is put at the end, so typing adds to the
		/// existing note instead of replacing it.
		/// </summary>
		private void medit_nursinghome1_cy_Properties_Enter(object sender, EventArgs e)
		{
			medit_nursinghome1_cy.DeselectAll();
			medit_nursinghome1_cy.SelectionStart = medit_nursinghome1_cy.Text.Length + 1;
		}
		/// <summary>
		/// While boolFromGetData is set, the amount is not recalculated, so a stored value is not
		/// overwritten as data is loaded. Otherwise the child count is multiplied by 3300: 2
		/// children gives 6600.
		/// </summary>
		private void txt_numincapchild_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			double num = 0.0;
			if (!boolFromGetData)
			{
				num = SetValue(txt_numincapchild_cy.Text);
				double eT_INCAP_ALLOW = num * 3300.0;
				txt_incapchildallowamt_cy.EditValue = eT_INCAP_ALLOW;
			}
			// num stays 0 when loading. In both cases CreateControl blanks any empty date boxes in
			// pnl_dob.
			CreateControl(boolEnabled: true, num);
		}
		/// <summary>
		/// Adds the public, insurance and compensation deductions and writes their total, then
		/// writes expenses minus that total. The net figure never goes below 0. Example: expenses
		/// 1000 and deductions 200+100+50 give a total of 350 and a net of 650. Deductions of 1200
		/// give 0.
		/// </summary>
		private void SumNursingExpense()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			num = SetValue(txt_publicdeduction_cy.Text.Trim());
			num2 = SetValue(txt_insdeduction_cy.Text.Trim());
			num3 = SetValue(txt_compensation_cy.Text.Trim());
			double doubleValue = SetValue(txt_nursinghomeexpenses_cy.Text.Trim());
			num4 = num + num2 + num3;
			txt_totaldeductions_cy.EditValue = num4;
			num5 = SetValue(doubleValue - num4);
			if (num5 > 0.0)
			{
				txt_amtnursingexpenses_cy.EditValue = num5;
			}
			else
			{
				txt_amtnursingexpenses_cy.EditValue = 0;
			}
		}
		/// <summary>
		/// Same calculation as SumNursingExpense, applied to the other health expense fields and
		/// the txt_amtmedexpenses_cy result.
		/// </summary>
		private void SumOtherHealthExpense()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			num = SetValue(txt_publicdeductionO_cy.Text.Trim());
			num2 = SetValue(txt_insdeductionO_cy.Text.Trim());
			num3 = SetValue(txt_compensationO_cy.Text.Trim());
			double doubleValue = SetValue(txt_totalexpenses_cy.Text.Trim());
			num4 = num + num2 + num3;
			txt_totaldeductionsO_cy.EditValue = num4;
			num5 = SetValue(doubleValue - num4);
			if (num5 > 0.0)
			{
				txt_amtmedexpenses_cy.EditValue = num5;
			}
			else
			{
				txt_amtmedexpenses_cy.EditValue = 0;
			}
		}
		/// <summary>
		/// Any edit to the expense amount recalculates the nursing-home deduction totals straight
		/// away.
		/// </summary>
		private void txt_nursinghomeexpenses_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			SumNursingExpense();
		}
		private void txt_totalexpenses_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
			SumOtherHealthExpense();
		}
		/// <summary>
		/// Walks every control in pnl_dob and clears the text of any DateEdit that still holds the
		/// default DateTime, so it shows blank instead of a minimum date. A control that is not a
		/// DateEdit makes the cast throw, and the empty catch skips it.
		/// </summary>
		private void CreateControl(bool boolEnabled, double cnt)
		{
			// The cast truncates cnt, so a count of 0.9 takes this branch. Both branches blank
			// empty date boxes in the same way.
			if ((int)cnt == 0)
			{
				for (int i = 0; i < pnl_dob.Controls.Count; i++)
				{
					try
					{
						if (((DateEdit)pnl_dob.Controls[i]).DateTime == default(DateTime))
						{
							((DateEdit)pnl_dob.Controls[i]).Text = "";
						}
					}
					catch (Exception)
					{
					}
				}
				return;
			}
			for (int j = 0; j < pnl_dob.Controls.Count; j++)
			{
				try
				{
					if (((DateEdit)pnl_dob.Controls[j]).DateTime == default(DateTime))
					{
						((DateEdit)pnl_dob.Controls[j]).Text = "";
					}
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// On leaving a child date box that holds a date, it counts the filled DateEdits in pnl_dob
		/// and checks the range of the date entered. Leaving an empty box just blanks its text.
		/// </summary>
		private void dt_childdate1_Leave(object sender, EventArgs e)
		{
			if (((DateEdit)sender).DateTime != default(DateTime))
			{
				int num = 0;
				for (int i = 0; i < pnl_dob.Controls.Count; i++)
				{
					try
					{
						if (((DateEdit)pnl_dob.Controls[i]).DateTime != default(DateTime))
						{
							num++;
						}
					}
					catch (Exception)
					{
					}
				}
				// If fewer children are entered than filled dates, the date just typed is cleared.
				// Example: count 1 with two dates gives 1 < 2, so it is cleared. Text that cannot
				// be converted counts as 0, so any filled date fails this check.
				if (SetIntegerValue(txt_numincapchild_cy.Text) < num)
				{
					RelateMessage.MsgInformation("Number of dates of birth of incapacitated children cannot differ from number of incapacitated children");
					((DateEdit)sender).EditValue = null;
					((DateEdit)sender).Text = "";
					txt_numincapchild_cy.Focus();
				}
				// Accepts dates from 01/01/1900 up to today. The Leave handler is removed while
				// the message shows and focus returns, so those steps do not run this handler
				// again, and it is then added back.
				if (((DateEdit)sender).DateTime < new DateTime(1900, 1, 1) || ((DateEdit)sender).DateTime > DateTime.Today.Date)
				{
					((DateEdit)sender).Leave -= dt_childdate1_Leave;
					RelateMessage.MsgInformation("Date should be on OR after '01/01/1900' and on OR before Today's Date");
					((DateEdit)sender).Focus();
					((DateEdit)sender).Leave += dt_childdate1_Leave;
				}
			}
			else
			{
				((DateEdit)sender).Text = "";
			}
		}
		/// <summary>
		/// When the text is emptied, EditValue is set to null so that no stale date remains.
		/// boolChange is set on every edit, whether or not the branch ran.
		/// </summary>
		private void dt_childdate4_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (dt_childdate4.Text == "")
				{
					dt_childdate4.EditValue = null;
					boolChange = true;
				}
			}
			catch (Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
			}
			boolChange = true;
		}
		/// <summary>
		/// Converts with Convert.ToInt32. A conversion that throws, for example on non-numeric
		/// text, an empty string or an overflow, returns 0 instead. A null value also gives 0.
		/// </summary>
		private static int SetIntegerValue(object Val)
		{
			int result = 0;
			try
			{
				result = Convert.ToInt32(Val);
			}
			catch
			{
			}
			return result;
		}
		private void txt_numincapchild_cy_KeyUp(object sender, KeyEventArgs e)
		{
		}
		/// <summary>
		/// Reads count from linkLabel17's Tag, then hides the other panels and shows only the
		/// incapacitated child and tuition fees panels. Tuition fees sits 2 px below the first
		/// panel: a first panel of height 200 at top 18 puts it at 220. pnl_Body is resized to end
		/// at its right and bottom edges.
		/// </summary>
		private void linkLabel23_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel17.Tag);
			PanelVisibleFalse();
			pnl_Link.Visible = false;
			pnl_IncapacitatedChildTaxCredit.Visible = true;
			pnl_IncapacitatedChildTaxCredit.Top = 18;
			pnl_TutionFees.Visible = true;
			pnl_TutionFees.Top = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height + 2;
			pnl_Body.Width = pnl_TutionFees.Width + pnl_TutionFees.Left;
			pnl_Body.Height = pnl_TutionFees.Top + pnl_TutionFees.Height;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
		}
		/// <summary>
		/// Requires a donation amount and a name/address to be given together. BriteRel.Validate
		/// starts false. If only one of the two is filled, both flags are set true, only
		/// pnl_ApprovedBodies is shown with pnl_Body sized to it plus 2 px, and focus moves to the
		/// empty field. If both are filled, or neither, the check passes.
		/// </summary>
		public void ValidateApprovedSportsBodies()
		{
			BriteRel.Validate = false;
			// The entry test and the inner tests all convert the amount with
			// SetDoubleValue.
			if (SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) > 0.0 || medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0)
			{
				if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) == 0.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount of Donations is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_ApprovedBodies.Visible = true;
					pnl_ApprovedBodies.Top = 18;
					pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
					pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
					txt_approvedsportbodies_cy.Focus();
				}
				else if (medit_approvedsportsbodiesnameaddress_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodies_cy.Text.Trim()) != 0.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Name & Address is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_ApprovedBodies.Visible = true;
					pnl_ApprovedBodies.Top = 18;
					pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
					pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
					medit_approvedsportsbodiesnameaddress_cy.Focus();
				}
				else
				{
					BriteRel.Validate = false;
					ValidateAll = false;
				}
			}
			else
			{
				BriteRel.Validate = false;
				ValidateAll = false;
			}
		}
		/// <summary>
		/// Same paired check as ValidateApprovedSportsBodies, applied to the spouse amount and
		/// name/address fields. On a failure it shows the same pnl_ApprovedBodies panel.
		/// </summary>
		public void ValidateApprovedSportsBodiesSpouse()
		{
			BriteRel.Validate = false;
			if (SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) > 0.0 || medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0)
			{
				if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length > 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) == 0.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount of Donations is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_ApprovedBodies.Visible = true;
					pnl_ApprovedBodies.Top = 18;
					pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
					pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
					txt_approvedsportbodiesspouse_cy.Focus();
				}
				else if (medit_approvedsportsbodiesnameaddressspouse_cy.Text.Trim().Length == 0 && SetDoubleValue(txt_approvedsportbodiesspouse_cy.Text.Trim()) != 0.0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Name & Address is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_ApprovedBodies.Visible = true;
					pnl_ApprovedBodies.Top = 18;
					pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height + 2;
					pnl_Body.Width = pnl_ApprovedBodies.Left + pnl_ApprovedBodies.Width + 2;
					medit_approvedsportsbodiesnameaddressspouse_cy.Focus();
				}
				else
				{
					BriteRel.Validate = false;
					ValidateAll = false;
				}
			}
			else
			{
				BriteRel.Validate = false;
				ValidateAll = false;
			}
		}
		/// <summary>
		/// Edits to either name/address box only mark the form as changed. Validation runs
		/// elsewhere.
		/// </summary>
		private void medit_approvedsportsbodiesnameaddress_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}
		private void medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}
		/// <summary>
		/// Loads all single-person child credit rows for the current client, tax year ID and tax
		/// year into the grid, and turns off Cancel.
		/// </summary>
		public void LoadSinglePersonChildTaxCredit()
		{
			new clsPTaxSinglePersonChildCredit().initialValue();
			DataTable dataSource = new DataTable();
			dataSource = objSinglePersonChildCreditDBL.FetchSinglePersontaxCreditAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			grd_SinglePerson.DataSource = dataSource;
			btn_ChildCancel.Enabled = false;
			// RowCount is read after binding. With no rows there is nothing to edit or delete, so
			// those buttons are disabled and the entry fields are blanked.
			if (gridViewSinglePerson.RowCount <= 0)
			{
				btn_ChildEdit.Enabled = false;
				btn_ChildDelete.Enabled = false;
				ClearSinglePersonTaxCreditData();
			}
		}
		/// <summary>
		/// Blanks every child and relinquishing-party field, sets every yes/no option back to index
		/// 0, puts back the Edit caption and clears boolChildUnsaved.
		/// </summary>
		private void ClearSinglePersonTaxCreditData()
		{
			txt_natureofrelationship.Text = "";
			txt_childfirstname.Text = "";
			txt_childsurname.Text = "";
			dt_childdob.Text = "";
			txt_childppsn.Text = "";
			txt_placeofinstruction.Text = "";
			// Index 0 is the position that GetSinglePersonChildTaxCredit uses for any answer other
			// than YES.
			opt_wasresidentwithclaimant.SelectedIndex = 0;
			opt_waslivingwithanother.SelectedIndex = 0;
			opt_nonresidentchildclaim.SelectedIndex = 0;
			txt_relinquisheenameaddress.Text = "";
			txt_relinquisheeppsn.Text = "";
			dt_relinquisheedob.Text = "";
			opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
			opt_waslivingwithanothersecondary.SelectedIndex = 0;
			opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
			txt_relinquishernameaddress.Text = "";
			txt_relinquisherppsn.Text = "";
			dt_relinquisherdob.Text = "";
			btn_ChildEdit.Text = "Edit";
			boolChildUnsaved = false;
		}
		/// <summary>
		/// Copies one record from objPTaxSinglePersonChildCredit into the entry fields. Text fields
		/// are copied directly, dates are shown in short form or left blank, and yes/no strings are
		/// mapped to option indexes.
		/// </summary>
		private void GetSinglePersonChildTaxCredit()
		{
			txt_natureofrelationship.Text = objPTaxSinglePersonChildCredit.natureofrelationship.ToString();
			txt_childfirstname.Text = objPTaxSinglePersonChildCredit.childfirstname.ToString();
			txt_childsurname.Text = objPTaxSinglePersonChildCredit.childsurname.ToString();
			txt_childppsn.Text = objPTaxSinglePersonChildCredit.childppsn.ToString();
			txt_placeofinstruction.Text = objPTaxSinglePersonChildCredit.placeofinstruction.ToString();
			txt_relinquisheenameaddress.Text = objPTaxSinglePersonChildCredit.relinquisheenameaddress.ToString();
			txt_relinquisheeppsn.Text = objPTaxSinglePersonChildCredit.relinquisheeppsn.ToString();
			txt_relinquishernameaddress.Text = objPTaxSinglePersonChildCredit.relinquishernameaddress.ToString();
			txt_relinquisherppsn.Text = objPTaxSinglePersonChildCredit.relinquisherppsn.ToString();
			// Convert.ToDateTime(null) returns DateTime.MinValue, so an unset date shows as blank
			// rather than as 01/01/0001.
			if (objPTaxSinglePersonChildCredit.childdob != Convert.ToDateTime(null))
			{
				dt_childdob.Text = objPTaxSinglePersonChildCredit.childdob.ToShortDateString();
			}
			else
			{
				dt_childdob.Text = "";
			}
			if (objPTaxSinglePersonChildCredit.relinquisheedob != Convert.ToDateTime(null))
			{
				dt_relinquisheedob.Text = objPTaxSinglePersonChildCredit.relinquisheedob.ToShortDateString();
			}
			else
			{
				dt_relinquisheedob.Text = "";
			}
			if (objPTaxSinglePersonChildCredit.relinquisherdob != Convert.ToDateTime(null))
			{
				dt_relinquisherdob.Text = objPTaxSinglePersonChildCredit.relinquisherdob.ToShortDateString();
			}
			else
			{
				dt_relinquisherdob.Text = "";
			}
			// The comparison ignores case: "yes" or "Yes" selects index 1, and any other value
			// selects index 0.
			if (objPTaxSinglePersonChildCredit.wasresidentwithclaimant.ToUpper() == "YES")
			{
				opt_wasresidentwithclaimant.SelectedIndex = 1;
			}
			else
			{
				opt_wasresidentwithclaimant.SelectedIndex = 0;
			}
			if (objPTaxSinglePersonChildCredit.waslivingwithanother.ToUpper() == "YES")
			{
				opt_waslivingwithanother.SelectedIndex = 1;
			}
			else
			{
				opt_waslivingwithanother.SelectedIndex = 0;
			}
			if (objPTaxSinglePersonChildCredit.nonresidentchildclaim.ToUpper() == "YES")
			{
				opt_nonresidentchildclaim.SelectedIndex = 1;
			}
			else
			{
				opt_nonresidentchildclaim.SelectedIndex = 0;
			}
			if (objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant.ToUpper() == "YES")
			{
				opt_wasresidentwithsecondaryclaimant.SelectedIndex = 1;
			}
			else
			{
				opt_wasresidentwithsecondaryclaimant.SelectedIndex = 0;
			}
			// The wasresidentwithanothersecondary value drives opt_waslivingwithanothersecondary.
			if (objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary.ToUpper() == "YES")
			{
				opt_waslivingwithanothersecondary.SelectedIndex = 1;
			}
			else
			{
				opt_waslivingwithanothersecondary.SelectedIndex = 0;
			}
			if (objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim.ToUpper() == "YES")
			{
				opt_nonresidentchildsecondaryclaim.SelectedIndex = 1;
			}
			else
			{
				opt_nonresidentchildsecondaryclaim.SelectedIndex = 0;
			}
		}
	}
}
