/*
 * Derives the calculated columns of one row in the gvw_CostCentre grid from that row's other
 * cells, and adds key filtering for amount editors, SqlCommand parameter helpers, close-time save
 * handling and a row check over dtblNomLedger. Calculate, Calculate1 and Calculate2 read cells
 * through GetCellValue into form-level fields such as dblOpeningTWDV and dblRate, so the values
 * from the last call stay in those fields afterwards. They write the results back with
 * SetRowCellValue and then call CalculateOthersTotal. Most of these writes are wrapped in a detach
 * and reattach of gvw_CostCentre_CellValueChanged, so the grid's own change event does not fire
 * again for values the code sets itself.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PT_WinDataLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using DevExpress.Data;

namespace Personal_TAX
{
    public partial class frmPtaxCapitalAllowancesSchedule :frm_Master 
    {

        /// <summary>
        /// Recomputes Balancingallowances, BalancingCharges, WT and ClosingTWDV for one row,
        /// working out WT from Rate. Calculate1 does the same but takes WT as it already stands in
        /// the cell.
        /// </summary>
        private void Calculate(int intFocuseRow, string strColumnName)
        {
           

            // GetCellValue returns "" for a null or DBNull cell, so each blank input becomes 0 in
            // its field rather than going through SetDoubleValue.
            if (GetCellValue(intFocuseRow, col_OpeningTWDV) == "")
            {
                dblOpeningTWDV = 0;
            }
            else
            {
                dblOpeningTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
            }

            if (GetCellValue(intFocuseRow, col_Additions) == "")
            {
                dblAdditions = 0;
            }
            else
            {
                dblAdditions = SetDoubleValue(GetCellValue(intFocuseRow, col_Additions));
            }

            if (GetCellValue(intFocuseRow, col_Disposals) == "")
            {
                dblDisposals = 0;
            }
            else
            {
                dblDisposals = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals));
            }

            if (GetCellValue(intFocuseRow, col_Rate) == "")
            {
                dblRate = 0;
            }
            else
            {
                dblRate = SetDoubleValue(GetCellValue(intFocuseRow, col_Rate));
            }

            // For a blank Method or "Straight Line", WT is based on OriginalValue. For any other
            // method it is based on OpeningTWDV, falling back to OriginalValue only when
            // OpeningTWDV is blank.
            if (GetCellValue(intFocuseRow, col_Method) == "" || GetCellValue(intFocuseRow, col_Method) == "Straight Line")
            {
                if (GetCellValue(intFocuseRow, col_OriginalValue) == "")
                {
                    dblOriginalValue = 0;
                }
                else
                {
                    dblOriginalValue = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue));
                }
            }
            else
            {
                if (GetCellValue(intFocuseRow, col_OpeningTWDV) == "")
                {
                    dblOriginalValue = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue));
                }
                else
                {
                    dblOriginalValue = SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                }
            }

            if (GetCellValue(intFocuseRow, col_BalancingCharges) == "")
            {
                dblBalancingChargesTWDV = 0;
            }
            else
            {
                dblBalancingChargesTWDV = SetDoubleValue( GetCellValue(intFocuseRow, col_BalancingCharges));
            }

          

            // Exactly one of four branches sets the balancing pair, and each branch starts both
            // values from 0. With OpeningTWDV above 0, the pair depends on how OpeningTWDV
            // compares with Disposals. With no opening value, it depends on how OriginalValue
            // compares with Disposals.
            if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0)
            {
                // Disposals below the opening value leave a balancing allowance. For example,
                // OpeningTWDV 1000 and Disposals 600 give Balancingallowances 400 and
                // BalancingCharges 0.
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblBalancingChargesTWDV = 0;
                    dblBalancingallowances = 0;
                    dblBalancingallowances = SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) - SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals));
                    // The handler is detached so these two writes do not raise
                    // gvw_CostCentre_CellValueChanged while the row is still being recalculated.
                    // It is reattached straight after.
                    gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                    gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                }
                else
                {
                    dblBalancingallowances = 0;
                    dblBalancingChargesTWDV = 0;
                    // Disposals at or above the opening value give a charge equal to the smaller
                    // of OriginalValue and Disposals, minus OpeningTWDV. For example, opening 500,
                    // disposals 800 and original 1000 give 800 - 500 = 300. With original 700
                    // instead, the charge is 700 - 500 = 200.
                    if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                    {
                        if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                        {
                            dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                        }
                        else
                        {
                            dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                        }
                    }
                    gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                    gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);

                }
            }
            else if (SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) > SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
            {
                // No opening value, but disposals below the original value. The charge is then
                // Disposals minus OpeningTWDV, which for an opening value of 0 equals Disposals.
                dblBalancingChargesTWDV = 0;
                dblBalancingallowances = 0;
                dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            }
            else
            {
                // The remaining case: no opening value, and disposals not below the original
                // value. The charge is min(OriginalValue, Disposals) - OpeningTWDV. With every
                // amount at 0, it works out to 0.
                dblBalancingallowances = 0;
                dblBalancingChargesTWDV = 0;
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                }
                else
                {
                    dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                }
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);

            }

            double dblWTPhase1 = 0;
            double dblClosingTWDVPhase1 = 0;
            double dblAdditionWT = 0;

            // The closing base is opening plus additions, minus min(OriginalValue, Disposals),
            // plus the charge, minus the allowance. So a disposal is never taken out for more than
            // the original value.
            if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
            {
                dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) + dblBalancingChargesTWDV - dblBalancingallowances;
            }
            else
            {
                dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - dblDisposals + dblBalancingChargesTWDV - dblBalancingallowances;
            }
            // WT is Rate percent of dblOriginalValue. For example, an original of 10000 at Rate 20
            // gives 2000.
            dblWTPhase1 = dblOriginalValue / 100 * dblRate ;
            // WT on the existing value is capped at the opening value. For example, with opening
            // 1500, the 2000 above drops to 1500. With opening 6000, it stays at 2000.
            if (dblOpeningTWDV < dblWTPhase1)
            {
                dblWTPhase1 = dblOpeningTWDV;
            }
            // Additions earn their own Rate percent on top. For example, additions of 1000 at 20
            // add 200. With opening 6000 this gives WT 2200 and closing 6000 + 1000 - 2200 = 4800.
            if (dblAdditions > 0)
            {
                dblAdditionWT = dblAdditions / 100 * dblRate;
                dblWTPhase1 = dblWTPhase1 + dblAdditionWT;
            }
            dblClosingTWDVPhase1 = dblClosingTWDVPhase1 - dblWTPhase1;
            // WT is only written when Rate is above 0, so a zero rate leaves any existing WT cell
            // as it is. This write and the ClosingTWDV writes below are made with the handler
            // attached, so they do raise gvw_CostCentre_CellValueChanged.
            if(dblRate >0)
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_WT, dblWTPhase1);

            // A closing value of 0 or below is stored as 0d.
            if (dblClosingTWDVPhase1 > 0)
            {
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, dblClosingTWDVPhase1);
            }
            else
            {
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, 0d);
            }

            // When the row has disposals, WT and ClosingTWDV are worked out again and override the
            // values written above. WT becomes only the additions share, and nothing is taken on
            // the existing value.
            if (dblDisposals > 0)
            {
                dblWTPhase1 = 0;
                dblClosingTWDVPhase1 = 0;
                dblAdditionWT = 0;
                if (dblAdditions > 0)
                {
                    dblAdditionWT = dblAdditions / 100 * dblRate;
                    dblWTPhase1 = dblWTPhase1 + dblAdditionWT;
                }
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_WT, dblWTPhase1);

               
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) + dblBalancingChargesTWDV - dblBalancingallowances;
                }
                else
                {
                    dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - dblDisposals + dblBalancingChargesTWDV - dblBalancingallowances;
                }
                dblClosingTWDVPhase1 = dblClosingTWDVPhase1 - dblWTPhase1;
                // Without additions, a row with disposals always closes at 0. With additions, the
                // recomputed closing value is written as it is, even when it is negative.
                if (dblAdditions > 0)
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, dblClosingTWDVPhase1);
                else
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, 0d);
                // The handler stays detached across the WT and ClosingTWDV writes in this block
                // and is only restored here.
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            }

            // Runs after all writes to the row, so it sees the updated cells.
            CalculateOthersTotal();
        }


        /// <summary>
        /// Same balancing and closing logic as Calculate, but WT comes from the row's existing WT
        /// cell instead of being derived from Rate. dblOriginalValue and the Method column are not
        /// used.
        /// </summary>
        private void Calculate1(int intFocuseRow)
        {
           
            if (GetCellValue(intFocuseRow, col_OpeningTWDV) == "")
            {
                dblOpeningTWDV = 0;
            }
            else
            {
                dblOpeningTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
            }

            if (GetCellValue(intFocuseRow, col_Additions) == "")
            {
                dblAdditions = 0;
            }
            else
            {
                dblAdditions = SetDoubleValue(GetCellValue(intFocuseRow, col_Additions));
            }

            if (GetCellValue(intFocuseRow, col_Disposals) == "")
            {
                dblDisposals = 0;
            }
            else
            {
                dblDisposals = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals));
            }

           

            // Same four-way choice of Balancingallowances and BalancingCharges as in Calculate,
            // written with the handler detached.
            if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0)
            {
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblBalancingChargesTWDV = 0;
                    dblBalancingallowances = 0;
                    dblBalancingallowances = SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) - SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals));
                    gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                    gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                }
                else
                {
                    dblBalancingallowances = 0;
                    dblBalancingChargesTWDV = 0;
                    if (SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                    {
                        if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                        {
                            dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                        }
                        else
                        {
                            dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                        }
                    }
                    gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                    gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);

                }
            }
            else if (SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) > 0 && SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) > SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
            {
                dblBalancingChargesTWDV = 0;
                dblBalancingallowances = 0;
                dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            }
            else
            {
                dblBalancingallowances = 0;
                dblBalancingChargesTWDV = 0;
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                }
                else
                {
                    dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)) - SetDoubleValue(GetCellValue(intFocuseRow, col_OpeningTWDV));
                }
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_Balancingallowances, dblBalancingallowances);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_BalancingCharges, dblBalancingChargesTWDV);
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);

            }

            // Rate is read only after the balancing cells are written. It is needed only for the
            // additions share in the disposals block below.
            if (GetCellValue(intFocuseRow, col_Rate) == "")
            {
                dblRate = 0;
            }
            else
            {
                dblRate = SetDoubleValue(GetCellValue(intFocuseRow, col_Rate));
            }

            // This reads back the BalancingCharges value the branches above have just written to
            // the cell.
            if (GetCellValue(intFocuseRow, col_BalancingCharges) == "")
            {
                dblBalancingChargesTWDV = 0;
            }
            else
            {
                dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_BalancingCharges));
            }


            // The user's WT value is taken as it stands. For example, opening 5000, additions
            // 1000, no disposals and WT 1500 give a closing value of 4500.
            if (GetCellValue(intFocuseRow, col_WT) == "")
            {
                dblWT = 0;
            }
            else
            {
                dblWT = SetDoubleValue(GetCellValue(intFocuseRow, col_WT));
            }

            double dblClosingTWDVPhase1 = 0;

            if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
            {
                dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) + dblBalancingChargesTWDV - dblBalancingallowances;
            }
            else
            {
                dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - dblDisposals + dblBalancingChargesTWDV - dblBalancingallowances;
            }
            // As in Calculate, the full WT is taken off before the closing value is clamped at 0.
            dblClosingTWDVPhase1 = dblClosingTWDVPhase1 - dblWT;

            if (dblClosingTWDVPhase1 > 0)
            {
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, dblClosingTWDVPhase1);
            }
            else
            {
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, 0d);
            }

            // With disposals, the cell's WT is replaced by the additions share alone, exactly as
            // in Calculate. This overwrites whatever WT the user had entered.
            if (dblDisposals > 0)
            {
                double dblWTPhase1 = 0;
                dblClosingTWDVPhase1 = 0;
                double dblAdditionWT = 0;
                if (dblAdditions > 0)
                {
                    dblAdditionWT = dblAdditions / 100 * dblRate;
                    dblWTPhase1 = dblWTPhase1 + dblAdditionWT;
                }
                gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                gvw_CostCentre.SetRowCellValue(intFocuseRow, col_WT, dblWTPhase1);

               
                if (SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) <= SetDoubleValue(GetCellValue(intFocuseRow, col_Disposals)))
                {
                    dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - SetDoubleValue(GetCellValue(intFocuseRow, col_OriginalValue)) + dblBalancingChargesTWDV - dblBalancingallowances;
                }
                else
                {
                    dblClosingTWDVPhase1 = dblOpeningTWDV + dblAdditions - dblDisposals + dblBalancingChargesTWDV - dblBalancingallowances;
                }
                dblClosingTWDVPhase1 = dblClosingTWDVPhase1 - dblWTPhase1;
                if (dblAdditions > 0)
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, dblClosingTWDVPhase1);
                else
                    gvw_CostCentre.SetRowCellValue(intFocuseRow, col_ClosingTWDV, 0d);
                gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            }

            CalculateOthersTotal();

        }

        /// <summary>
        /// Sets PersonalUseAddback to PercentageAddBack percent of WT plus BalancingCharges plus
        /// Balancingallowances. Only amounts above 0 are counted, so a negative charge adds
        /// nothing.
        /// </summary>
        private void Calculate2(int intFocuseRow)
        {
            if (GetCellValue(intFocuseRow, col_BalancingCharges) == "")
            {
                dblBalancingChargesTWDV = 0;
            }
            else
            {
                dblBalancingChargesTWDV = SetDoubleValue(GetCellValue(intFocuseRow, col_BalancingCharges));
            }

            if (GetCellValue(intFocuseRow, col_Balancingallowances) == "")
            {
                dblBalancingallowances = 0;
            }
            else
            {
                dblBalancingallowances = SetDoubleValue(GetCellValue(intFocuseRow, col_Balancingallowances));
            }

            if (GetCellValue(intFocuseRow, col_PercentageAddBack) == "")
            {
                dblPercentAgeAddBack = 0;
            }
            else
            {
                dblPercentAgeAddBack = SetDoubleValue(GetCellValue(intFocuseRow, col_PercentageAddBack));
            }

            if (GetCellValue(intFocuseRow, col_WT) == "")
            {
                dblWT = 0;
            }
            else
            {
                dblWT = SetDoubleValue(GetCellValue(intFocuseRow, col_WT));
            }

            double dblPersonalUseAddback = 0;

            // For example, WT 2000, charges 0, allowances 400 and PercentageAddBack 25 give 500 +
            // 0 + 100 = 600.
            if (dblWT > 0)
            {
                dblPersonalUseAddback = dblWT / 100 * dblPercentAgeAddBack;
            }

            if (dblBalancingChargesTWDV > 0)
            {
                dblPersonalUseAddback = dblPersonalUseAddback + dblBalancingChargesTWDV / 100 * dblPercentAgeAddBack;
            }

            if (dblBalancingallowances > 0)
            {
                dblPersonalUseAddback = dblPersonalUseAddback + dblBalancingallowances / 100 * dblPercentAgeAddBack;
            }

            // This write is made with the handler attached, so it raises
            // gvw_CostCentre_CellValueChanged.
            gvw_CostCentre.SetRowCellValue(intFocuseRow, col_PersonalUseAddback, dblPersonalUseAddback);

            CalculateOthersTotal();

        }

        /// <summary>
        /// A KeyPress filter for the active grid editor. It sets e.Handled to true to reject a key,
        /// and false to let it through. strString is the editor text before the pressed key is
        /// applied.
        /// </summary>
        private void MaskDecimal(KeyPressEventArgs e)
        {
            string strString = "";
            try
            {
                // If the text cannot be read, for example when no editor is active, the empty
                // string is used and the checks below treat the cell as empty.
                strString = gvw_CostCentre.ActiveEditor.Text;
            }
            catch { }

            // A '.' cannot be the first character typed into an empty editor.
            if (e.KeyChar == '.' && strString.Length == 0)
            {
                e.Handled = true;
                return;
            }
            int intScale = 2;
            int dotpos = 0;

            int dotPosition = strString.IndexOf('.', 0, strString.Length);

            // intScale is 2, so this check only applies when at least two characters follow the
            // first '.'. dotpos is still 0 at this point, so the last test holds only when the
            // text starts with '.'. For example, ".25" blocks another digit, but "1.25" does not.
            // Text of "0.00" and backspace (char 8) are always exempt.
            if (dotPosition >= 0 && ((dotPosition + intScale) < strString.Length))
            {
                if (strString != "0.00" && e.KeyChar != (char)8 && dotpos > dotPosition - 1)
                {
                    e.Handled = true;
                    return;
                }
            }
            // Only digits, '.', backspace and '-' can get past this point. Every other key is
            // rejected at the end.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    dotpos = strString.IndexOf('.', 0, strString.Length);
                }

                if (e.KeyChar == '-')
                {
                    
                    // A second minus sign is rejected when the text already begins with '-'.
                    // Otherwise '-' is allowed.
                    if (strString.IndexOf('-', 0, strString.Length) == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                       strString="";
                    }
                }
                
                    e.Handled = false;
                return;
               
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Returns a cell as a string, with "" standing for no value, so callers can test for blank
        /// with == "".
        /// </summary>
        private string GetCellValue(int intRowIndex, GridColumn Column)
        {
            // When the view has no focused row, every lookup returns "". This applies even if
            // intRowIndex itself is a valid row.
            if (gvw_CostCentre.FocusedRowHandle < 0)
            {
                return "";
            }
            if (gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null)
            {
                return "";
            }

            // A DBNull cell value gives "" from ToString, so DBNull is also reported as blank.
            return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
        }

        /// <summary>
        /// Amount cells reject '-' outright, so a negative amount cannot be typed. All other keys
        /// go through the MaskDecimal rules.
        /// </summary>
        private void repAmountEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled=true;
                return;
            }
            MaskDecimal(e);
        }

        #region SaveMethods

        /// <summary>
        /// Each helper adds a parameter named strParameterName to objCmd. Adding the same name
        /// twice to one command would leave two parameters with that name.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            // A date whose Year is 1, such as default(DateTime), is sent as NULL. Any other date
            // is sent as given.
            objCmd.Parameters[strParameterName].Value = dtValue.Year>1 ? dtValue : Convert.DBNull;
        }

        /// <summary>
        /// A null string is sent as "", and other strings are trimmed. So a string of only spaces
        /// is also sent as "", and NULL is never sent.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue = strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
            }
        }

        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// The double is stored under SqlDbType.Decimal. Its conversion to SQL decimal happens when
        /// the command runs, with no precision or scale set here.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }
        #endregion




        #region Form Events

       


        /// <summary>
        /// On close, offers to save unsaved changes. The close is cancelled if the save fails or
        /// the user picks Cancel. Choosing No closes without saving.
        /// </summary>
        private void frmPtaxCapitalAllowancesSchedule_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rows with these status values, or that are checked out, are closed without a save
            // prompt, whatever boolChanged holds.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus=="Yes")
            {
                boolChanged = false;
            }
            // Ends any open cell edit before the prompt, so the value being typed counts as part
            // of the grid.
            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.CloseEditor();
            }
            if (boolChanged)
            {
                DialogResult msgDialogResult = RelateMessage.MsgSaveChanges();
                if (msgDialogResult == DialogResult.Yes)
                {
                    gvw_CostCentre.PostEditor();
                    // If SaveData returns false, the editor is reopened when the grid has focus,
                    // and the close is cancelled so the user can correct the row.
                    if (SaveData() == false)
                    {
                        if (grd_CostCentreBudget.IsFocused)
                        {

                            this.grd_CostCentreBudget.KeyboardFocusView.ShowEditor();

                        }
                        e.Cancel = true;
                        return;
                    }
                    else
                        DialogResult = DialogResult.OK;
                }
                else if (msgDialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Reached only when the close goes ahead. The table is disposed, and the form's size
            // and position are saved through SaveFrmDimensions.
            dtblNomLedger.Dispose();

            
            SaveFrmDimensions objSaveFrmDimensions = new SaveFrmDimensions();

            objSaveFrmDimensions.SaveParameters(this);
        }


        /// <summary>
        /// Returns false only when the user declines to save after being told that a row with data
        /// has a blank AssetType. In every other case it returns true.
        /// </summary>
        private bool IsValidData()
        {


            foreach (DataRow dr in dtblNomLedger.Rows)
            {
                // The outer test picks rows with any non-null value, including WT. The inner test
                // then skips rows whose values are all "0" or blank. WT is not part of the inner
                // test, so a row with only WT filled in is never flagged.
                if ((dr["AssetType"] != System.DBNull.Value && Convert.ToString(dr["AssetType"]) != "") ||
                     dr["OpeningTWDV"] != System.DBNull.Value ||
                     dr["Additions"] != System.DBNull.Value ||
                     dr["Disposals"] != System.DBNull.Value ||
                     dr["Balancingallowances"] != System.DBNull.Value ||
                     dr["BalancingCharges"] != System.DBNull.Value || 
                     dr["Rate"] != System.DBNull.Value || 
                
                     dr["WT"] != System.DBNull.Value ||
                     dr["ClosingTWDV"] != System.DBNull.Value)
                {

                    if ((dr["AssetType"] != System.DBNull.Value && Convert.ToString(dr["AssetType"]) != "") ||
                     (dr["OpeningTWDV"].ToString() != "0" && dr["OpeningTWDV"].ToString() != "") ||
                     (dr["Additions"].ToString() != "0" && dr["Additions"].ToString() != "") ||
                     (dr["Disposals"].ToString() != "0" && dr["Disposals"].ToString() != "") ||
                     (dr["Balancingallowances"].ToString() != "0" && dr["Balancingallowances"].ToString() != "") ||
                     (dr["BalancingCharges"].ToString() != "0" && dr["BalancingCharges"].ToString() != "") ||
                     (dr["Rate"].ToString() != "0" && dr["Rate"].ToString() != "") ||
                     
                     (dr["ClosingTWDV"].ToString() != "0" && dr["ClosingTWDV"].ToString() != ""))
                    {


                        // Reached only when some amount other than WT is non-zero. For example, a
                        // blank AssetType with Additions 500 triggers the prompt.
                        if (dr["AssetType"].ToString() == "")
                        {
                            RelateMessage.MsgInformation("You cannot save any record, where 'Asset Type' is blank");

                            // The first flagged row decides the result. Answering Yes returns true
                            // at once, so later rows are not checked.
                            if (DialogResult.Yes == RelateMessage.MsgConfirmation("Do you want to save this schedule without this row"))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
            
        }

        #endregion
    }

}
