/*
 * Builds the input controls of the report-setup details pane for one selected tree node, driven
 * entirely by the ReportStruct array. PrGeneratePaneDetails walks every entry and, for each shown
 * entry of that node, creates a label and an editor chosen by strType. Each control is placed by
 * its intOrder row, tagged with intTag and parented to pnl_ReportDetails; font links go to
 * gBoxFont_1 instead. Many editors also get a second combo, tagged intTag + 1000, that picks where
 * the value is prompted for. Tab order comes from the shared intTabIndex counter, and date and
 * period tags are written to arTags with a +5000 offset. The Column Selection and Column Settings
 * nodes get a checked list of columns or a link instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PT_WinDataLayer;
using PT_BusinessLayer;

using DevExpress.XtraEditors;
using ComboBox = System.Windows.Forms.ComboBox;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
	public partial class frm_ReportSetup : frm_Master
	{
		/// <summary>
		/// Adds controls to pnl_ReportDetails without removing any. Editor rows sit 25 pixels
		/// apart, and each label sits 5 pixels below its editor's top so the text lines up with the
		/// editor box.
		/// </summary>
		public void PrGeneratePaneDetails(string strCurrentNode)
		{
			// Shows the wait cursor while controls are built; the default cursor is set back at
			// the end of the method.
			Cursor.Current = Cursors.WaitCursor;

			// Starts the shared tab counter at -1 because every editor increments it before use,
			// so the first editor created gets TabIndex 0.
			intTabIndex = -1;
			int i;
			int j;
			int k;
			// Position of the next column in cbx_1; Items.Add appends at the end, so this count is
			// also the index that SetItemChecked must use.
			int lintCol = 0;

			Label lbl1;
			ComboBox cmb1;
			RadioButton rbtn1;
			TextBox tbx1;
			DevExpress.XtraEditors.TextEdit tbx2;
			TextBox tbx3;
			TextBox tbx4;
			TextBox tbx5;
			CheckBox cbx_3;
			Label label;

			// The Column Selection pane is one CheckedListBox filling the panel, 8 pixels narrower
			// and 2 shorter; the loop below fills it from the Column Settings entries.
			if (strCurrentNode == "Column Selection")
			{
				cbx_1 = new CheckedListBox();
				cbx_1.Left = 2;
				cbx_1.Top = 2;
				cbx_1.Width = pnl_ReportDetails.Width - 8;
                cbx_1.Height = pnl_ReportDetails.Height - 2;
				cbx_1.CheckOnClick = true;
				cbx_1.Parent = pnl_ReportDetails;
			} //end-if

            for (i = 0; i < ReportStruct.Length; i++)
			{
				// Only entries whose strNode equals the selected node produce controls; TreeNode
				// entries describe the tree itself and are skipped here.
				if (ReportStruct[i].strNode == strCurrentNode && ReportStruct[i].strType != "TreeNode")
				{
					// Controls are built only when strShowControl is "0" or "2"; any other value
					// hides the entry, though the Column Selection check at the end of the loop
					// still runs for it.
					if (ReportStruct[i].strShowControl == "0" || ReportStruct[i].strShowControl == "2")
					{
						if (ReportStruct[i].strType == "ComboBox")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								// Row layout example: intOrder 3 gives a label top of 15 + 2 * 25
								// = 65 and an editor top of 60; intOrder 1, 0 or negative all fall
								// back to the first row.
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								// A "Selection" caption gets a 50-pixel label, and its combo is
								// moved from 105 to 60 so the pair stays together on the left.
								if (ReportStruct[i].strCaption == "Selection")
								{
									lbl1.Width = 50;
								} //end-if
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							cmb1 = new ComboBox();
							cmb1.Left = 105;
							if (ReportStruct[i].strCaption == "Selection")
							{
								cmb1.Left = 60;
							} //end-if
							if (ReportStruct[i].intOrder > 1)
							{
								cmb1.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								cmb1.Top = 10;
							} //end-if
							cmb1.Width = 150;
							if (ReportStruct[i].intWidth > 0)
							{
								cmb1.Width = ReportStruct[i].intWidth;
							} //end-if
							cmb1.Tag = ReportStruct[i].intTag;
							// DropDownList lets the user pick only from the listed options, never
							// type free text.
							cmb1.DropDownStyle = ComboBoxStyle.DropDownList;
							intTabIndex++;
							cmb1.TabIndex = intTabIndex;
							cmb1.Parent = pnl_ReportDetails;
							// Splits strOptions on ';' with j marking the start of the current
							// item; after the loop k equals the length, so the last piece is added
							// afterwards. "All;Open;Closed" gives three items, "" gives one empty
							// item, and a trailing ';' gives an empty last item.
							j = 0;
							string strTemp = ReportStruct[i].strOptions;
							for (k = 0; k < strTemp.Length; k++)
							{
								if (strTemp[k] == ';')
								{
									cmb1.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));
									j = k + 1;
								} //end-if
							} //end-for
							cmb1.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));
							// There is no try here, so strSelected must be an integer from 0 to
							// the item count minus 1, or Convert or SelectedIndex throws.
							cmb1.SelectedIndex = Convert.ToInt32(ReportStruct[i].strSelected);
						} //end-if

						if (ReportStruct[i].strType == "RelateComboBox")
						{
							DevExpress.XtraEditors.ComboBoxEdit cx;
							if (ReportStruct[i].strCaption != "")
							{
								// The length test keeps Substring(0, 6) from throwing on column
								// types shorter than six characters.
								if (ReportStruct[i].strColumnType.Length >= 6)
								{
									// When the column type is a SELECT statement (in any letter
									// case), the label becomes clickable, except for "Deadline
									// Description".
									if (ReportStruct[i].strColumnType.Substring(0, 6).ToUpper() == "SELECT"
										&& ReportStruct[i].strCaption != "Deadline Description")
									{
										lbl1 = new Label();
										lbl1.Left = 5;
										if (ReportStruct[i].intOrder > 1)
										{
											lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
										} //end-if
										else
										{
											lbl1.Top = 15;
										} //end-if
										lbl1.Width = 100;
										lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
										// Unlike most labels, this one carries the entry's intTag,
										// and lbl_1_Click is attached to it.
										lbl1.Tag = ReportStruct[i].intTag;
										lbl1.Click += new System.EventHandler(lbl_1_Click);
										lbl1.Parent = pnl_ReportDetails;
									} //end-if
									else
									{
										lbl1 = new Label();
										lbl1.Left = 5;
										if (ReportStruct[i].intOrder > 1)
										{
											lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
										} //end-if
										else
										{
											lbl1.Top = 15;
										} //end-if
										lbl1.Width = 100;
										// Sort rows use a 50-pixel label because their combo
										// starts at 60 instead of 105.
										if (ReportStruct[i].strValidation == "Main Sort" ||
											ReportStruct[i].strValidation == "Sub Sort" ||
											ReportStruct[i].strValidation == "Sub Sub Sort")
										{
											lbl1.Width = 50;
										} //end-if
										// The "Deadline Description" caption is shortened to
										// "Description" on screen.
										if (ReportStruct[i].strCaption == "Deadline Description")
										{
											lbl1.Text = "Description";
										} //end-if
										else
										{
											lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
										} //end-else
										lbl1.Tag = 0;
										lbl1.Parent = pnl_ReportDetails;
									} //end-else
								} //end-if
								else
								{
									lbl1 = new Label();
									lbl1.Left = 5;
									if (ReportStruct[i].intOrder > 1)
									{
										lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
									} //end-if
									else
									{
										lbl1.Top = 15;
									} //end-if
									lbl1.Width = 100;
									lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
									lbl1.Tag = 0;
									lbl1.Parent = pnl_ReportDetails;
								} //end-else
							} //end-if
							cx = new DevExpress.XtraEditors.ComboBoxEdit();
							cx.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								cx.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								cx.Top = 10;
							} //end-if
							cx.Width = 150;
							// Size sets the width again along with a fixed height of 21; a
							// positive intWidth overrides both.
							cx.Size = new System.Drawing.Size(150, 21);
							if (ReportStruct[i].intWidth > 0)
							{
								cx.Width = ReportStruct[i].intWidth;
								cx.Size = new System.Drawing.Size(ReportStruct[i].intWidth, 21);

							} //end-if
							cx.Tag = ReportStruct[i].intTag;
							cx.Parent = pnl_ReportDetails;
							intTabIndex++;
							cx.TabIndex = intTabIndex;

							// WeekNo combos are filled by PopulateBatchCombo rather than from
							// strOptions.
							if (ReportStruct[i].strValidation == "WeekNo")
							{
								PopulateBatchCombo(cx);
							} //end-if

							// Sort combos move to Left 60 to sit beside their narrow label, and
							// they raise cmb_SelectChange when the user picks a value.
							if (ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort")
							{
								cx.Left = 60;
								cx.SelectedValueChanged += new System.EventHandler(cmb_SelectChange);
							} //end-if

							// For sort and Totals entries the items come from strOptions when it
							// is not empty; otherwise they come from the SELECT statement held in
							// strColumnType, if there is one.
							if (ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort" ||
								ReportStruct[i].strValidation == "Totals")
							{
								if (ReportStruct[i].strOptions == "")
								{
									if (ReportStruct[i].strColumnType.Length >= 6 &&
										ReportStruct[i].strColumnType.Substring(0, 6).ToUpper() == "SELECT")
									{
										// Passes the whole statement text to
										// RelateFunctions.PopulateCombo to fill the editor.
										RelateFunctions.PopulateCombo(cx, ReportStruct[i].strColumnType);
									} //end-if

									// The default text is set after the list is filled; for the
									// Bank Reconciliation Report it is then replaced by the first
									// item.
									cx.Text = ReportStruct[i].strDefault;
									if (strReportName == "Bank Reconciliation Report")
									{
										// Any exception from selecting the first item is ignored,
										// so the field keeps the default text.
										try {cx.SelectedIndex = 0;}
										catch {}
									}

									// Period entries write their tag + 5000 and their tag into row
									// 1 of arTags, and show their default through GetPrdDesc; an
									// empty default clears the text.
									if (ReportStruct[i].strValidation == "PeriodFrom" || ReportStruct[i].strValidation == "PeriodTo")
									{
										//stores the default values in the "array" list 
										//Arraytags[0] is used in dte
										//Arraytags[1] is used in cx
										arTags[1,0] = ReportStruct[i].intTag + 5000;
										arTags[1,1] = ReportStruct[i].intTag;

										if (ReportStruct[i].strDefault != "")
										{
											cx.Text = GetPrdDesc(ReportStruct[i].strDefault);
										}
										else
										{
											cx.Text = "";
										} //end-if
									} //end-if
								} //end-if
								else
								{
									// Same ';' split as the plain ComboBox, added to the editor's
									// Properties.Items.
									j = 0;
									string strTemp = ReportStruct[i].strOptions;
									for (k = 0; k < strTemp.Length; k++)
									{
										if (strTemp[k] == ';')
										{
											cx.Properties.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));
											j = k + 1;
										} //end-if
									} //end-for
									cx.Properties.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));
									try
									{
										// Falls back to the first item when strSelected is not a
										// number or is out of range; the split always adds at
										// least one item, so index 0 exists.
										cx.SelectedIndex = Convert.ToInt32(ReportStruct[i].strSelected);
									} //end-try
									catch 
									{
										cx.SelectedIndex = 0;
									} //end-catch
								} //end-else
							} //end-if

							// A sort combo may be followed by "Display Heading", "Total" and "Page
							// Break" check boxes drawn on the same row. Each i++ consumes that
							// next entry so the outer loop does not build it again. A sort entry
							// must never be the last element, because ReportStruct[i + 1] is read.
							if (ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort")
							{
								if (ReportStruct[i + 1].strCaption == "Display Heading" &&
									ReportStruct[i + 1].strType == "CheckBox")
								{
									i++;
									CheckBox cbx = new CheckBox();
									// Placed just right of the sort combo: a combo intWidth of 150
									// gives Left 60 + 150 + 5 = 215.
									cbx.Left = 60 + ReportStruct[i - 1].intWidth + 5;
									cbx.FlatStyle = FlatStyle.System;
									cbx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;

									if (ReportStruct[i].intOrder > 1)
									{
										cbx.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
									} //end-if
									else
									{
										cbx.Top = 10;
									} //end-if
									cbx.Width = 100;
									if (ReportStruct[i].intWidth > 0)
									{
										cbx.Width = ReportStruct[i].intWidth;
									} //end-if
									cbx.Tag = ReportStruct[i].intTag;
									cbx.Text = ReportStruct[i].strCaption;
									// Any non-blank default checks the box, even "0" or "N".
									if (ReportStruct[i].strDefault.Trim() != "")
									{
										cbx.Checked = true;
									} //end-if
									intTabIndex++;
									cbx.TabIndex = intTabIndex;
									cbx.Parent = pnl_ReportDetails;
								} //end-if
							} //end-if

							if (ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort")
							{
								// After the previous i++, ReportStruct[i] is the heading entry, so
								// this check looks one entry further along the row.
								if (ReportStruct[i + 1].strCaption == "Total" &&
									ReportStruct[i + 1].strType == "CheckBox")
								{
									i++;
									cbx_3 = new CheckBox();
									// Left is 65 plus the two previous intWidth values plus 5; for
									// a 150 sort combo and a 100 heading that is 65 + 150 + 100 +
									// 5 = 320.
									cbx_3.Left = 65 + ReportStruct[i - 2].intWidth + ReportStruct[i - 1].intWidth + 5;
									cbx_3.FlatStyle = FlatStyle.System;
									cbx_3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;

									if (ReportStruct[i].intOrder > 1)
									{
										cbx_3.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
									} //end-if
									else
									{
										cbx_3.Top = 10;
									} //end-if
									cbx_3.Width = 100;
									if (ReportStruct[i].intWidth > 0)
									{
										cbx_3.Width = ReportStruct[i].intWidth;
									} //end-if
									cbx_3.Tag = ReportStruct[i].intTag;
									cbx_3.Text = ReportStruct[i].strCaption;
									if (ReportStruct[i].strDefault.Trim() != "")
									{
										cbx_3.Checked = true;
									} //end-if
									intTabIndex++;
									cbx_3.TabIndex = intTabIndex;
									cbx_3.Parent = pnl_ReportDetails;
								} //end-if
							} //end-if

							if (ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort")
							{
								if (ReportStruct[i + 1].strCaption == "Page Break" &&
									ReportStruct[i + 1].strType == "CheckBox")
								{
									i++;
									cbx_3 = new CheckBox();
									// If the entry three back has caption "1.", "2." or "3.", all
									// three earlier widths are added: 150, 100 and 80 give 65 +
									// 150 + 100 + 5 + 80 + 5 = 405. Otherwise only the two nearest
									// count: 100 and 80 give 67 + 100 + 5 + 80 + 5 = 257.
									if (ReportStruct[i - 3].strCaption.Trim() == "1." ||
										ReportStruct[i - 3].strCaption.Trim() == "2." ||
										ReportStruct[i - 3].strCaption.Trim() == "3.")
									{
										cbx_3.Left = 65 + ReportStruct[i - 3].intWidth + ReportStruct[i - 2].intWidth + 5 +
											ReportStruct[i - 1].intWidth + 5;
									}
									else
									{
										cbx_3.Left = 67 + ReportStruct[i - 2].intWidth + 5 + ReportStruct[i-1].intWidth + 5;
									} //end-else
									cbx_3.FlatStyle = FlatStyle.System;
									cbx_3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;

									if (ReportStruct[i].intOrder > 1)
									{
										cbx_3.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
									} //end-if
									else
									{
										cbx_3.Top = 10;
									} //end-if
									cbx_3.Width = 100;
									if (ReportStruct[i].intWidth > 0)
									{
										cbx_3.Width = ReportStruct[i].intWidth;
									} //end-if
									cbx_3.Tag = ReportStruct[i].intTag;
									cbx_3.Text = ReportStruct[i].strCaption;
									if (ReportStruct[i].strDefault.Trim() != "")
									{
										cbx_3.Checked = true;
									} //end-if
									intTabIndex++;
									cbx_3.TabIndex = intTabIndex;
									cbx_3.Parent = pnl_ReportDetails;
								} //end-if
							} //end-if

							// At this point ReportStruct[i] may be the last check box consumed
							// above. When this condition holds, continue skips the remaining
							// strType blocks and the prompt combo for that entry.
							if ((ReportStruct[i].strValidation == "Main Sort" ||
								ReportStruct[i].strValidation == "Sub Sort" ||
								ReportStruct[i].strValidation == "Sub Sub Sort")
								&&
								((ReportStruct[i].strCaption == "Display Heading" ||
								ReportStruct[i].strType == "CheckBox") &&
								(ReportStruct[i].strCaption == "Total" &&
								ReportStruct[i].strType == "CheckBox"))
								||
								((ReportStruct[i].strValidation == "PageBreak" ||
								ReportStruct[i].strValidation == "PageBreak2" ||
								ReportStruct[i].strValidation == "PageBreak3") &&
								(ReportStruct[i].strCaption == "Page Break" &&
								ReportStruct[i].strType == "CheckBox")))
							{
								continue;
							} //end-if
						} //end-if
						// The caption width is used only by the RadioButton branch to place the
						// button after its label.
						int intCaptionLength = 100; //used to position the next control

						if (ReportStruct[i].strType == "RadioButton")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								// A positive intWidth sets both the label width and the button
								// offset; otherwise both are 100.
								if (ReportStruct[i].intWidth > 0)
								{
									lbl1.Width = ReportStruct[i].intWidth;
									intCaptionLength = ReportStruct[i].intWidth;
								}
								else
								{
									lbl1.Width = 100;
									intCaptionLength = 100;					
								}
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							rbtn1 = new RadioButton();
							rbtn1.FlatStyle = FlatStyle.Standard;
							rbtn1.Left = 105;
							rbtn1.BackColor = Color.Transparent;
							if (ReportStruct[i].strCaption != "")
							{
								// With a caption the button starts 5 pixels after the label:
								// intWidth 120 gives Left 125. Without a caption it stays at 105.
								rbtn1.Left = intCaptionLength + 5;
							} //end-if
							if (ReportStruct[i].intOrder > 1)
							{
								rbtn1.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								rbtn1.Top = 10;
							} //end-if
							rbtn1.Width = 150;		
							if (ReportStruct[i].intWidth > 0)
							{
								rbtn1.Width = ReportStruct[i].intWidth;
							} //end-if
							rbtn1.Tag = ReportStruct[i].intTag;
							// The button's own text comes from strOptions; strCaption goes to the
							// label on its left.
							rbtn1.Text = ReportStruct[i].strOptions;
							// Only a default of exactly "1" checks the button.
							if (ReportStruct[i].strDefault == "1")
							{
								rbtn1.Checked = true;
							} //end-if
							intTabIndex++;
							rbtn1.TabIndex = intTabIndex;
							rbtn1.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "TextBox")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							tbx1 = new TextBox();
							tbx1.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								tbx1.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								tbx1.Top = 10;
							} //end-if
							// Plain text boxes default to 200 pixels wide, wider than the numeric
							// editors below.
							tbx1.Width = 200;
							if (ReportStruct[i].intWidth > 0)
							{
								tbx1.Width = ReportStruct[i].intWidth;
							} //end-if
							tbx1.Tag = ReportStruct[i].intTag;
							tbx1.Text = ReportStruct[i].strDefault;
							intTabIndex++;
							tbx1.TabIndex = intTabIndex;
							tbx1.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "RelateTextEdit")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							tbx2 = new DevExpress.XtraEditors.TextEdit();
							tbx2.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								tbx2.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								tbx2.Top = 10;
							} //end-if
							tbx2.Width = 200;
							if (ReportStruct[i].intWidth > 0)
							{
								tbx2.Width = ReportStruct[i].intWidth;
							} //end-if
							tbx2.Tag = ReportStruct[i].intTag;
							// The text editor accepts at most 20 characters.
							tbx2.Properties.MaxLength = 20;
							tbx2.Text = ReportStruct[i].strDefault;
							intTabIndex++;
							tbx2.TabIndex = intTabIndex;
							tbx2.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "RelateFloatEdit")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							tbx3 = new TextBox();
							tbx3.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								tbx3.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								tbx3.Top = 10;
							} //end-if
							tbx3.Width = 80;
							if (ReportStruct[i].intWidth > 0)
							{
								tbx3.Width = ReportStruct[i].intWidth;
							} //end-if
							tbx3.Tag = ReportStruct[i].intTag;
							// A blank or all-space default shows "0", so the numeric field never
							// starts empty.
							if (ReportStruct[i].strDefault.Trim() != "")
							{
								tbx3.Text = Convert.ToString(ReportStruct[i].strDefault);
							} //end-if
							else
							{
								tbx3.Text = "0";
							} //end-else
							intTabIndex++;
							tbx3.TabIndex = intTabIndex;
							tbx3.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "RelateIntegerEdit")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							tbx4 = new TextBox();
							tbx4.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								tbx4.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								tbx4.Top = 10;
							} //end-if
							tbx4.Width = 80;
							if (ReportStruct[i].intWidth > 0)
							{
								tbx4.Width = ReportStruct[i].intWidth;
							} //end-if
							tbx4.Tag = ReportStruct[i].intTag;
							if (ReportStruct[i].strDefault.Trim() != "")
							{
								tbx4.Text = Convert.ToString(ReportStruct[i].strDefault);
							} //end-if
							else
							{
								tbx4.Text = "0";
							} //end-else
							intTabIndex++;
							tbx4.TabIndex = intTabIndex;
							tbx4.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "RelateSpinEdit")
						{
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							tbx5 = new TextBox();
							tbx5.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								tbx5.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								tbx5.Top = 10;
							} //end-if
							tbx5.Width = 80;
							if (ReportStruct[i].intWidth > 0)
							{
								tbx5.Width = ReportStruct[i].intWidth;
							} //end-if
							tbx5.Tag = ReportStruct[i].intTag;
							// Spin entries take the default as it is, even when blank.
							tbx5.Text = ReportStruct[i].strDefault;
							intTabIndex++;
							tbx5.TabIndex = intTabIndex;
							tbx5.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "RelateDateEdit")
						{
							DevExpress.XtraEditors.DateEdit dt;
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									lbl1.Top = 15 + (ReportStruct[i].intOrder - 1) * 25;
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = ReportStruct[i].intTag;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							dt = new DevExpress.XtraEditors.DateEdit();
							((System.ComponentModel.ISupportInitialize)(dt)).BeginInit();
							dt.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								dt.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								dt.Top = 10;
							} //end-if
							dt.Width = 80;
							if (ReportStruct[i].intWidth > 0)
							{
								dt.Width = ReportStruct[i].intWidth;
							} //end-if
							dt.Tag = ReportStruct[i].intTag;
							// An unparseable default leaves DateTime.MinValue, the same value
							// Convert.ToDateTime returns for null, and that value is then treated
							// as "no default".
							try
							{
								dt.DateTime = Convert.ToDateTime(ReportStruct[i].strDefault);
							} //end-try
							catch
							{
								dt.DateTime = Convert.ToDateTime(null);
							} //end-catch
							// With no usable default, DateFrom gets the period start and DateTo
							// gets the earlier of today and the period end. For example, if today
							// falls before the period end, DateTo shows today.
							if (dt.DateTime == Convert.ToDateTime(null))
							{
								DateTime lpdStartDate = BriteRel.PeriodStartDate;
								DateTime lpdEndDate = BriteRel.PeriodEndDate;
								if (ReportStruct[i].strValidation == "DateFrom")
								{
									dt.DateTime = lpdStartDate;
								} //end-if
								if (ReportStruct[i].strValidation == "DateTo")
								{
									if (DateTime.Today < lpdEndDate)
									{
										dt.DateTime = DateTime.Today;
									}
									else
									{
										dt.DateTime = lpdEndDate;
									} //end-else
								} //end-if
							} //end-if
							intTabIndex++;
							dt.TabIndex = intTabIndex;
							dt.Parent = pnl_ReportDetails;
							dt.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
							dt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
							// The mask comes from GetDateMask; unfilled positions show as spaces,
							// and SaveLiteral keeps the separators in the edited value.
							dt.Properties.MaskData.EditMask = GetDateMask();
							dt.Properties.MaskData.Blank = " ";
							dt.Properties.MaskData.SaveLiteral = true;
							// On Windows version 5.1 the 3D border set above is replaced by the
							// default border.
							if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
							{
								dt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
							} //end-if
							((System.ComponentModel.ISupportInitialize)(dt)).EndInit();
								
							// Row 0 of arTags holds the DateFrom tags in columns 0 and 1 and the
							// DateTo tags in columns 2 and 3, each pair written as tag + 5000 and
							// tag.
							if (ReportStruct[i].strValidation == "DateFrom")
							{
								arTags[0,0] = ReportStruct[i].intTag + 5000;
								arTags[0,1] = ReportStruct[i].intTag;
							} //end-if

							if (ReportStruct[i].strValidation == "DateTo")
							{
								arTags[0,2] = ReportStruct[i].intTag + 5000;
								arTags[0,3] = ReportStruct[i].intTag;
							} //end-if
						} //end-if

						if (ReportStruct[i].strType == "CheckBox")
						{		
							cbx_3 = new CheckBox();
							// A PeriodTo check box is a small 50-pixel box at Left 220 that raises
							// CheckBoxClicked; every other check box starts at Left 5 and is 200
							// wide unless intWidth says otherwise.
							if (ReportStruct[i].strValidation == "PeriodTo")
							{
								cbx_3.Left = 220;
								cbx_3.Click += new System.EventHandler(CheckBoxClicked);
							} //end-if
							else
							{
								cbx_3.Left = 5;
							} //end-else
							cbx_3.FlatStyle = FlatStyle.System;
							if (ReportStruct[i].intOrder > 1)
							{
								cbx_3.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
							} //end-if
							else
							{
								cbx_3.Top = 10;
							} //end-if
							if (ReportStruct[i].strValidation == "PeriodTo")
							{
								cbx_3.Width = 50;
							} //end-if
							else
							{
								cbx_3.Width = 200;
							} //end-else
							if (ReportStruct[i].intWidth > 0)
							{
								cbx_3.Width = ReportStruct[i].intWidth;
							} //end-if
							cbx_3.Tag = ReportStruct[i].intTag;
							cbx_3.Text = ReportStruct[i].strCaption;
							cbx_3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
							// Any non-blank default checks the box.
							if (ReportStruct[i].strDefault.Trim() != "")
							{
								cbx_3.Checked = true;
							} //end-if
							intTabIndex++;
							cbx_3.TabIndex = intTabIndex;
							cbx_3.Parent = pnl_ReportDetails;
						} //end-if

						if (ReportStruct[i].strType == "CheckedListBox")
						{
							CheckedListBox cbx;
							if (ReportStruct[i].strCaption != "")
							{
								lbl1 = new Label();
								lbl1.Left = 5;
								if (ReportStruct[i].intOrder > 1)
								{
									// Checked lists use 120-pixel rows: intOrder 2 puts the label
									// at 125 and the list at 120.
									lbl1.Top = 5 + (ReportStruct[i].intOrder - 1) * 120; 
								} //end-if
								else
								{
									lbl1.Top = 15;
								} //end-if
								lbl1.Width = 100;
								lbl1.Text = AddAmpercent(ReportStruct[i].strCaption);
								lbl1.Tag = 0;
								lbl1.Parent = pnl_ReportDetails;
							} //end-if
							cbx = new CheckedListBox();
							cbx.Left = 105;
							if (ReportStruct[i].intOrder > 1)
							{
								cbx.Top = (ReportStruct[i].intOrder - 1) * 120;
							} //end-if
							else
							{
								cbx.Top = 10;
							} //end-if
							// The width comes straight from intWidth, with no fallback, so an
							// entry must supply a positive width.
							cbx.Width = ReportStruct[i].intWidth;
							cbx.Height = 100;
							cbx.Tag = ReportStruct[i].intTag;
							cbx.CheckOnClick = true;
							cbx.Parent = pnl_ReportDetails;
							intTabIndex++;
							cbx.TabIndex = intTabIndex;

							string strTemp = ReportStruct[i].strOptions;
							j = 0;
							for (k = 0; k < strTemp.Length; k++)
							{
								if (strTemp[k] == ';')
								{
									cbx.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));
									j = k + 1;
								} //end-if
							} //end-for
							cbx.Items.Add(ReportStruct[i].strOptions.Substring(j, k - j));

							// Check flags sit at every second character, as in "Y;N;Y", which
							// checks items 0 and 2 and unchecks item 1. Any other character leaves
							// its item unchanged but still advances j. There must be no more flags
							// than items.
							strTemp = ReportStruct[i].strSelected;
							j = 0;
							for (k = 0; k < strTemp.Length; k += 2)
							{
								if (strTemp[k] == 'Y')
								{
									cbx.SetItemChecked(j, true);
								} //end-if
								if (strTemp[k] == 'N')
								{
									cbx.SetItemChecked(j, false);
								} //end-if
								j++;
							} //end-for
						} //end-if

						// A font entry is a blue, underlined, clickable label on gBoxFont_1 paired
						// with a preview label on the details panel; font rows are 60 pixels
						// apart.
						if (ReportStruct[i].strType == "FontDialog")
						{
							lbl1 = new Label();
							lbl1.Left = 5;
							lbl1.ForeColor = Color.Blue;
							lbl1.Cursor = Cursors.Hand;
							lbl1.Font = new Font("Tahoma", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);			
							if (ReportStruct[i].intOrder > 1)
							{
								lbl1.Top = 15 + (ReportStruct[i].intOrder - 1)*60;
							} //end-if
							else
							{
								lbl1.Top = 15;
							} //end-if
							lbl1.Width = 100;
							lbl1.Text = ReportStruct[i].strCaption;
							lbl1.Tag = ReportStruct[i].intTag;
							lbl1.Parent = gBoxFont_1;
							lbl1.Click += new System.EventHandler(linklbl_FontClick);
							// The link and the preview label share the strValidation suffix in
							// their names.
							lbl1.Name = "linklbl_" + ReportStruct[i].strValidation;

							label = new Label();
							label.Left = 105;
							label.ForeColor = Color.Blue;
							if (ReportStruct[i].intOrder > 1)
							{
								label.Top = 15 + (ReportStruct[i].intOrder - 1)*60;
							} //end-if
							else
							{
								label.Top = 15;
							} //end-if
							label.Width  = 400;
							label.Height = 46;
							label.Tag = ReportStruct[i].intTag;
							// The preview label shows the raw option text, which has the form
							// name,size,style, for example "Tahoma,10,Bold".
							label.Text = ReportStruct[i].strOptions;

							string[] arrFonts;
							arrFonts = ReportStruct[i].strOptions.Split(',');

							// The font is parsed only when a comma appears after the first
							// character.
							if (ReportStruct[i].strOptions.IndexOf(",") > 0)
							{
								try
								{
									FontStyle fntStyle = FontStyle.Regular;
									fntStyle = FontStyle.Regular;
									if (arrFonts[2].ToString() == "Regular")
									{
										fntStyle = FontStyle.Regular;
									} //end-if
									if (arrFonts[2].ToString() == "Bold")
									{
										fntStyle = FontStyle.Bold;
									} //end-if
									if (arrFonts[2].ToString() == "Italic")
									{
										fntStyle = FontStyle.Italic;
									} //end-if
									if (arrFonts[2].ToString() == "Underline")
									{
										fntStyle = FontStyle.Underline;
									} //end-if
									if (arrFonts[2].ToString() == "Strikeout")
									{
										fntStyle = FontStyle.Strikeout;
									} //end-if
									// The size must be a whole number; "8.25" or missing parts
									// throw, the catch swallows the error, and the label keeps its
									// default font while still showing the text. An unrecognised
									// style name stays Regular.
									label.Font = new Font(arrFonts[0],Convert.ToInt32(arrFonts[1]),fntStyle);
								} //end-try
								catch{}//If the record was corrupted font is not applied
							} //end-if
							label.Parent = pnl_ReportDetails;
							label.Name = "lbl_" + ReportStruct[i].strValidation;
						} //end-if

						// Every input type except FontDialog also gets a prompt combo at Left 310
						// on the same row.
						if (ReportStruct[i].strType == "ComboBox" ||
							ReportStruct[i].strType == "RelateComboBox" ||
							ReportStruct[i].strType == "RadioButton" ||
							ReportStruct[i].strType == "TextBox" ||
							ReportStruct[i].strType == "RelateTextEdit" ||
							ReportStruct[i].strType == "RelateFloatEdit" ||
							ReportStruct[i].strType == "RelateIntegerEdit" ||
							ReportStruct[i].strType == "RelateSpinEdit" ||
							ReportStruct[i].strType == "RelateDateEdit" ||
							ReportStruct[i].strType == "CheckedListBox" ||
							ReportStruct[i].strType == "CheckBox")
						{
							// The prompt combo is left out on the Sort By and Report Settings
							// panes and for entries whose own options are exactly one of the two
							// prompt lists.
							if (ReportStruct[i].strNode != "Sort By" &&
								ReportStruct[i].strNode != "Report Settings" &&
								ReportStruct[i].strOptions != "Main Selections Page;Advanced Selections Page;Default to;(None)" &&
								ReportStruct[i].strOptions != "Prompt for;Show only on Advanced;Default to")
							{
								cmb1 = new ComboBox();
								cmb1.Left = 310;
								if (ReportStruct[i].intOrder > 1)
								{
									if (ReportStruct[i].strType == "CheckedListBox")
									{
										// For checked lists the combo top matches the list's
										// 120-pixel rows.
										cmb1.Top = (ReportStruct[i].intOrder - 1) * 120;
									} //end-if
									else
									{
										cmb1.Top = 10 + (ReportStruct[i].intOrder - 1) * 25;
									} //end-else
								} //end-if
								else
								{
									cmb1.Top = 10;
								} //end-if
								cmb1.Width = 150;
								// Adding 1000 to intTag keeps the prompt combo's tag apart from
								// the editor it belongs to.
								cmb1.Tag = ReportStruct[i].intTag + 1000;
								cmb1.DropDownStyle = ComboBoxStyle.DropDownList;
								intTabIndex++;
								cmb1.TabIndex = intTabIndex;
								cmb1.Parent = pnl_ReportDetails;
								j = 0;
								// The fixed prompt choices are, by index, 0 Main Selections Page,
								// 1 Advanced Selections Page, 2 Default to and 3 (None).
								string strTemp = "Main Selections Page;Advanced Selections Page;Default to;(None)";
								for (k = 0; k < strTemp.Length; k++)
								{
									if (strTemp[k] == ';')
									{
										cmb1.Items.Add(strTemp.Substring(j, k - j));
										j = k + 1;
									} //end-if
								} //end-for
								cmb1.Items.Add(strTemp.Substring(j, k - j));
								try
								{
									// strPrompt holds the chosen index; a missing or out-of-range
									// value falls back to 0.
									cmb1.SelectedIndex = Convert.ToInt32(ReportStruct[i].strPrompt);
								} //end-try
								catch
								{
									cmb1.SelectedIndex = 0;
								} //end-catch
								if (ReportStruct[i].strType == "CheckBox")
								{
									if (ReportStruct[i].strCaption == "Categories" ||
										ReportStruct[i].strCaption == "Other Information")
									{
										// For the Categories and Other Information check boxes the
										// prompt is forced to index 2 and the combo is hidden.
										cmb1.SelectedIndex = 2;
										cmb1.Visible = false;
									} //end-if
								} //end-if
							} //end-if
						} //end-if
					} //end-if
				} //end-if

				// Column entries are collected for every element while on Column Selection, even
				// though they belong to the Column Settings node.
				if (strCurrentNode == "Column Selection" && ReportStruct[i].strNode == "Column Settings"
					&& ReportStruct[i].strType == "ColumnSettings" && strCurrentNode == "Column Selection")
				{
					cbx_1.Items.Add(ReportStruct[i].strCaption);
					if (ReportStruct[i].strSelected == "Y")
					{
						// lintCol is the index of the item just added, so the check state lands on
						// the right column.
						cbx_1.SetItemChecked(lintCol, true);
					} //end-if
					else
					{
						cbx_1.SetItemChecked(lintCol, false);
					} //end-else
					// Each column overwrites the list's Tag, so it ends with the last column's
					// intTag.
					cbx_1.Tag = ReportStruct[i].intTag;
					cbx_1.SelectedIndexChanged += new System.EventHandler(cbx_SelectedIndexChanged);
					lintCol = lintCol + 1;
				} //end-if
			} //end-for			

			// The Column Settings pane shows only a link that raises ColSettingsClick.
			if (strCurrentNode == "Column Settings")
			{
				label = new Label();
				label.Top = 100;
				label.Left = 145;
				label.Width = 200;
				label.ForeColor = Color.Blue;
				label.Cursor = Cursors.Hand;
				label.Font = new Font("Tahoma", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
				label.Text = "Click here for Column Settings";
				label.Parent = pnl_ReportDetails;
				label.Click += new System.EventHandler(ColSettingsClick);
			} //end-if			
			
			// Lets the tree view repaint after a batched update, then restores the normal cursor.
			tvw_ReportDetails.EndUpdate();
			Cursor.Current = Cursors.Default;
		}
	    /// <summary>
	    /// Column checklist; it is created only when the Column Selection node is shown, and it is
	    /// filled only on that same path.
	    /// </summary>
	    private CheckedListBox cbx_1;
	}
}
