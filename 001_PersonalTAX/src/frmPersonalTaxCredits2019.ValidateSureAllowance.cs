/*
 * Checks one relief section of the form for the taxpayer and, when RelateFunctions.MaritalStatus
 * returns nonzero, for the spouse, stopping at the first rule that fails. The checks run in a
 * fixed sequence. Details are required when the amount subscribed is positive, and a second pass
 * runs whenever any detail is entered. After that come caps on this year's deduction and on six
 * prior-year amounts, then a reconciliation of the carried-forward balance. Every failure takes
 * the same steps: it sets BriteRel.Validate and ValidateAll, shows a message through
 * RelateMessage, lays out the two section panels inside pnl_Body, clears boolHome, focuses the
 * field and returns.
 */
using System;
using System.Windows.Forms;
namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2019 : frm_Master
	{
		/// <summary>
		/// Validates the relief section field by field. On the first failure it sets
		/// BriteRel.Validate and ValidateAll to true, shows a message, brings the section's
		/// two panels into view, focuses the offending field and returns. When every check passes,
		/// both flags stay false.
		/// </summary>
		public void ValidateSureAllowance()
		{
		    // This runs before any check, so count is updated even when validation fails.
		    count = SetValue(linkLabelSureAllow.Tag);
			// Both flags are cleared first so a passing call leaves them false. Every failure path
			// sets them back to true before returning.
			BriteRel.Validate = false;
			ValidateAll = false;

			// The taxpayer's details become required only when the amount subscribed is above
			// zero. Checks run in screen order and stop at the first failure, so each call shows
			// at most one message.
			if(SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim())>0)
			{
				// Length can never be negative, so "<= 0" here means the trimmed text is empty,
				// and a name made only of spaces fails the same as a blank one. The company, tax
				// reference and date checks all use this same test.
				if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
				{
					BriteRel.Validate = true;
					// The layout steps below run only after MsgInformation returns, so the panels
					// are rearranged after the message call rather than before it. The spouse's
					// company check uses the same text, so only the focused field tells the user
					// whose entry is missing.
					RelateMessage.MsgInformation("Name of Company is required.");
					ValidateAll = true;
					// The two section panels are made visible after PanelVisibleFalse, so whatever
					// that call changes, they end up shown.
					PanelVisibleFalse();
					// pnl_Link is hidden after PanelVisibleFalse, so it stays hidden whatever that
					// call does to it, and the two section panels are left as the visible content.
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					// Top is measured from the top of the parent container, so the upper panel is
					// pinned 18 pixels down wherever it sat before. The lower panel's position is
					// computed from this value.
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					// The lower panel sits 2 pixels under the upper one, so its Top must be set
					// after the upper panel's Top. For example, an upper panel 300 high gives a
					// Top of 18 + 300 + 2 = 320.
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					// The body is sized to reach the lower panel's right and bottom edges, so this
					// must run after that panel is placed. With a Top of 320 and a Height of 200,
					// the body becomes 520 high.
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					// Width and height are set independently, so their order between themselves
					// does not matter. For example, with the lower panel at Left 10 and Width 700,
					// the body becomes 710 wide.
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					// boolHome is cleared on every failure path and never touched on the passing
					// path, so a call that passes leaves it at whatever value it had before.
					boolHome = false;
					// Focus comes last because a Windows Forms control only takes focus once it
					// and its containers are visible.
					txt_SureAllowance_companyself.Focus();
					// Returning here leaves every later check unrun, so a form with several
					// problems reports them one per call, in the order of this method.
					return;
				}

                // This is reached only when the company name is present. With both fields blank,
                // the user is told about the company first and sees this message only on a later
                // call.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    // Every failure path sets the same Top of 18 and the same 2-pixel gap, so the
                    // layout after any failure is identical and only the focused field differs.
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }

                // The date is checked on its trimmed text, so text made only of spaces counts as
                // missing.
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }

                // Reaching this point means the trimmed date text is non-empty, since the empty
                // case returned above, so the parse below always runs when the amount subscribed
                // is positive.
                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)
                {
                    // The try covers both the parse and the comparison, so a text that is not a
                    // date and a date outside the range each end in a return. Only a valid
                    // in-range date continues to the amount checks.
                    try
                    {
                        // The entered text and both bounds are parsed with the current culture, so
                        // the range check assumes day-first dates. Any exception from parsing or
                        // comparing lands in the catch below and is reported as an invalid date.
                        DateTime dtEffDate = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
                        // Both bounds are inclusive, so 01/01/2019 and 31/12/2021 are accepted.
                        if (dtEffDate < Convert.ToDateTime("01/01/2019") || dtEffDate > Convert.ToDateTime("31/12/2021"))
                        {
                            BriteRel.Validate = true;
                            // The upper bound parses to midnight at the start of 31/12/2021. Text
                            // naming that day alone equals the bound and passes, while text
                            // carrying a later time on that day would be after it and fail here.
                            RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;
                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                            boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        // This uses the same message-and-layout steps as a range failure, with
                        // focus returned to the date field.
                        BriteRel.Validate = true;
                        // For example, under a day-first culture 29/02/2020 parses and is then
                        // checked against the range. 29/02/2019 throws because that day does not
                        // exist, so it is reported here rather than as out of range.
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;
                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }

                // Only a negative value fails. Zero passes despite the "required" wording, and the
                // same holds for the carried-forward check below.
                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Deduction from Total Income is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_amttotaldeductself.Focus();
					return;
				}

				// A non-negative carried-forward amount passes here, but it must still match the
				// balance rule near the end of the method, so a zero here can still fail later.
				if(SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim())<0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount to be carried forward is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_amttobecarriedfwself.Focus();
					return;
				}
			}

			// Spouse fields are checked only when MaritalStatus returns nonzero. Otherwise the
			// spouse details are never required.
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID)!=0)
			{
				// The spouse's details become required only when the spouse's amount subscribed is
				// above zero. This block runs after the taxpayer's first block, so an error found
				// there is always reported before any error in this block.
				if(SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim())>0)
				{
					// This is the same test as the taxpayer's company check, with focus sent to
					// the spouse's company box so the user can tell which person's entry is
					// missing.
					if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Name of Company is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_companyspouse.Focus();
						return;
					}

					// This is checked only after the spouse's company is present, so blanks in
					// both spouse fields are reported one at a time, company first.
					if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_taxnumberspouse.Focus();
						return;
                    }
                    
                    // As with the taxpayer's date, the test is on trimmed text, so a text made
                    // only of spaces counts as missing.
                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						dt_SureAllowance_suredatespouse.Focus();
						return;
					}

					// Reaching this point means the spouse's date text is non-empty, as the empty
					// case returned above.
					if(dt_SureAllowance_suredatespouse.Text.Trim().Length>0)
					{
						try
						{
							// This applies the same parsing and inclusive 2019–2021 range as the
							// taxpayer's date.
							DateTime dtEffDate = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
							// Both bounds are parsed from fixed text on each comparison with the
							// current culture, the same culture used for the entered date.
							if (dtEffDate < Convert.ToDateTime("01/01/2019") || dtEffDate > Convert.ToDateTime("31/12/2021"))
							{
								BriteRel.Validate = true;
								RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
								ValidateAll = true;
								PanelVisibleFalse();
								pnl_Link.Visible = false;
								pnl_SureAllowances.Visible = true;
								pnl_SureAllowances.Top = 18;
								pnl_SCIinvestments.Visible = true;
								pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
								pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
								pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
								boolHome = false;
								dt_SureAllowance_suredatespouse.Focus();
								return;
							}
						}
						catch
						{
							BriteRel.Validate = true;
							// Any exception from the spouse's parse or comparison above ends here,
							// with focus put back on the spouse's date box.
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							ValidateAll = true;
							PanelVisibleFalse();
							pnl_Link.Visible = false;
							pnl_SureAllowances.Visible = true;
							pnl_SureAllowances.Top = 18;
							pnl_SCIinvestments.Visible = true;
							pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
							pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
							pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
							boolHome = false;
							dt_SureAllowance_suredatespouse.Focus();
							return;
						}
					}

					// As with the taxpayer, only a negative value fails, so zero passes this
					// check.
					if(SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim())<0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Deduction from Total Income is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_amttotaldeductspouse.Focus();
						return;
					}

					// A non-negative value passes here but must still satisfy the spouse's balance
					// check at the end, which runs only when MaritalStatus returns nonzero.
					if(SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim())<0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount to be carried forward is required.");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_amttobecarriedfwspouse.Focus();
						return;
					}
				}
			}

			// This is the second pass for the taxpayer. Entering any one of company, tax reference
			// or date makes all three required, even when the amount subscribed is zero. When the
			// amount was positive, the block above already ran the same checks, so reaching here
			// means they pass again.
			if (txt_SureAllowance_companyself.Text.Trim().Length>0 || txt_SureAllowance_taxnumberself.Text.Trim().Length>0 || dt_SureAllowance_suredateself.Text.Trim().Length>0)
			{
			    // Only a negative amount fails, so a zero amount with details filled in is
			    // accepted.
			    if(SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim())<0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount subscribed is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_amteliself.Focus();
					return;
				}

				// A missing company reaches this check only when the amount subscribed is not
				// above zero, because the first block returns otherwise. In that case this
				// message, worded differently from the first block's, is the one shown. For
				// example, an amount of 0 with only a tax reference typed fails here.
				if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Company name is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_companyself.Focus();
					return;
				}

                // When the amount is not above zero, a company typed without a tax reference fails
                // here. With a positive amount, the first block has already caught this.
                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;
                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }

                // A blank date reaches this check only when the company and tax reference are both
                // present.
                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Statement of qualification date is required.");
					ValidateAll = true;
					PanelVisibleFalse();
					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					dt_SureAllowance_suredateself.Focus();
					return;
				}

				// A non-empty date is guaranteed here as before. For a positive amount, this
				// parses and range-checks the same text a second time with the same result.
				if(dt_SureAllowance_suredateself.Text.Trim().Length>0)
				{
					try
					{
						DateTime dtEffDate = Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim());
						if (dtEffDate < Convert.ToDateTime("01/01/2019") || dtEffDate > Convert.ToDateTime("31/12/2021"))
						{
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
							ValidateAll = true;
							PanelVisibleFalse();
							pnl_Link.Visible = false;
							pnl_SureAllowances.Visible = true;
							pnl_SureAllowances.Top = 18;
							pnl_SCIinvestments.Visible = true;
							pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
							pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
							pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
							boolHome = false;
							dt_SureAllowance_suredateself.Focus();
							return;
						}
					}
					catch
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
						ValidateAll = true;
						PanelVisibleFalse();
						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						dt_SureAllowance_suredateself.Focus();
						return;
					}
				}

				// For a zero amount subscribed with details entered, this is the only check on the
				// deduction before the cap further down, and only a negative value fails.
				if(SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim())<0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Deduction from Total Income is required.");
					ValidateAll = true;
					PanelVisibleFalse();

					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_amttotaldeductself.Focus();
					return;
				}

				// Only a negative value fails. The exact figure is tested by the balance rule at
				// the end of the method.
				if(SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim())<0)
				{
					BriteRel.Validate = true;
					RelateMessage.MsgInformation("Amount to be carried forward is required.");
					ValidateAll = true;
					PanelVisibleFalse();

					pnl_Link.Visible = false;
					pnl_SureAllowances.Visible = true;
					pnl_SureAllowances.Top = 18;
					pnl_SCIinvestments.Visible = true;
					pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					boolHome = false;
					txt_SureAllowance_amttobecarriedfwself.Focus();
					return;
				}
			}

			// MaritalStatus is called again here rather than reusing the earlier result, and a
			// third time in the spouse balance check, so each spouse gate uses the value returned
			// by its own call.
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID)!=0)
			{
				// This mirrors the taxpayer's second pass for the spouse, and it runs only when
				// MaritalStatus returns nonzero.
				if (txt_SureAllowance_companyspouse.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0 || dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
				{
				    // Only a negative spouse amount fails, so details entered with a zero amount
				    // pass this step.
				    if(SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim())<0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount subscribed is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_amtelispouse.Focus();
						return;
					}

					// When the spouse amount is above zero and the earlier spouse block ran, a
					// blank company has already been reported there. This check therefore mainly
					// catches spouse details entered with a zero amount.
					if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Company name is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_companyspouse.Focus();
						return;
					}

					// This is checked after the company, so a spouse entry with a company but no
					// tax reference fails here.
					if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Tax Reference Number is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_taxnumberspouse.Focus();
						return;
					}

					// A blank spouse date reaches this check only when the spouse's company and
					// tax reference are both present.
					if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Statement of qualification date is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						dt_SureAllowance_suredatespouse.Focus();
						return;
					}

					if(dt_SureAllowance_suredatespouse.Text.Trim().Length>0)
					{
						try
						{
							// The spouse's date is parsed with the current culture and compared
							// against the same inclusive bounds as every other date check in this
							// method.
							DateTime dtEffDate = Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim());
							if (dtEffDate < Convert.ToDateTime("01/01/2019") || dtEffDate > Convert.ToDateTime("31/12/2021"))
							{
					            BriteRel.Validate = true;
					            RelateMessage.MsgInformation("Date cannot be before 01/01/2019, cannot be after 31/12/2021");
                                ValidateAll = true;
					            PanelVisibleFalse();

					            pnl_Link.Visible = false;
					            pnl_SureAllowances.Visible = true;
					            pnl_SureAllowances.Top = 18;
					            pnl_SCIinvestments.Visible = true;
					            pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
					            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
					            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
					            boolHome = false;
					            dt_SureAllowance_suredatespouse.Focus();
							    return;
							}
						}
						catch
						{
							BriteRel.Validate = true;
							RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
							ValidateAll = true;
							PanelVisibleFalse();

							pnl_Link.Visible = false;
							pnl_SureAllowances.Visible = true;
							pnl_SureAllowances.Top = 18;
							pnl_SCIinvestments.Visible = true;
							pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
							pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
							pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
							boolHome = false;
							dt_SureAllowance_suredatespouse.Focus();
							return;
						}
					}

					// As for the taxpayer, only a negative deduction fails here. The cap against
					// the amount subscribed comes later.
					if(SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim())<0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Deduction from Total Income is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_amttotaldeductspouse.Focus();
						return;
					}

					// Only a negative carried-forward amount fails here. The exact figure is
					// reconciled in the spouse balance check at the end.
					if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
					{
						BriteRel.Validate = true;
						RelateMessage.MsgInformation("Amount to be carried forward is required.");
						ValidateAll = true;
						PanelVisibleFalse();

						pnl_Link.Visible = false;
						pnl_SureAllowances.Visible = true;
						pnl_SureAllowances.Top = 18;
						pnl_SCIinvestments.Visible = true;
						pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
						pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
						pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
						boolHome = false;
						txt_SureAllowance_amttobecarriedfwspouse.Focus();
						return;
					}
				}
			}

			// The deduction (vi) fails if it exceeds 100,000 or exceeds the amount subscribed (i).
			// A value equal to either bound passes. For example, subscribed 80,000 with a
			// deduction of 90,000 fails on (i), and subscribed 150,000 with a deduction of 120,000
			// fails on the cap.
			if(SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim())>100000 || (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text)>SetDoubleValue(txt_SureAllowance_amteliself.Text)) )
			{
				// Unlike most branches, this one shows the message before setting the flags. Both
				// flags are still true by the time the method returns.
				RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amttotaldeductself.Focus();
				return;
			}

			// This cap runs whatever the marital status, so spouse amounts are bounded even when
			// the spouse blocks above were skipped.
			if(SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim())>100000 || (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)>SetDoubleValue(txt_SureAllowance_amtelispouse.Text)))
			{
				// This uses the same message text as the taxpayer's cap, so the focused box, the
				// spouse's deduction, tells the user which figure is at fault.
				RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amttotaldeductspouse.Focus();
				return;
			}

			// Each prior-year amount is capped separately at 100,000, and their sum is not capped
			// here. Fields are checked year by year, taxpayer before spouse, and the first one
			// over the cap gets focus.
			if(SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim())>100000)
			{
				// All twelve prior-year checks show this same text, so only the focused box tells
				// the user which year and which person exceeded the cap. For example, 100,000
				// passes and 100,000.01 fails.
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtoneyearbeforeself.Focus();
				return;
			}
			// Spouse amounts are capped here whatever MaritalStatus returns, as with the spouse
			// deduction cap above.
			if(SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtoneyearbeforespouse.Focus();
				return;
			}
			// Each check compares one amount with the cap on its own. A taxpayer with 60,000 one
			// year before and 60,000 two years before passes both checks, even though the two
			// together are 120,000.
			if(SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amttwoyearsbeforeself.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amttwoyearsbeforespouse.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtthreeyearsbeforeself.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtthreeyearsbeforespouse.Focus();
				return;
			}
			// Checks advance year by year, so a failure here means the one-, two- and three-year
			// amounts passed for both people.
			if(SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtfouryearsbeforeself.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtfouryearsbeforespouse.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtfiveyearsbeforeself.Focus();
				return;
			}
			if(SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtfiveyearsbeforespouse.Focus();
				return;
			}
			// Six years before is the last prior year checked. For each year, the taxpayer's
			// amount is checked before the spouse's.
			if(SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtsixyearsbeforeself.Focus();
				return;
			}
			// Once this last cap passes, each of the six amounts per person is at most 100,000, so
			// each sum below is at most 600,000.
			if(SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim())>100000)
			{
				RelateMessage.MsgInformation("Value cannot be higher than €100,000");
				BriteRel.Validate = true;
				ValidateAll = true;
				PanelVisibleFalse();

				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				boolHome = false;
				txt_SureAllowance_amtsixyearsbeforespouse.Focus();
				return;
			}

			// This is the sum of the taxpayer's six prior-year amounts, used as (v) in the balance
			// check below. value2 is the same sum for the spouse. For example, 20,000 + 10,000 + 0
			// + 0 + 0 + 0 = 30,000.
			double value1 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);
			// value2 is computed whatever MaritalStatus returns, but only the spouse balance
			// check, which is gated on MaritalStatus, reads it.
			double value2 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);

			// The carried-forward balance (vii) must equal the amount subscribed (i) minus the sum
			// of the six prior-year amounts (v) plus this year's deduction (vi). For example,
			// subscribed 100,000, prior years 20,000 and 10,000, deduction 50,000: (vii) must be
			// 100,000 - (30,000 + 50,000) = 20,000. The difference is rounded to cents before
			// comparing, and it runs whether or not the taxpayer's details were entered.
			if (Math.Round(SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) - (SetDoubleValue(txt_SureAllowance_amteliself.Text) - (value1 + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text))), 2) != 0)
			{
				// Rounding to two places absorbs floating-point residue far below a cent. For
				// example, subscribed 10,000.10 with deduction 5,000.05 and carried forward
				// 5,000.05 can leave such a residue, which rounds to zero and passes. A mismatch
				// of 0.004 rounds to 0.00 and passes, while 0.006 rounds to 0.01 and fails.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("The amount entered in (vii) must equal to (i) - [(v) + (vi)].");
				ValidateAll = true;
				PanelVisibleFalse();
				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				// Here focus is set before boolHome is cleared. Both happen before the return, so
				// the order leaves the same end state.
				txt_SureAllowance_amttobecarriedfwself.Focus();
				boolHome = false;
				return;
			}

			// The spouse's balance follows the same rule as the taxpayer's. Unlike the taxpayer's
			// check, it runs only when MaritalStatus returns nonzero, so spouse figures are not
			// reconciled otherwise.
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0 && Math.Round(SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) - (SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - (value2 + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text))), 2) != 0)
			{
				// The && evaluates MaritalStatus first, so when it returns zero the spouse figures
				// are never parsed for this check and no spouse balance error can be raised.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("The amount entered in (vii) must equal to (i) - [(v) + (vi)].");
				ValidateAll = true;
				PanelVisibleFalse();
				pnl_Link.Visible = false;
				pnl_SureAllowances.Visible = true;
				pnl_SureAllowances.Top = 18;
				pnl_SCIinvestments.Visible = true;
				pnl_SCIinvestments.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;
				pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
				pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
				txt_SureAllowance_amttobecarriedfwspouse.Focus();
				boolHome = false;
				return;
			}
		}
	}
}
