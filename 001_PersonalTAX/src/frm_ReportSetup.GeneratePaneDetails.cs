/*
 * Builds the option controls for one report section on pnl_ReportDetails, driven entirely by the
 * rows of ReportStruct whose strNode matches the section asked for. Each matching row's strType
 * picks the control, intOrder fixes its vertical slot, intWidth can override its width, and
 * strOptions, strSelected, strDefault and strPrompt supply its items and starting state. Every
 * input control carries its row's intTag, and the shared change handlers use that tag to find the
 * row again. Sort combos can consume the check-box rows that follow them, so the loop index is
 * advanced inside the body. Along the way the method also fills arTags for date ranges and, for
 * "Column Selection", collects column-settings rows into cbx_1.
 */
using DevExpress.XtraEditors;
using ComboBox = System.Windows.Forms.ComboBox;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frm_ReportSetup : frm_Master
    {
        /// <summary>
        /// Builds the option panel for one report section from the rows of ReportStruct whose
        /// strNode equals strCurrentNode. Rows of type "TreeNode" never get a control. Only rows
        /// with strShowControl "0" or "2" are drawn. Every input control gets its row's intTag, and
        /// the change handlers use that tag to find the row again.
        /// </summary>
        public void GeneratePaneDetails(string strCurrentNode)
        {
            // The wait cursor stays up for the whole build and is put back to the default only by
            // the last statement of the method.
            Cursor.Current = Cursors.WaitCursor;
            // Starts at -1 because every control increments before it assigns, so the first
            // control gets TabIndex 0 and tab order follows row order.
            this.intTabIndex = -1;
            // cbx_1 is only created for "Column Selection". The column-settings rows further down
            // add items to it, so it must exist before the loop.
            if (strCurrentNode == "Column Selection")
            {
                // Each call makes a new list and stores it in the cbx_1 field, so items and
                // handlers from an earlier call are not carried over to this instance.
                this.cbx_1 = new CheckedListBox();
                this.cbx_1.Left = 2;
                this.cbx_1.Top = 2;
                // The list fills the panel less small margins: a 440 by 300 panel gives a 432 by
                // 298 list at 2,2.
                this.cbx_1.Width = pnl_ReportDetails.Width - 8;
                this.cbx_1.Height = pnl_ReportDetails.Height - 2;
                this.cbx_1.CheckOnClick = true;
                // Setting Parent is what puts the list on the panel; before this it is not shown
                // anywhere.
                this.cbx_1.Parent = pnl_ReportDetails;
            }
            // The three group boxes are 425 (0x1a9) wide and stacked on the left. Orientation runs
            // from 3 to 73, Font starts at 74 (0x4a) and ends at 264, and Column Settings starts
            // at 265 (0x109). Changing one height means moving the Tops below it.
            this.gBox_Orientation = new GroupBox();
            // The three group boxes are built on every call, whatever the section, so they appear
            // even when no row puts anything into them.
            this.gBox_Orientation.Text = "Orientation";
            this.gBox_Orientation.Width = 0x1a9;
            this.gBox_Orientation.Height = 70;
            this.gBox_Orientation.Left = 5;
            this.gBox_Orientation.Top = 3;
            this.gBox_Orientation.Parent = pnl_ReportDetails;
            this.gBoxFont_1 = new GroupBox();
            this.gBoxFont_1.Text = "Font";
            this.gBoxFont_1.Width = 0x1a9;
            this.gBoxFont_1.Height = 190;
            this.gBoxFont_1.Left = 5;
            this.gBoxFont_1.Top = 0x4a;
            this.gBoxFont_1.Parent = pnl_ReportDetails;
            this.gBoxSetting_1 = new GroupBox();
            this.gBoxSetting_1.Text = "Column Settings";
            this.gBoxSetting_1.Width = 0x1a9;
            this.gBoxSetting_1.Height = 40;
            this.gBoxSetting_1.Left = 5;
            this.gBoxSetting_1.Top = 0x109;
            this.gBoxSetting_1.Parent = pnl_ReportDetails;
            // Counts the items added to cbx_1, so SetItemChecked targets the item that was just
            // added.
            int i = 0;
            // The loop walks the whole array, not only the matching rows. The sort branches below
            // can also advance iLoop, and the loop's own increment then steps past the rows they
            // consumed.
            for (int iLoop = 0; iLoop < this.ReportStruct.Length; iLoop++)
            {
                // Rows that fail this test skip every control branch, but they still reach the
                // column-settings check at the end of the loop body.
                if ((this.ReportStruct[iLoop].strNode == strCurrentNode) && (this.ReportStruct[iLoop].strType != "TreeNode"))
                {
                    // intEnd is declared once per row and reused by every option-splitting loop in
                    // the body; after each loop it equals the length of the string that was split.
                    int intEnd;
                    // Every later strType branch is an independent if. A row runs each branch
                    // whose test it matches, not just the first one.
                    if ((this.ReportStruct[iLoop].strShowControl == "0") || (this.ReportStruct[iLoop].strShowControl == "2"))
                    {
                        // Plain "ComboBox" rows give a fixed list built only from strOptions,
                        // never from a query.
                        if (this.ReportStruct[iLoop].strType == "ComboBox")
                        {
                            // The label is drawn only for a non-empty caption. The combo below is
                            // drawn either way, at the same column, so a row with no caption just
                            // leaves the space to its left blank.
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label = new Label();
                                label.Left = 5;
                                // Rows are laid out on a 25 (0x19) pixel pitch by intOrder. Labels
                                // sit at 15 + (order-1)*25 and inputs at 10 + (order-1)*25, so the
                                // text lines up with the input box. For example, order 3 puts the
                                // label at 65 and the input at 60. An intOrder of 0 or 1 both map
                                // to the first row.
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label.Top = 15;
                                }
                                label.Width = 100;
                                if (this.ReportStruct[iLoop].strCaption == "Selection")
                                {
                                    label.Width = 50;
                                }
                                // The caption passes through AddAmpercent before it is shown, as
                                // every caption label in this method does except the check-box and
                                // font captions.
                                label.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label.Tag = 0;
                                label.Parent = this.pnl_ReportDetails;
                            }
                            ComboBox box = new ComboBox();
                            // 105 (0x69) is the input column. It starts right after a label at
                            // Left 5 that is 100 wide.
                            box.Left = 0x69;
                            // "Selection" rows use a narrow 50-pixel label, so the box moves left
                            // to 60 to sit right after it.
                            if (this.ReportStruct[iLoop].strCaption == "Selection")
                            {
                                box.Left = 60;
                            }
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box.Top = 10;
                            }
                            box.Width = 150;
                            // Zero or a negative width keeps the 150-pixel default; only a
                            // positive intWidth replaces it.
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            // The tag is the link back to the row. Handlers read it to find which
                            // ReportStruct entry to update, so two rows with the same intTag would
                            // be indistinguishable there.
                            box.Tag = this.ReportStruct[iLoop].intTag;
                            // DropDownList stops free typing, so the text can only change when the
                            // user picks one of the listed items.
                            box.DropDownStyle = ComboBoxStyle.DropDownList;
                            this.intTabIndex++;
                            box.TabIndex = this.intTabIndex;
                            box.Parent = this.pnl_ReportDetails;
                            // intTemp marks where the current segment starts. For "Low;High", the
                            // ';' at 3 adds Substring(0, 3) "Low" and moves intTemp to 4; the loop
                            // ends with intEnd 8, and the line after the loop adds Substring(4, 4)
                            // "High".
                            int intTemp = 0;
                            // Options are separated by ';'. "A;B;C" gives three items. The segment
                            // after the last ';' is always added, so "A;" gives "A" and an empty
                            // item, and an empty strOptions gives a single empty item.
                            string strTemp = this.ReportStruct[iLoop].strOptions;
                            intEnd = 0;
                            while (intEnd < strTemp.Length)
                            {
                                if (strTemp[intEnd] == ';')
                                {
                                    box.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                                    intTemp = intEnd + 1;
                                }
                                intEnd++;
                            }
                            box.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                            // strSelected must be a number within the item count. Here there is no
                            // fallback, unlike the RelateComboBox path, so a bad value throws.
                            box.SelectedIndex = Convert.ToInt32(this.ReportStruct[iLoop].strSelected);
                            // Both handlers are attached only after SelectedIndex is set, so
                            // filling and selecting during the build never runs them.
                            box.SelectedIndexChanged += new EventHandler(this.cmb_SelectedIndexChanged);
                            box.TextChanged += new EventHandler(this.cmb_TextChanged);
                        }
                        // A separate if, not an else: a row's strType can match only one of these
                        // tests, but every branch is still checked in turn.
                        if (this.ReportStruct[iLoop].strType == "RelateComboBox")
                        {
                            // Three label forms follow. A SELECT-backed caption gets a clickable
                            // label carrying the row's tag, "Deadline Description" and other
                            // captions get an inert label, and short strColumnType values fall to
                            // the plain label in the last else.
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                // The length check guards Substring(0, 6). A row whose
                                // strColumnType starts with "SELECT" holds a query, and
                                // PopulateCombo uses that query to fill the box.
                                if (this.ReportStruct[iLoop].strColumnType.Length >= 6)
                                {
                                    // ToUpper makes the match case-insensitive, so "select ..."
                                    // counts too. "Deadline Description" is sent to the else
                                    // branch even when it has a query, so it never gets the
                                    // clickable label.
                                    if ((this.ReportStruct[iLoop].strColumnType.Substring(0, 6).ToUpper() == "SELECT")
                                        && (this.ReportStruct[iLoop].strCaption != "Deadline Description"))
                                    {
                                        // This label carries the row's tag and a click handler.
                                        // All other captions get Tag 0 and stay inert.
                                        Label label2 = new Label();
                                        label2.Left = 5;
                                        if (this.ReportStruct[iLoop].intOrder > 1)
                                        {
                                            label2.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                        }
                                        else
                                        {
                                            label2.Top = 15;
                                        }
                                        label2.Width = 100;
                                        label2.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                        label2.Tag = this.ReportStruct[iLoop].intTag;
                                        // lbl_1_Click receives this label as its sender, and the
                                        // label's Tag is the row's intTag, the same value the
                                        // row's combo carries.
                                        label2.Click += new EventHandler(this.lbl_1_Click);
                                        label2.Parent = this.pnl_ReportDetails;
                                    }
                                    else
                                    {
                                        Label label3 = new Label();
                                        label3.Left = 5;
                                        if (this.ReportStruct[iLoop].intOrder > 1)
                                        {
                                            label3.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                        }
                                        else
                                        {
                                            label3.Top = 15;
                                        }
                                        label3.Width = 100;
                                        // Sort rows use a 50-pixel label because their combo
                                        // starts at 60, not 105.
                                        if (((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort"))
                                        {
                                            label3.Width = 50;
                                        }
                                        if (this.ReportStruct[iLoop].strCaption == "Deadline Description")
                                        {
                                            // Only the displayed text changes; the row's
                                            // strCaption stays "Deadline Description", which other
                                            // tests in this method still compare against.
                                            label3.Text = "Description";
                                        }
                                        else
                                        {
                                            label3.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                        }
                                        label3.Tag = 0;
                                        label3.Parent = this.pnl_ReportDetails;
                                    }
                                }
                                else
                                {
                                    Label label14 = new Label();
                                    label14.Left = 5;
                                    if (this.ReportStruct[iLoop].intOrder > 1)
                                    {
                                        label14.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                    }
                                    else
                                    {
                                        label14.Top = 15;
                                    }
                                    label14.Width = 100;
                                    label14.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                    label14.Tag = 0;
                                    label14.Parent = this.pnl_ReportDetails;
                                }
                            }
                            // No DropDownStyle is set, so this combo keeps the WinForms default of
                            // DropDown and, unlike the plain ComboBox above, lets the user type a
                            // value.
                            ComboBox box2 = new ComboBox();
                            box2.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box2.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box2.Top = 10;
                            }
                            // The Width assignment is overtaken by Size on the next line; both
                            // give 150 here.
                            box2.Width = 150;
                            // Setting Size fixes the height at 21 (0x15) as well as the width.
                            // intWidth, when given, overrides both Width and Size.
                            box2.Size = new Size(150, 0x15);
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box2.Width = this.ReportStruct[iLoop].intWidth;
                                box2.Size = new Size(this.ReportStruct[iLoop].intWidth, 0x15);
                            }
                            // As with every input here, the tag ties the combo back to its row for
                            // the shared handlers.
                            box2.Tag = this.ReportStruct[iLoop].intTag;
                            box2.Parent = this.pnl_ReportDetails;
                            // The tab counter advances before the sort tests, so a sort combo
                            // always takes the tab stop before its heading, total and page-break
                            // check boxes.
                            this.intTabIndex++;
                            box2.TabIndex = this.intTabIndex;
                            // Sort combos are pulled left to 60. Only sort combos get
                            // SelectedValueChanged, in addition to the handlers every combo gets
                            // below.
                            if (((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort"))
                            {
                                // Left is reassigned after the default of 105 was set, so sort
                                // combos end up at 60 whatever came before.
                                box2.Left = 60;
                                box2.SelectedValueChanged += new EventHandler(this.cmb_SelectChange);
                            }
                            // Only sort and "Totals" rows get items or text here. Any other
                            // RelateComboBox row leaves this method with an empty list and no
                            // text.
                            if ((((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Totals"))
                            {
                                // An empty strOptions means the items come from the SELECT query,
                                // or nothing is loaded and only strDefault is shown as text. A
                                // non-empty strOptions is split on ';' exactly like the plain
                                // ComboBox.
                                if (this.ReportStruct[iLoop].strOptions == "")
                                {
                                    // Same length guard as above, so Substring(0, 6) cannot run on
                                    // a shorter string.
                                    if ((this.ReportStruct[iLoop].strColumnType.Length >= 6) && (this.ReportStruct[iLoop].strColumnType.Substring(0, 6).ToUpper() == "SELECT"))
                                    {
                                        RelateFunctions.PopulateCombo(box2, this.ReportStruct[iLoop].strColumnType);
                                    }

                                    // The default is applied after the query has filled the list,
                                    // so it is set against the loaded items rather than an empty
                                    // combo.
                                    box2.Text = this.ReportStruct[iLoop].strDefault;
                                    // strReportName is the report being set up. Only for this
                                    // report is the first loaded item selected, which replaces the
                                    // text set from strDefault just above.
                                    if (strReportName == "Bank Reconciliation Report")
                                    {
                                        // The report may yield no rows, and then index 0 does not
                                        // exist. The empty catch leaves the combo unselected in
                                        // that case.
                                        try
                                        {
                                            box2.SelectedIndex = 0;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    if ((this.ReportStruct[iLoop].strValidation == "PeriodFrom") || (this.ReportStruct[iLoop].strValidation == "PeriodTo"))
                                    {
                                        // arTags row 1 pairs the period control's prompt-related
                                        // tag (tag + 5000) with the row's own tag. Row 0 does the
                                        // same for the date range below.
                                        this.arTags[1, 0] = this.ReportStruct[iLoop].intTag + 5000;
                                        this.arTags[1, 1] = this.ReportStruct[iLoop].intTag;
                                        if (this.ReportStruct[iLoop].strDefault != "")
                                        {
                                            // A stored period code is shown as its description
                                            // through GetPrdDesc. With no default the box is
                                            // cleared.
                                            box2.Text = GetPrdDesc(this.ReportStruct[iLoop].strDefault);
                                        }
                                        else
                                        {
                                            box2.Text = "";
                                        }
                                    }
                                }
                                else
                                {
                                    // Same ';' split as the plain ComboBox: "Ascending;Descending"
                                    // gives two items, and a trailing ';' adds one empty item.
                                    int intTemp = 0;
                                    string strTemp = this.ReportStruct[iLoop].strOptions;
                                    intEnd = 0;
                                    while (intEnd < strTemp.Length)
                                    {
                                        if (strTemp[intEnd] == ';')
                                        {
                                            box2.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                                            intTemp = intEnd + 1;
                                        }
                                        intEnd++;
                                    }
                                    // The segment after the last ';' is always added, so even a
                                    // strOptions with no ';' gives one item.
                                    box2.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                                    try
                                    {
                                        // A missing or out-of-range strSelected falls back to the
                                        // first option.
                                        box2.SelectedIndex = Convert.ToInt32(this.ReportStruct[iLoop].strSelected);
                                    }
                                    catch
                                    {
                                        box2.SelectedIndex = 0;
                                    }
                                }
                            }
                            // These handlers are attached after the starting text and selection
                            // are in place. Because the style is DropDown, TextChanged here also
                            // fires as the user types.
                            box2.SelectedIndexChanged += new EventHandler(this.cmb_SelectedIndexChanged);
                            box2.TextChanged += new EventHandler(this.cmb_TextChanged);
                            // The three following blocks form a chain: heading, then total, then
                            // page break. Each one looks at iLoop + 1 after the previous block may
                            // already have moved iLoop forward.
                            if (((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort"))
                            {
                                // A sort combo may be followed in ReportStruct by a "Display
                                // Heading" check box. It reads iLoop + 1, so a sort row must never
                                // be the last element. The row is consumed by advancing iLoop, so
                                // its check box is built here, on the combo's line, and not by the
                                // outer loop. Every test after this one in the iteration sees the
                                // consumed row.
                                if ((this.ReportStruct[iLoop + 1].strCaption == "Display Heading") && (this.ReportStruct[iLoop + 1].strType == "CheckBox"))
                                {
                                    // From here iLoop points at the heading row, so iLoop - 1 is
                                    // the combo row used for placement below.
                                    iLoop++;
                                    CheckBox box3 = new CheckBox();
                                    // This places the check box just right of the combo, at 60 +
                                    // combo width + 5. For example, a 150-wide combo puts it at
                                    // 215.
                                    box3.Left = this.ReportStruct[iLoop - 1].intWidth + 5 + 60;
                                    // System style draws the check box with the platform theme,
                                    // and MiddleRight places the box to the right of its text.
                                    box3.FlatStyle = FlatStyle.System;
                                    box3.CheckAlign = ContentAlignment.MiddleRight;
                                    if (this.ReportStruct[iLoop].intOrder > 1)
                                    {
                                        box3.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                    }
                                    else
                                    {
                                        box3.Top = 10;
                                    }
                                    // Check boxes in the chain default to 100 wide; a positive
                                    // intWidth on their own row replaces it.
                                    box3.Width = 100;
                                    if (this.ReportStruct[iLoop].intWidth > 0)
                                    {
                                        box3.Width = this.ReportStruct[iLoop].intWidth;
                                    }
                                    // The check box carries its own row's tag, not the combo's, so
                                    // the handler updates the heading row.
                                    box3.Tag = this.ReportStruct[iLoop].intTag;
                                    box3.Text = this.ReportStruct[iLoop].strCaption;
                                    // Any non-blank default, not only "Y", starts the box checked.
                                    // The same rule holds for every check box built here.
                                    if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                                    {
                                        box3.Checked = true;
                                    }
                                    // Each chained check box takes the next tab stop, so tabbing
                                    // runs combo, heading, total, page break in screen order.
                                    this.intTabIndex++;
                                    box3.TabIndex = this.intTabIndex;
                                    box3.Parent = this.pnl_ReportDetails;
                                    // All check boxes built here share checkBox_CheckStateChanged,
                                    // which tells them apart by Tag.
                                    box3.CheckStateChanged += new EventHandler(this.checkBox_CheckStateChanged);
                                }
                            }
                            // The "Total" chain only continues when the row now at iLoop, the
                            // consumed heading row if there was one, still has a sort validation.
                            if (((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort"))
                            {
                                // Only reached when iLoop now points at a row that still has a
                                // sort validation, as the comment above says.
                                if ((this.ReportStruct[iLoop + 1].strCaption == "Total") && (this.ReportStruct[iLoop + 1].strType == "CheckBox"))
                                {
                                    // After this, iLoop - 1 is the heading row and iLoop - 2 the
                                    // combo row, which the placement below relies on.
                                    iLoop++;
                                    CheckBox box4 = new CheckBox();
                                    // 65 + combo width + heading width + 5, counting back two
                                    // rows. For example, 150 + 100 gives 320. This assumes the
                                    // heading row was consumed just before.
                                    box4.Left = ((65 + this.ReportStruct[iLoop - 2].intWidth) + this.ReportStruct[iLoop - 1].intWidth) + 5;
                                    box4.FlatStyle = FlatStyle.System;
                                    box4.CheckAlign = ContentAlignment.MiddleRight;
                                    if (this.ReportStruct[iLoop].intOrder > 1)
                                    {
                                        // Like the other chained check boxes, the Top comes from
                                        // this row's own intOrder, so the row must share the
                                        // combo's order to sit on the same line.
                                        box4.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                    }
                                    else
                                    {
                                        box4.Top = 10;
                                    }
                                    box4.Width = 100;
                                    if (this.ReportStruct[iLoop].intWidth > 0)
                                    {
                                        box4.Width = this.ReportStruct[iLoop].intWidth;
                                    }
                                    // The tag is the Total row's own, so checking it updates that
                                    // row and not the combo.
                                    box4.Tag = this.ReportStruct[iLoop].intTag;
                                    box4.Text = this.ReportStruct[iLoop].strCaption;
                                    if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                                    {
                                        box4.Checked = true;
                                    }
                                    this.intTabIndex++;
                                    box4.TabIndex = this.intTabIndex;
                                    box4.Parent = this.pnl_ReportDetails;
                                    box4.CheckStateChanged += new EventHandler(this.checkBox_CheckStateChanged);
                                }
                            }
                            if (((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort"))
                            {
                                // The page-break row is the last link of the chain and can follow
                                // either the total, the heading or, if both were consumed already,
                                // whichever came last.
                                if ((this.ReportStruct[iLoop + 1].strCaption == "Page Break") && (this.ReportStruct[iLoop + 1].strType == "CheckBox"))
                                {
                                    // iLoop now points at the page-break row; the rows before it
                                    // are used only for placement.
                                    iLoop++;
                                    CheckBox box5 = new CheckBox();
                                    // If the row three back has a caption of "1.", "2." or "3.",
                                    // the full chain of combo, heading and total precedes this
                                    // box, and all three widths are added. Otherwise only the two
                                    // previous rows are counted, starting from 67.
                                    if (((this.ReportStruct[iLoop - 3].strCaption.Trim() == "1.") || (this.ReportStruct[iLoop - 3].strCaption.Trim() == "2.")) || (this.ReportStruct[iLoop - 3].strCaption.Trim() == "3."))
                                    {
                                        // With a 150-wide combo and 100-wide heading and total: 65
                                        // + 150 + 100 + 5 + 100 + 5 = 425.
                                        box5.Left = (((((65 + this.ReportStruct[iLoop - 3].intWidth) + this.ReportStruct[iLoop - 2].intWidth) + 5) + this.ReportStruct[iLoop - 1].intWidth) + 5);
                                    }
                                    else
                                    {
                                        // When only the heading came before, iLoop - 2 is the
                                        // combo and iLoop - 1 the heading, so widths 150 and 100
                                        // give 67 + 150 + 5 + 100 + 5 = 327.
                                        box5.Left = ((((67 + this.ReportStruct[iLoop - 2].intWidth) + 5) + this.ReportStruct[iLoop - 1].intWidth) + 5);
                                    }
                                    box5.FlatStyle = FlatStyle.System;
                                    box5.CheckAlign = ContentAlignment.MiddleRight;
                                    if (this.ReportStruct[iLoop].intOrder > 1)
                                    {
                                        box5.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                    }
                                    else
                                    {
                                        box5.Top = 10;
                                    }
                                    box5.Width = 100;
                                    if (this.ReportStruct[iLoop].intWidth > 0)
                                    {
                                        box5.Width = this.ReportStruct[iLoop].intWidth;
                                    }
                                    // The tag is the page-break row's own tag.
                                    box5.Tag = this.ReportStruct[iLoop].intTag;
                                    box5.Text = this.ReportStruct[iLoop].strCaption;
                                    if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                                    {
                                        box5.Checked = true;
                                    }
                                    this.intTabIndex++;
                                    box5.TabIndex = this.intTabIndex;
                                    box5.Parent = this.pnl_ReportDetails;
                                    box5.CheckStateChanged += new EventHandler(this.checkBox_CheckStateChanged);
                                }
                            }
                            // The first half reduces to the row now at iLoop being a "Total" check
                            // box with a sort validation; the second matches a "Page Break" check
                            // box validated as PageBreak, PageBreak2 or PageBreak3. When either
                            // holds, the rest of this iteration is skipped: the later type
                            // branches, the prompt combo and the column-settings check.
                            if (((((this.ReportStruct[iLoop].strValidation == "Main Sort") || (this.ReportStruct[iLoop].strValidation == "Sub Sort")) || (this.ReportStruct[iLoop].strValidation == "Sub Sub Sort")) && (((this.ReportStruct[iLoop].strCaption == "Display Heading") || (this.ReportStruct[iLoop].strType == "CheckBox")) && ((this.ReportStruct[iLoop].strCaption == "Total") && (this.ReportStruct[iLoop].strType == "CheckBox"))))
                                || ((((this.ReportStruct[iLoop].strValidation == "PageBreak") || (this.ReportStruct[iLoop].strValidation == "PageBreak2")) || (this.ReportStruct[iLoop].strValidation == "PageBreak3")) && ((this.ReportStruct[iLoop].strCaption == "Page Break") && (this.ReportStruct[iLoop].strType == "CheckBox"))))
                            {
                                continue;
                            }
                        }
                        // Radio buttons are drawn inside the Orientation group box, so their Left
                        // and Top are measured from that box, not the panel.
                        if (this.ReportStruct[iLoop].strType == "RadioButton")
                        {
                            RadioButton button = new RadioButton();
                            button.FlatStyle = FlatStyle.Standard;
                            button.Left = 8;
                            // A transparent background lets the group box's own background show
                            // behind the button.
                            button.BackColor = Color.Transparent;
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                button.Left = 8;
                            }
                            // Radio buttons use the label baseline of 15, not the input baseline
                            // of 10. Order 2 gives 40, which still fits inside the 70-pixel
                            // Orientation box.
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                button.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                button.Top = 15;
                            }
                            button.Width = 150;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                button.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            // The tag identifies the radio row; the shared handler reads it to
                            // learn which orientation was picked.
                            button.Tag = this.ReportStruct[iLoop].intTag;
                            // For radio buttons, strOptions holds the button's text rather than a
                            // list. Only a default of exactly "1" starts it checked. The buttons
                            // go in the Orientation group, so they act as one exclusive set.
                            button.Text = this.ReportStruct[iLoop].strOptions;
                            if (this.ReportStruct[iLoop].strDefault == "1")
                            {
                                button.Checked = true;
                            }
                            this.intTabIndex++;
                            button.TabIndex = this.intTabIndex;
                            button.Parent = this.gBox_Orientation;
                            // CheckedChanged fires both on the button that turns on and on the one
                            // that turns off, so the shared handler runs twice for one click
                            // within the group.
                            button.CheckedChanged += new EventHandler(this.checkBox_CheckStateChanged);
                        }
                        // A plain text input whose text starts as strDefault; its label follows
                        // the same rules as the combo rows.
                        if (this.ReportStruct[iLoop].strType == "TextBox")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label4 = new Label();
                                label4.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label4.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label4.Top = 15;
                                }
                                label4.Width = 100;
                                label4.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label4.Tag = 0;
                                label4.Parent = this.pnl_ReportDetails;
                            }
                            TextBox box6 = new TextBox();
                            box6.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box6.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box6.Top = 10;
                            }
                            // Text boxes default to 200 wide, wider than the combos' 150, unless
                            // intWidth is positive.
                            box6.Width = 200;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box6.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            box6.Tag = this.ReportStruct[iLoop].intTag;
                            // The default text is set before TextChanged is wired, so the build
                            // itself never runs txt_Changed.
                            box6.Text = this.ReportStruct[iLoop].strDefault;
                            this.intTabIndex++;
                            box6.TabIndex = this.intTabIndex;
                            box6.Parent = this.pnl_ReportDetails;
                            box6.TextChanged += new EventHandler(this.txt_Changed);
                        }
                        // Same layout as the TextBox row, but using the DevExpress TextEdit so
                        // entry length can be capped.
                        if (this.ReportStruct[iLoop].strType == "RelateTextEdit")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label5 = new Label();
                                label5.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label5.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label5.Top = 15;
                                }
                                label5.Width = 100;
                                label5.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label5.Tag = 0;
                                label5.Parent = this.pnl_ReportDetails;
                            }
                            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();
                            edit.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                edit.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                edit.Top = 10;
                            }
                            edit.Width = 200;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                edit.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            // The tag identifies the row for txt_Changed.
                            edit.Tag = this.ReportStruct[iLoop].intTag;
                            // Caps entry at 20 characters.
                            edit.Properties.MaxLength = 20;
                            edit.Text = this.ReportStruct[iLoop].strDefault;
                            this.intTabIndex++;
                            edit.TabIndex = this.intTabIndex;
                            edit.Parent = this.pnl_ReportDetails;
                            // Shares txt_Changed with the other text inputs; the handler tells
                            // them apart by Tag.
                            edit.TextChanged += new EventHandler(this.txt_Changed);
                        }
                        if (this.ReportStruct[iLoop].strType == "RelateFloatEdit")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label6 = new Label();
                                label6.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label6.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label6.Top = 15;
                                }
                                label6.Width = 100;
                                label6.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label6.Tag = 0;
                                label6.Parent = this.pnl_ReportDetails;
                            }
                            if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                            {
                                this.intTabIndex++;
                            }

                        }
                        // Integer rows are drawn as an ordinary TextBox, 80 wide by default.
                        if (this.ReportStruct[iLoop].strType == "RelateIntegerEdit")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label7 = new Label();
                                label7.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label7.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label7.Top = 15;
                                }
                                label7.Width = 100;
                                label7.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label7.Tag = 0;
                                label7.Parent = this.pnl_ReportDetails;
                            }
                            TextBox box7 = new TextBox();
                            box7.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box7.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box7.Top = 10;
                            }
                            box7.Width = 80;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box7.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            box7.Tag = this.ReportStruct[iLoop].intTag;
                            if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                            {
                                // Convert.ToString of a string gives the same string, so the
                                // default is shown unchanged.
                                box7.Text = Convert.ToString(this.ReportStruct[iLoop].strDefault);
                            }
                            else
                            {
                                // A blank default shows "0", so the field never starts empty.
                                box7.Text = "0";
                            }
                            // The tab stop follows the row order, like every other input here.
                            this.intTabIndex++;
                            box7.TabIndex = this.intTabIndex;
                            box7.Parent = this.pnl_ReportDetails;
                            box7.TextChanged += new EventHandler(this.txt_Changed);
                        }
                        // Spin rows are also drawn as a plain TextBox 80 wide, and show strDefault
                        // as given, even when blank.
                        if (this.ReportStruct[iLoop].strType == "RelateSpinEdit")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label8 = new Label();
                                label8.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label8.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label8.Top = 15;
                                }
                                label8.Width = 100;
                                label8.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label8.Tag = 0;
                                label8.Parent = this.pnl_ReportDetails;
                            }
                            TextBox box8 = new TextBox();
                            box8.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box8.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box8.Top = 10;
                            }
                            box8.Width = 80;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box8.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            box8.Tag = this.ReportStruct[iLoop].intTag;
                            // Unlike the integer row, a blank default stays blank here.
                            box8.Text = this.ReportStruct[iLoop].strDefault;
                            this.intTabIndex++;
                            box8.TabIndex = this.intTabIndex;
                            box8.Parent = this.pnl_ReportDetails;
                        }
                        // Date rows are the only ones that fill arTags row 0, which ties the from
                        // and to dates together.
                        if (this.ReportStruct[iLoop].strType == "RelateDateEdit")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label9 = new Label();
                                label9.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    label9.Top = 15 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                }
                                else
                                {
                                    label9.Top = 15;
                                }
                                label9.Width = 100;
                                label9.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                // Unlike most caption labels, this one carries the row's tag
                                // rather than 0.
                                label9.Tag = this.ReportStruct[iLoop].intTag;
                                label9.Parent = this.pnl_ReportDetails;
                            }
                            DevExpress.XtraEditors.DateEdit edit2 = new DevExpress.XtraEditors.DateEdit();
                            // BeginInit/EndInit batch the property setup below, so the editor
                            // applies it once at EndInit.
                            edit2.BeginInit();
                            edit2.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                edit2.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                edit2.Top = 10;
                            }
                            // Dates default to 80 wide; a positive intWidth overrides it.
                            edit2.Width = 80;
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                edit2.Width = this.ReportStruct[iLoop].intWidth;
                            }

                            // The tag identifies the row for txt_Changed and for the arTags
                            // entries below.
                            edit2.Tag = this.ReportStruct[iLoop].intTag;
                            try
                            {
                                // A default that cannot be parsed becomes DateTime.MinValue,
                                // because Convert.ToDateTime(null) returns MinValue. The check
                                // below treats MinValue as "no default".
                                edit2.DateTime = Convert.ToDateTime(this.ReportStruct[iLoop].strDefault);
                            }
                            catch
                            {
                                edit2.DateTime = Convert.ToDateTime((string)null);
                            }
                            // MinValue here means either no default or one that did not parse;
                            // only then are the period dates used.
                            if (edit2.DateTime == Convert.ToDateTime((string)null))
                            {
                                // The fallback period comes from BriteRel and is read only when a
                                // fallback is needed.
                                DateTime dtStartDate = BriteRel.PeriodStartDate;
                                DateTime dtEndDate = BriteRel.PeriodEndDate;
                                // "DateFrom" falls back to the period start. "DateTo" falls back
                                // to the earlier of today and the period end, so the range never
                                // runs past today.
                                if (this.ReportStruct[iLoop].strValidation == "DateFrom")
                                {
                                    edit2.DateTime = dtStartDate;
                                }
                                if (this.ReportStruct[iLoop].strValidation == "DateTo")
                                {
                                    // For example, with a period ending in the future, today is
                                    // used; with a period already over, the period end is used.
                                    if (DateTime.Today < dtEndDate)
                                    {
                                        edit2.DateTime = DateTime.Today;
                                    }
                                    else
                                    {
                                        edit2.DateTime = dtEndDate;
                                    }
                                }
                            }
                            // The tab stop is assigned inside the BeginInit/EndInit block, before
                            // the editor is parented.
                            this.intTabIndex++;
                            edit2.TabIndex = this.intTabIndex;
                            edit2.Parent = this.pnl_ReportDetails;
                            // Adds a drop-down button to the editor's button collection.
                            edit2.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
                            edit2.Properties.BorderStyle = BorderStyles.Style3D;
                            // The edit mask comes from GetDateMask. A blank of " " shows unfilled
                            // mask positions as spaces, and SaveLiteral keeps the mask's literal
                            // characters in the saved value.
                            edit2.Properties.MaskData.EditMask = this.GetDateMask();
                            edit2.Properties.MaskData.Blank = " ";
                            edit2.Properties.MaskData.SaveLiteral = true;
                            // Version 5.1 is Windows XP, where the 3D border is replaced by the
                            // default style.
                            if ((Environment.OSVersion.Version.Major == 5) && (Environment.OSVersion.Version.Minor == 1))
                            {
                                edit2.Properties.BorderStyle = BorderStyles.Default;
                            }
                            // EndInit applies everything set since BeginInit, including the
                            // default date, border and mask.
                            edit2.EndInit();
                            // These tags are written after EndInit, so they are recorded only once
                            // the editor is fully set up.
                            if (this.ReportStruct[iLoop].strValidation == "DateFrom")
                            {
                                // arTags row 0 holds the date range. Columns 0/1 hold the from tag
                                // + 5000 and the from tag, and columns 2/3 do the same for the to
                                // tag.
                                this.arTags[0, 0] = this.ReportStruct[iLoop].intTag + 5000;
                                this.arTags[0, 1] = this.ReportStruct[iLoop].intTag;
                            }
                            if (this.ReportStruct[iLoop].strValidation == "DateTo")
                            {
                                this.arTags[0, 2] = this.ReportStruct[iLoop].intTag + 5000;
                                this.arTags[0, 3] = this.ReportStruct[iLoop].intTag;
                            }
                            // The handler is attached last, so setting the default or fallback
                            // date during the build does not trigger it.
                            edit2.TextChanged += new EventHandler(this.txt_Changed);
                        }
                        // Sort check boxes are excluded here because they are built next to their
                        // sort combo above.
                        if ((this.ReportStruct[iLoop].strType == "CheckBox") && 
                            (this.ReportStruct[iLoop].strValidation != "Main Sort")
                            && (this.ReportStruct[iLoop].strValidation != "Sub Sort") &&
                            (this.ReportStruct[iLoop].strValidation != "Sub Sub Sort"))
                        {
                            // Every other check box uses Left 5 and is 200 wide by default,
                            // placing it in the label column with its caption to the left of the
                            // box.
                            CheckBox box9 = new CheckBox();
                            // A "PeriodTo" check box sits at 220, to the right of the period
                            // inputs, with a 50-pixel default width and its own click handler.
                            if (this.ReportStruct[iLoop].strValidation == "PeriodTo")
                            {
                                box9.Left = 220;
                                box9.Click += new EventHandler(this.CheckBoxClicked);
                            }
                            else
                            {
                                box9.Left = 5;
                            }
                            // FlatStyle.System draws the box with the platform theme, like the
                            // chained sort check boxes.
                            box9.FlatStyle = FlatStyle.System;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box9.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                            }
                            else
                            {
                                box9.Top = 10;
                            }
                            if (this.ReportStruct[iLoop].strValidation == "PeriodTo")
                            {
                                box9.Width = 50;
                            }
                            else
                            {
                                box9.Width = 200;
                            }
                            // A positive intWidth replaces both defaults, the 50 for PeriodTo and
                            // the 200 for the rest.
                            if (this.ReportStruct[iLoop].intWidth > 0)
                            {
                                box9.Width = this.ReportStruct[iLoop].intWidth;
                            }
                            box9.Tag = this.ReportStruct[iLoop].intTag;
                            box9.Text = this.ReportStruct[iLoop].strCaption;
                            box9.CheckAlign = ContentAlignment.MiddleRight;
                            // As with the chained check boxes, any non-blank default starts the
                            // box checked.
                            if (this.ReportStruct[iLoop].strDefault.Trim() != "")
                            {
                                box9.Checked = true;
                            }
                            this.intTabIndex++;
                            box9.TabIndex = this.intTabIndex;
                            box9.Parent = this.pnl_ReportDetails;
                            // PeriodTo boxes get both handlers: CheckBoxClicked on Click and the
                            // shared checkBox_CheckStateChanged.
                            box9.CheckStateChanged += new EventHandler(this.checkBox_CheckStateChanged);
                        }

                        // Checked list boxes take strOptions as their items and strSelected as
                        // per-item check flags.
                        if (this.ReportStruct[iLoop].strType == "CheckedListBox")
                        {
                            if (this.ReportStruct[iLoop].strCaption != "")
                            {
                                Label label10 = new Label();
                                label10.Left = 5;
                                if (this.ReportStruct[iLoop].intOrder > 1)
                                {
                                    // Checked list boxes use a 120-pixel pitch instead of 25.
                                    // Order 2 puts the list at 120 and its label at 125.
                                    label10.Top = 5 + ((this.ReportStruct[iLoop].intOrder - 1) * 120);
                                }
                                else
                                {
                                    label10.Top = 15;
                                }
                                label10.Width = 100;
                                label10.Text = AddAmpercent(this.ReportStruct[iLoop].strCaption);
                                label10.Tag = 0;
                                label10.Parent = this.pnl_ReportDetails;
                            }
                            // The list sits in the input column at 105. Order 1 gives Top 10 and
                            // order 3 gives 240.
                            CheckedListBox box10 = new CheckedListBox();
                            box10.Left = 0x69;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                box10.Top = (this.ReportStruct[iLoop].intOrder - 1) * 120;
                            }
                            else
                            {
                                box10.Top = 10;
                            }
                            // intWidth is used as given, with no default, so the row must supply a
                            // width.
                            box10.Width = this.ReportStruct[iLoop].intWidth;
                            // The height is fixed at 100, which leaves 20 pixels before the next
                            // slot on the 120-pixel pitch.
                            box10.Height = 100;
                            box10.Tag = this.ReportStruct[iLoop].intTag;
                            // CheckOnClick toggles an item with a single click instead of needing
                            // a select click first.
                            box10.CheckOnClick = true;
                            box10.Parent = this.pnl_ReportDetails;
                            this.intTabIndex++;
                            box10.TabIndex = this.intTabIndex;
                            int intTemp = 0;
                            string strTemp = this.ReportStruct[iLoop].strOptions;
                            // A for loop this time, with the same result as the while loops above:
                            // each ';' ends an item.
                            for (intEnd = 0; intEnd < strTemp.Length; intEnd++)
                            {
                                if (strTemp[intEnd] == ';')
                                {
                                    box10.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                                    intTemp = intEnd + 1;
                                }
                            }
                            // As in the other splits, the tail after the last ';' is always added.
                            box10.Items.Add(this.ReportStruct[iLoop].strOptions.Substring(intTemp, intEnd - intTemp));
                            intTemp = 0;
                            // strTemp and intTemp are reused: strTemp now holds the flags and
                            // intTemp counts items.
                            strTemp = this.ReportStruct[iLoop].strSelected;
                            // strSelected is read every second character, for example "Y,N,Y",
                            // where positions 0, 2 and 4 map to items 0, 1 and 2. A character
                            // other than Y or N leaves that item as it is. More flags than items
                            // makes SetItemChecked throw.
                            for (intEnd = 0; intEnd < strTemp.Length; intEnd += 2)
                            {
                                if (strTemp[intEnd] == 'Y')
                                {
                                    box10.SetItemChecked(intTemp, true);
                                }
                                if (strTemp[intEnd] == 'N')
                                {
                                    box10.SetItemChecked(intTemp, false);
                                }
                                intTemp++;
                            }
                            // SelectedIndexChanged is wired after the initial check states, so
                            // setting them does not run the handler.
                            box10.SelectedIndexChanged += new EventHandler(this.checkedListBox_SelectedIndexChanged);
                        }

                        // Font rows make two labels in the Font group: a link and a sample that
                        // shows the font in use.
                        if (this.ReportStruct[iLoop].strType == "FontDialog")
                        {
                            Label label11 = new Label();
                            label11.Left = 8;
                            label11.ForeColor = Color.Blue;
                            // The hand cursor, blue text and underline make this label look and
                            // act as a link.
                            label11.Cursor = Cursors.Hand;
                            // Styled as a hyperlink. A click opens the font choice for this row,
                            // and the Name lets the handler find the label.
                            label11.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                // Font entries use a 60-pixel pitch inside the Font group. The
                                // link sits at 17 (0x11) and its sample text at 37 (0x25).
                                label11.Top = 0x11 + ((this.ReportStruct[iLoop].intOrder - 1) * 60);
                            }
                            else
                            {
                                label11.Top = 0x11;
                            }
                            label11.Width = 100;
                            label11.Text = this.ReportStruct[iLoop].strCaption;
                            label11.Tag = this.ReportStruct[iLoop].intTag;
                            // Placed in the Font group, so the Top values above are measured from
                            // inside that box.
                            label11.Parent = this.gBoxFont_1;
                            label11.Click += new EventHandler(this.linklbl_FontClick);
                            // The link is named "linklbl_" plus strValidation and the sample
                            // "lbl_" plus the same validation, so the two labels for one row share
                            // a suffix.
                            label11.Name = "linklbl_" + this.ReportStruct[iLoop].strValidation;
                            Label label12 = new Label();
                            label12.Left = 8;
                            if (this.ReportStruct[iLoop].intOrder > 1)
                            {
                                label12.Top = 0x25 + ((this.ReportStruct[iLoop].intOrder - 1) * 60);
                            }
                            else
                            {
                                label12.Top = 0x25;
                            }
                            // The sample label is 400 wide, which fits inside the 425-wide Font
                            // group.
                            label12.Width = 400;
                            label12.Height = 30;
                            label12.Tag = this.ReportStruct[iLoop].intTag;
                            // The sample shows the raw strOptions text, whether or not it parses
                            // as a font.
                            label12.Text = this.ReportStruct[iLoop].strOptions;
                            // strOptions is read as "name,size,style", for example
                            // "Tahoma,10,Bold". Only the last matching style word is kept, so
                            // "Bold, Italic" gives Italic. The size goes through ToInt32, so
                            // "8.25" throws. The empty catch then keeps the label's default font,
                            // but the text still shows strOptions.
                            string[] strSplit = this.ReportStruct[iLoop].strOptions.Split(new char[] { ',' });
                            // A comma at position 0 or no comma skips parsing; ",10,Bold" is left
                            // unparsed because IndexOf gives 0.
                            if (this.ReportStruct[iLoop].strOptions.IndexOf(",") > 0)
                            {
                                try
                                {
                                    // Regular is the style used when no style word is found in the
                                    // third part.
                                    FontStyle strStyle = FontStyle.Regular;
                                    strStyle = FontStyle.Regular;
                                    // With only "Tahoma,10" there is no third part, so strSplit[2]
                                    // throws and the empty catch leaves the default font.
                                    if (strSplit[2].ToString().IndexOf("Regular") >= 0)
                                    {
                                        strStyle = FontStyle.Regular;
                                    }
                                    if (strSplit[2].ToString().IndexOf("Bold") >= 0)
                                    {
                                        strStyle = FontStyle.Bold;
                                    }
                                    if (strSplit[2].ToString().IndexOf("Italic") >= 0)
                                    {
                                        strStyle = FontStyle.Italic;
                                    }
                                    if (strSplit[2].ToString().IndexOf("Underline") >= 0)
                                    {
                                        strStyle = FontStyle.Underline;
                                    }
                                    if (strSplit[2].ToString().IndexOf("Strikeout") >= 0)
                                    {
                                        strStyle = FontStyle.Strikeout;
                                    }
                                    // The family comes from the first part and the size in points
                                    // from the second, after integer conversion.
                                    label12.Font = new Font(strSplit[0], (float)Convert.ToInt32(strSplit[1]), strStyle);
                                }
                                catch
                                {
                                }
                            }
                            label12.Parent = this.gBoxFont_1;
                            // The sample label is named after the validation too, matching its
                            // link.
                            label12.Name = "lbl_" + this.ReportStruct[iLoop].strValidation;
                        }
                        // Only the input types listed here get a prompt combo; FontDialog rows and
                        // unknown types fall through with none.
                        switch (this.ReportStruct[iLoop].strType)
                        {
                            case "ComboBox":
                            case "RelateComboBox":
                            case "RadioButton":
                            case "TextBox":
                            case "RelateTextEdit":
                            case "RelateFloatEdit":
                            case "RelateIntegerEdit":
                            case "RelateSpinEdit":
                            case "RelateDateEdit":
                            case "CheckedListBox":
                            case "CheckBox":
                                // Every input row outside "Sort By" and "Report Settings" gets a
                                // second combo at Left 310 that says where the option is prompted.
                                // Rows whose own options already are a prompt list are skipped, so
                                // no row gets a second prompt list.
                                if (((this.ReportStruct[iLoop].strNode != "Sort By") && (this.ReportStruct[iLoop].strNode != "Report Settings")) && ((this.ReportStruct[iLoop].strOptions != "Main Selections Page;Advanced Selections Page;Default to;(None)") && (this.ReportStruct[iLoop].strOptions != "Prompt for;Show only on Advanced;Default to")))
                                {

                                    // A drop-down list of four prompt placements, so the user can
                                    // pick only these values.
                                    ComboBox box11 = new ComboBox();
                                    // Left 310 puts it to the right of a default-width input: a
                                    // combo at 105 that is 150 wide ends at 255.
                                    box11.Left = 310;
                                    if (this.ReportStruct[iLoop].intOrder > 1)
                                    {
                                        if (this.ReportStruct[iLoop].strType == "CheckedListBox")
                                        {
                                            // Lines up with the checked list box, which uses the
                                            // 120-pixel pitch.
                                            box11.Top = (this.ReportStruct[iLoop].intOrder - 1) * 120;
                                        }
                                        else
                                        {
                                            box11.Top = 10 + ((this.ReportStruct[iLoop].intOrder - 1) * 0x19);
                                        }
                                    }
                                    else
                                    {
                                        box11.Top = 10;
                                    }
                                    box11.Width = 150;
                                    // The prompt combo's tag is the row's tag + 1000 (0x3e8),
                                    // which keeps it apart from the input it belongs to.
                                    box11.Tag = this.ReportStruct[iLoop].intTag + 0x3e8;
                                    box11.DropDownStyle = ComboBoxStyle.DropDownList;
                                    this.intTabIndex++;
                                    box11.TabIndex = this.intTabIndex;
                                    box11.Parent = this.pnl_ReportDetails;
                                    int intTemp = 0;
                                    // The same four placements that the test above uses to skip
                                    // rows whose own options are this list.
                                    string strTemp = "Main Selections Page;Advanced Selections Page;Default to;(None)";
                                    intEnd = 0;
                                    while (intEnd < strTemp.Length)
                                    {
                                        if (strTemp[intEnd] == ';')
                                        {
                                            box11.Items.Add(strTemp.Substring(intTemp, intEnd - intTemp));
                                            intTemp = intEnd + 1;
                                        }
                                        intEnd++;
                                    }
                                    // The split gives four items, indexed 0 to 3 in the order
                                    // listed.
                                    box11.Items.Add(strTemp.Substring(intTemp, intEnd - intTemp));
                                    try
                                    {
                                        // strPrompt indexes the four placements, and a bad value
                                        // falls back to "Main Selections Page".
                                        box11.SelectedIndex = Convert.ToInt32(this.ReportStruct[iLoop].strPrompt);
                                    }
                                    catch
                                    {
                                        box11.SelectedIndex = 0;
                                    }
                                    if (this.ReportStruct[iLoop].strType == "CheckBox")
                                    {
                                        // These two check boxes are forced to index 2, "Default
                                        // to", and hidden, so the user cannot move their prompt.
                                        if ((this.ReportStruct[iLoop].strCaption == "Categories") || (this.ReportStruct[iLoop].strCaption == "Other Information"))
                                        {
                                            // Index 2 is "Default to" in the list built above.
                                            box11.SelectedIndex = 2;
                                            box11.Visible = false;
                                        }
                                    }
                                    // The handlers are attached after the starting selection, so
                                    // the forced value for the hidden combos is not reported as a
                                    // change.
                                    box11.SelectedIndexChanged += new EventHandler(this.cmb_SelectedIndexChanged);
                                    box11.TextChanged += new EventHandler(this.cmb_TextChanged);
                                }
                                // Types not listed above fall out of the switch here with no
                                // prompt combo.
                                break;
                        }
                    }
                }
                // Column settings rows are collected into cbx_1 whatever node they come from, but
                // only when "Column Selection" is shown. Only "Y" checks an item. cbx_1.Tag ends
                // up holding the tag of the last row added.
                if (((strCurrentNode == "Column Selection") && (this.ReportStruct[iLoop].strNode == "Column Settings")) && ((this.ReportStruct[iLoop].strType == "ColumnSettings") && (strCurrentNode == "Column Selection")))
                {
                    // Items.Add appends at the end, so the new item's index equals i. The third
                    // row added has i = 2.
                    this.cbx_1.Items.Add(this.ReportStruct[iLoop].strCaption);
                    if (this.ReportStruct[iLoop].strSelected == "Y")
                    {
                        // Any strSelected other than exactly "Y", including "y" or blank, leaves
                        // the item unchecked.
                        this.cbx_1.SetItemChecked(i, true);
                    }
                    else
                    {
                        this.cbx_1.SetItemChecked(i, false);
                    }
                    // The list's Tag is overwritten by each row added, so only the last tag
                    // remains.
                    this.cbx_1.Tag = this.ReportStruct[iLoop].intTag;
                    this.cbx_1.SelectedIndexChanged += new EventHandler(this.cbx_SelectedIndexChanged);
                    // i counts only the rows added to cbx_1, not all rows in the loop.
                    i++;
                }
            }
            // The Report Settings page gets a link that opens the column settings.
            if (strCurrentNode == "Report Settings")
            {
                // This link is added after the loop, so it appears on Report Settings even when no
                // row belongs to that section.
                Label label13 = new Label();
                label13.Top = 15;
                label13.Left = 8;
                label13.Width = 200;
                label13.Cursor = Cursors.Hand;
                label13.ForeColor = Color.Blue;
                label13.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
                label13.Text = "Click here for Column Settings";
                // Parented to the Column Settings group, so Top 15 sits inside the 40-pixel box.
                label13.Parent = this.gBoxSetting_1;
                // ColSettingsClick runs when the link is clicked; the label carries no tag.
                label13.Click += new EventHandler(this.ColSettingsClick);
            }
            // EndUpdate on the tree list runs only after every control has been built.
            this.tvw_ReportDetails.EndUpdate();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Holds the Orientation group; radio buttons are parented to it, which makes them act as
        /// one exclusive set. It is replaced on every call.
        /// </summary>
        private GroupBox gBox_Orientation;
        /// <summary>
        /// Holds the Font group, where each font row puts its link and sample labels.
        /// </summary>
        private GroupBox gBoxFont_1;
        /// <summary>
        /// Holds the Column Settings group, which on Report Settings holds the link that opens the
        /// column settings.
        /// </summary>
        private GroupBox gBoxSetting_1;
    }
}
