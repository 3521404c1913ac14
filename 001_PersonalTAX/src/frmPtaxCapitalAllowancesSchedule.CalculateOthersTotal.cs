/*
 * Totals the cost-centre grid rows by asset type (Plant, Building, Other) into personal-use
 * add-back, balancing allowance, wear-and-tear and balancing-charge sums, then writes them to the
 * form's text boxes. It also derives an apportionment figure for each category from those boxes
 * and the percentage in txt_Apportionment. The form's dbl* fields and its text boxes are the
 * shared state. CalculateOthersTotal runs whenever the apportionment text changes. SummaryReport
 * only reads the text boxes, so it reflects whatever CalculateOthersTotal last wrote. MakeReadOnly
 * and Dispose handle the form's locked state and cleanup.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion


namespace Personal_TAX
{
	public partial class frmPtaxCapitalAllowancesSchedule : frm_Master
    {
        #region Methods
        /// <summary>
        /// Rebuilds every category total from scratch on each call, so calling it repeatedly never
        /// double-counts. It then recomputes apportionment from the freshly written text boxes. The
        /// text-box writes must happen before the apportionment block, because that block reads its
        /// inputs back from the boxes rather than from the fields.
        /// </summary>
        private void CalculateOthersTotal()
        {
            // Marks the form as modified even when no value actually changes.
            boolChanged = true;
            int intRow = 0;
            // All accumulators are zeroed here because the loop below only adds with +=; leftover
            // values from an earlier call would otherwise be summed again.
            dblPAddBackPlant = 0;
            dblPAddBackBuilding = 0;
            dblPAddBackOther = 0;
            dblPAddBackTotal = 0;

            dblBalAllowBuilding = 0;
            dblBalAllowOther = 0;
            dblBalAllowPlant = 0;
            dblBalAllowTotal = 0;

            dblWearTearPlant = 0;
            dblWearTearBuilding = 0;
            dblWearTearOther = 0;
            dblWearTearTotal = 0;

            dblApportionment = 0;
            dblApportionmentPlant = 0;
            dblApportionmentBuilding = 0;
            dblApportionmentOther = 0;
            dblApportionmentTotal = 0;

            dblBalChgAllowBuilding = 0;
            dblBalChgAllowOther = 0;
            dblBalChgAllowPlant = 0;
            dblBalChgAllowTotal = 0;
            // The bound stops one short of RowCount, so the row at index RowCount - 1 is not
            // summed.
            for (intRow = 0; intRow < gvw_CostCentre.RowCount - 1; intRow++)
            {
                // The asset type is trimmed and compared case-sensitively. A row whose type is not
                // exactly Plant, Building or Other adds nothing to any total.
                if (gvw_CostCentre.GetRowCellValue(intRow, col_AssetType).ToString().Trim() == "Plant")
                {
                    // Only a positive balancing charge takes this branch. A zero or negative
                    // charge falls to the else branch, which leaves the balancing-charge sum
                    // untouched and adds the add-back unreduced.
                    if (SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) > 0)
                    {
                        // Reduces the charge by its add-back percentage. For example, a charge of
                        // 1000 at 20 percent adds 1000 - (1000 / 100) * 20 = 800.
                        dblBalChgAllowPlant += SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));

                        // Subtracts the same percentage share of the balancing charge from the
                        // personal-use add-back. With add-back 300, charge 1000 and 20 percent,
                        // this adds 300 - 200 = 100.
                        dblPAddBackPlant += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));
                        dblBalAllowPlant += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearPlant += SetDoubleValue(GetCellValue(intRow, col_WT));
                    }
                    else
                    {
                        dblPAddBackPlant += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback));
                        dblBalAllowPlant += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearPlant += SetDoubleValue(GetCellValue(intRow, col_WT));
                    }
                }
                // Same two-branch accumulation as for Plant, feeding the Building fields.
                if (gvw_CostCentre.GetRowCellValue(intRow, col_AssetType).ToString().Trim() == "Building")
                {
                    if (SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) > 0)
                    {
                        dblBalChgAllowBuilding += SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));

                        dblPAddBackBuilding += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));
                        dblBalAllowBuilding += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearBuilding += SetDoubleValue(GetCellValue(intRow, col_WT));
                    }
                    else
                    {
                        dblPAddBackBuilding += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback));
                        dblBalAllowBuilding += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearBuilding += SetDoubleValue(GetCellValue(intRow, col_WT));

                    }
                }
                // Same two-branch accumulation as for Plant, feeding the Other fields.
                if (gvw_CostCentre.GetRowCellValue(intRow, col_AssetType).ToString().Trim() == "Other")
                {
                    if (SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) > 0)
                    {
                        dblBalChgAllowOther += SetDoubleValue(GetCellValue(intRow, col_BalancingCharges)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));
                        dblPAddBackOther += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback)) - ((SetDoubleValue(GetCellValue(intRow, col_BalancingCharges))) / 100) * (SetDoubleValue(GetCellValue(intRow, col_PercentageAddBack)));
                        dblBalAllowOther += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearOther += SetDoubleValue(GetCellValue(intRow, col_WT));
                    }
                    else
                    {
                        dblPAddBackOther += SetDoubleValue(GetCellValue(intRow, col_PersonalUseAddback));
                        dblBalAllowOther += SetDoubleValue(GetCellValue(intRow, col_Balancingallowances));
                        dblWearTearOther += SetDoubleValue(GetCellValue(intRow, col_WT));

                    }
                }
            }
            // Category sums are combined only after the loop, so each total always equals the sum
            // of its three parts.
            dblPAddBackTotal = dblPAddBackPlant + dblPAddBackBuilding + dblPAddBackOther;
            dblBalAllowTotal = dblBalAllowPlant + dblBalAllowBuilding + dblBalAllowOther;
            dblWearTearTotal = dblWearTearPlant + dblWearTearBuilding + dblWearTearOther;
            dblBalChgAllowTotal = dblBalChgAllowPlant + dblBalChgAllowBuilding + dblBalChgAllowOther;

            // These boxes are written before the apportionment step because that step reads its
            // inputs back out of them.
            txt_PAddbackPlant.EditValue = dblPAddBackPlant;
            txt_PAddbackBuilding.EditValue = dblPAddBackBuilding;
            txt_PAddbackOther.EditValue = dblPAddBackOther;

            txt_BalAllowPlant.EditValue = dblBalAllowPlant;
            txt_BalAllowBuilding.EditValue = dblBalAllowBuilding;
            txt_BalAllowOther.EditValue = dblBalAllowOther;

            txt_WearTearPlant.EditValue = dblWearTearPlant;
            txt_WearTearBuilding.EditValue = dblWearTearBuilding;
            txt_WearTearOther.EditValue = dblWearTearOther;
            ///************************* Aportionmemt*****************
            dblApportionment = SetDoubleValue(txt_Apportionment.EditValue);

            // Apportionment starts from wear and tear plus balancing allowance, less add-back, and
            // is floored at zero. For example, WT 5000 + allowance 1000 - add-back 2000 gives
            // 4000. If the add-back were 7000, the result would be 0.
            if (SetDoubleValue(txt_WearTearPlant.EditValue) + SetDoubleValue(txt_BalAllowPlant.EditValue) > SetDoubleValue(txt_PAddbackPlant.EditValue))
            {
                txt_ApportionmentPlant.EditValue = SetDoubleValue(txt_WearTearPlant.EditValue) + SetDoubleValue(txt_BalAllowPlant.EditValue) - SetDoubleValue(txt_PAddbackPlant.EditValue);
            }
            else
            {
                txt_ApportionmentPlant.EditValue = 0;
            }
            // Same floor-at-zero difference for Building.
            if (SetDoubleValue(txt_WearTearBuilding.EditValue) + SetDoubleValue(txt_BalAllowBuilding.EditValue) > SetDoubleValue(txt_PAddbackBuilding.EditValue))
            {
                txt_ApportionmentBuilding.EditValue = SetDoubleValue(txt_WearTearBuilding.EditValue) + SetDoubleValue(txt_BalAllowBuilding.EditValue) - SetDoubleValue(txt_PAddbackBuilding.EditValue);
            }
            else
            {
                txt_ApportionmentBuilding.EditValue = 0;
            }
            // Same floor-at-zero difference for Other.
            if (SetDoubleValue(txt_WearTearOther.EditValue) + SetDoubleValue(txt_BalAllowOther.EditValue) > SetDoubleValue(txt_PAddbackOther.EditValue))
            {
                txt_ApportionmentOther.EditValue = SetDoubleValue(txt_WearTearOther.EditValue) + SetDoubleValue(txt_BalAllowOther.EditValue) - SetDoubleValue(txt_PAddbackOther.EditValue);
            }
            else
            {
                txt_ApportionmentOther.EditValue = 0;
            }

            // Only a positive difference is scaled by the apportionment percentage. Continuing the
            // Plant example, 4000 at 25 percent becomes (4000 / 100) * 25 = 1000. A zero stays
            // zero.
            if (SetDoubleValue(txt_ApportionmentPlant.EditValue) > 0)
            {
                txt_ApportionmentPlant.EditValue = (SetDoubleValue(txt_ApportionmentPlant.EditValue) / 100) * dblApportionment;
            }
            if (SetDoubleValue(txt_ApportionmentBuilding.EditValue) > 0)
            {
                txt_ApportionmentBuilding.EditValue = (SetDoubleValue(txt_ApportionmentBuilding.EditValue) / 100) * dblApportionment;
            }
            if (SetDoubleValue(txt_ApportionmentOther.EditValue) > 0)
            {
                txt_ApportionmentOther.EditValue = (SetDoubleValue(txt_ApportionmentOther.EditValue) / 100) * dblApportionment;
            }
            // These fields are read from the boxes' Text, while the total on the last line is read
            // from EditValue.
            dblApportionmentPlant = SetDoubleValue(txt_ApportionmentPlant.Text);
            dblApportionmentBuilding = SetDoubleValue(txt_ApportionmentBuilding.Text);
            dblApportionmentOther = SetDoubleValue(txt_ApportionmentOther.Text);
            dblApportionmentTotal = dblApportionmentPlant + dblApportionmentBuilding + dblApportionmentOther;
            txt_PAddbackTotal.EditValue = dblPAddBackTotal;
            txt_BalAllowTotal.EditValue = dblBalAllowTotal;
            txt_WearTearTotal.EditValue = dblWearTearTotal;

            // The apportionment total is summed from the three boxes' edit values, not from
            // dblApportionmentTotal.
            txt_ApportionmentTotal.EditValue = SetDoubleValue(txt_ApportionmentPlant.EditValue) + SetDoubleValue(txt_ApportionmentBuilding.EditValue) + SetDoubleValue(txt_ApportionmentOther.EditValue);

        }
        #endregion

        /// <summary>
        /// Fires on every change to the apportionment text, so the whole grid is re-totalled on
        /// each keystroke.
        /// </summary>
        private void txt_Apportionment_TextChanged(object sender, EventArgs e)
        {
            CalculateOthersTotal();
        }

        /// <summary>
        /// Locks the form for viewing. The detail panel, grid and delete button are disabled, and
        /// the save button is relabelled with an ampersand so C becomes its access key.
        /// </summary>
        public void MakeReadOnly()
        {
            panel2.Enabled = false;
            grd_CostCentreBudget.Enabled = false;

            btnDelete.Enabled = false;
            btnSave.Caption = "&Close";

        }


        /// <summary>
        /// Draws a header line of column titles, followed by four labelled rows of figures, into
        /// rp. Every figure comes from the text boxes that CalculateOthersTotal fills. The column
        /// order on the report is Building, Plant, Other, Total, which differs from the Plant-first
        /// order used on the form.
        /// </summary>
        private void SummaryReport(ReportDividends rp)
        {
            #region local and report variables
            // h is added into x to step across columns, so it serves as the spacing for the next
            // column. Its starting value of 180 places the first header at x = 0 + 180 + 60 = 240.
            int x = 0, y = 0, w = 0, h = 180;

            string myval = "";
            #endregion

            // A box drawn at y 40 sits just above the column titles, which are written at y 50.
            rp.DrawBox(10, 40, 1050, 10);

            myval = "Building";
            x = x + h + 60;
            y = 50;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Bold", "", 10);

            myval = "Plant";
            // Each later column advances x by 100 + 40, giving title positions 240, 380, 520 and
            // 660.
            x = x + h + 40;
            y = 50;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Bold", "", 10);

            myval = "Other";
            x = x + h + 40;
            y = 50;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Bold", "", 10);
            myval = "Total";
            x = x + h + 40;
            y = 50;
            w = 80;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Bold", "", 10);

            // With y still 50, this second box lands at y 80, between the titles and the first
            // data row at 100.
            rp.DrawBox(10, y + 30, 1050, 10);

            myval = "Less Personal Use Add back";
            x = 10;
            y = 100;
            w = 80;
            h = 200;

            // Row labels sit at x 10 with a step of 200, so the first figure lands at 10 + 200 +
            // 30 = 240, aligned under the Building title.
            rp.WriteText(x, y, w, y + 20, h, myval, "Left", "Tahoma", "Bold", "", 10);

            // The format adds group separators and always shows two decimals and at least one
            // integer digit. For example, 1234.5 prints as 1,234.50 and 0 as 0.00.
            myval = SetDoubleValue(txt_PAddbackBuilding.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 30;
            y = 100;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_PAddbackPlant.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            y = 100;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_PAddbackOther.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            y = 100;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_PAddbackTotal.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            y = 100;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            // Moving y down 20 starts the next row. The footer height is raised to match after
            // each row, so it grows 120, 140, 160, 180 and ends just below the last row.
            y = y + 20;

            rp.ReportFooter.Height = y;

            // The balancing allowance row repeats the add-back row's column layout, 240, 380, 520
            // and 660, at the new y.
            myval = "Add Balancing Allowances";
            x = 10;
            w = 80;
            h = 200;

            rp.WriteText(x, y, w, y + 20, h, myval, "Left", "Tahoma", "Bold", "", 10);

            myval = SetDoubleValue(txt_BalAllowBuilding.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 30;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_BalAllowPlant.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_BalAllowOther.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_BalAllowTotal.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            y = y + 20;

            rp.ReportFooter.Height = y;

            // The wear-and-tear row uses the same column positions one row lower.
            myval = "Wear & Tear allowed";
            x = 10;
            w = 80;
            h = 200;

            rp.WriteText(x, y, w, y + 20, h, myval, "Left", "Tahoma", "Bold", "", 10);

            myval = SetDoubleValue(txt_WearTearBuilding.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 30;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_WearTearPlant.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_WearTearOther.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_WearTearTotal.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            y = y + 20;

            rp.ReportFooter.Height = y;

            // The apportionment row uses the same layout. Its Total cell shows
            // txt_ApportionmentTotal, the sum of the three scaled category figures.
            myval = "Apportionment";
            x = 10;
            w = 80;
            h = 200;

            rp.WriteText(x, y, w, y + 20, h, myval, "Left", "Tahoma", "Bold", "", 10);

            myval = SetDoubleValue(txt_ApportionmentBuilding.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 30;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_ApportionmentPlant.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_ApportionmentOther.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            myval = SetDoubleValue(txt_ApportionmentTotal.EditValue).ToString("#,###,###,###0.00");
            x = x + h + 40;
            w = 100;
            h = 100;

            rp.WriteText(x, y, w, y + 20, h, myval, "Right", "Tahoma", "Regular", "", 8);

            y = y + 20;

            rp.ReportFooter.Height = y;



        }


        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose (disposing true),
        /// then lets the base form release its own resources.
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
