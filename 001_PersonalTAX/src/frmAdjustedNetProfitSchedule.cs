/*
 * Builds the schedule form in code, loads the stored row for the trade, and recomputes the three
 * totals on every edit. Every text box raises boolChange when it changes, and so does the OK
 * button. The constructors clear the flag after filling the boxes, and SaveData clears it after a
 * write. boolRowExists chooses between UPDATE and INSERT. SaveData always refreshes the public
 * totals but touches the database only when boolChange is true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Adjusted net profit schedule of one self-employed trade: the net profit (or loss, negative)
    /// from the accounts, the amounts added back and the deductions, kept in the
    /// PTaxAdjustedProfitsSchedule row of BriteRel's client and year and the trade. The
    /// self-employed income forms open it as a dialog (OK saves and returns the totals), or create
    /// it and call SaveData without showing it to recompute the row for a new net figure.
    /// dblAdjustedNetLoss is the adjusted result: add-backs less deductions plus the net figure.
    /// </summary>
    public class frmAdjustedNetProfitSchedule : frm_Master
    {
        /// <summary>
        /// Setting Text in code also raises TextChanged, so this flag turns true during loading as
        /// well as during user edits; the constructors reset it.
        /// </summary>
        public bool boolChange;
        public double dblMotorExp;
        public double dblDonEnt;
        public double dblLightHeatPhone;
        /// <summary>
        /// Set only by SaveData. With a net figure of -5000, add-backs of 1200 and deductions of
        /// 300, the result is -5000 + 1200 - 300 = -4100.
        /// </summary>
        public double dblAdjustedNetLoss;

        double dblNetProfitLoss;
        int intTradeNo;
        /// <summary>
        /// True once GetData has found the trade's row or a save has written it.
        /// </summary>
        bool boolRowExists;

        TableLayoutPanel tbl;
        TextBox txt_NetProfitLoss, txt_MotorExp, txt_DonEnt, txt_LightHeatPhone, txt_Depreciation;
        /// <summary>
        /// Free-text add-back lines. Index i maps to the columns AddBackUD{i+1} and
        /// AddBackValue{i+1}.
        /// </summary>
        TextBox[] txt_AddBackUD = new TextBox[10], txt_AddBackValue = new TextBox[10];
        TextBox txt_BDI, txt_RI, txt_PSFA;
        TextBox[] txt_DeductionUD = new TextBox[10], txt_DeductionValue = new TextBox[10];
        Label lbl_AddBackTotal, lbl_DeductionTotal, lbl_AdjustedTotal;
        Button btnOK, btnCancel;

        /// <summary>Schedule of the trade with the stored add-backs, for the net figure given.</summary>
        public frmAdjustedNetProfitSchedule(double dblNetProfitLoss, int intTradeNo)
        {
            // The net figure always comes from the caller. GetData never reads the stored
            // NetProfitLoss, so the figure passed in is the one shown and saved.
            this.dblNetProfitLoss = dblNetProfitLoss;
            this.intTradeNo = intTradeNo;
            BuildLayout();
            // GetData fills boxes that BuildLayout creates, so it must run after it.
            GetData();
            txt_NetProfitLoss.Text = Fmt(dblNetProfitLoss);
            ShowTotals();
            // Cleared because the text set by GetData and above marked the form as changed.
            boolChange = false;
        }

        /// <summary>Schedule of the trade, with the motor, donation and light/heat/phone add-backs given.</summary>
        public frmAdjustedNetProfitSchedule(double dblNetProfitLoss, double dblMotorExp, double dblDonEnt, double dblLightHeatPhone, int intTradeNo)
            : this(dblNetProfitLoss, intTradeNo)
        {
            // These values replace the add-backs that the chained constructor loaded from the row.
            // boolChange is cleared again below, so a caller that wants SaveData to write the new
            // values must set boolChange first.
            txt_MotorExp.Text = Fmt(dblMotorExp);
            txt_DonEnt.Text = Fmt(dblDonEnt);
            txt_LightHeatPhone.Text = Fmt(dblLightHeatPhone);
            ShowTotals();
            boolChange = false;
        }

        /// <summary>
        /// Zero shows as a blank box. Otherwise up to two decimals with grouping: 1234.5 gives
        /// "1,234.5" and 1000 gives "1,000".
        /// </summary>
        static string Fmt(double dbl) { return dbl == 0 ? "" : dbl.ToString("#,##0.##"); }

        /// <summary>
        /// Empty or unparsable text counts as 0. Parsing uses the current culture, so a grouped
        /// "1,234.5" reads back as 1234.5 where the comma is the group separator.
        /// </summary>
        static double SetDoubleValue(object Val)
        {
            double Res = 0;
            try { Res = Convert.ToDouble(Val); }
            catch { }
            return Res;
        }

        TextBox NewBox(int intWidth)
        {
            TextBox txt = new TextBox { Width = intWidth };
            txt.TextChanged += (s, e) => { boolChange = true; ShowTotals(); };
            return txt;
        }

        void AddRow(string strCaption, Control c1, Control c2)
        {
            // The post-increment returns the old count as the new row's index, so the first row is
            // 0.
            int r = tbl.RowCount++;
            // When c1 is given, as for the free-text lines, the caption is ignored. Heading rows
            // pass a null c2 and leave column 1 empty.
            tbl.Controls.Add(c1 ?? new Label { Text = strCaption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, r);
            if (c2 != null) tbl.Controls.Add(c2, 1, r);
        }

        void BuildLayout()
        {
            Text = "Adjusted Net Profit Schedule - Trade " + intTradeNo;
            tbl = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Location = new Point(10, 10) };
            txt_NetProfitLoss = NewBox(120);
            txt_NetProfitLoss.ReadOnly = true;
            AddRow("Net profit / (loss) per accounts", null, txt_NetProfitLoss);
            AddRow("Add back", null, null);
            AddRow("Motor expenses", null, txt_MotorExp = NewBox(120));
            AddRow("Donations/Entertainment", null, txt_DonEnt = NewBox(120));
            AddRow("Light, heat and phone", null, txt_LightHeatPhone = NewBox(120));
            AddRow("Depreciation", null, txt_Depreciation = NewBox(120));
            for (int i = 0; i < 10; i++)
                AddRow("", txt_AddBackUD[i] = NewBox(300), txt_AddBackValue[i] = NewBox(120));
            AddRow("Total add back", null, lbl_AddBackTotal = new Label { AutoSize = true });
            AddRow("Deductions", null, null);
            AddRow("Bank deposit interest", null, txt_BDI = NewBox(120));
            AddRow("Rental income", null, txt_RI = NewBox(120));
            AddRow("Profit on sale of fixed assets", null, txt_PSFA = NewBox(120));
            for (int i = 0; i < 10; i++)
                AddRow("", txt_DeductionUD[i] = NewBox(300), txt_DeductionValue[i] = NewBox(120));
            AddRow("Total deductions", null, lbl_DeductionTotal = new Label { AutoSize = true });
            AddRow("Adjusted net profit / (loss)", null, lbl_AdjustedTotal = new Label { AutoSize = true });

            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK sets the flag before saving, so pressing OK always writes, even with no edits.
            // The button's DialogResult then closes the dialog.
            btnOK.Click += (s, e) => { boolChange = true; SaveData(); };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { AutoSize = true };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            AddRow("", null, pnlButtons);

            Panel pnl = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            pnl.Controls.Add(tbl);
            Controls.Add(pnl);
            // Enter acts as OK and Escape as Cancel; Cancel writes nothing.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(500, 600);
        }

        double AddBackTotal()
        {
            double dbl = V(txt_MotorExp) + V(txt_DonEnt) + V(txt_LightHeatPhone) + V(txt_Depreciation);
            foreach (TextBox t in txt_AddBackValue) dbl += V(t);
            return dbl;
        }

        double DeductionTotal()
        {
            double dbl = V(txt_BDI) + V(txt_RI) + V(txt_PSFA);
            foreach (TextBox t in txt_DeductionValue) dbl += V(t);
            return dbl;
        }

        static double V(TextBox t) { return SetDoubleValue(t.Text); }

        void ShowTotals()
        {
            // lbl_AdjustedTotal is the last label BuildLayout creates. This guard stops a text
            // change during layout from reaching the labels before they exist.
            if (lbl_AdjustedTotal == null) return;
            lbl_AddBackTotal.Text = AddBackTotal().ToString("#,##0.00");
            lbl_DeductionTotal.Text = DeductionTotal().ToString("#,##0.00");
            lbl_AdjustedTotal.Text = (AddBackTotal() - DeductionTotal() + dblNetProfitLoss).ToString("#,##0.00");
        }

        SqlCommand NewCommand(string strSql, SqlConnection objCon)
        {
            SqlCommand objCmd = new SqlCommand(strSql, objCon);
            // The three key parameters are shared by the SELECT, UPDATE and INSERT, and all three
            // filter on client, year and trade.
            objCmd.Parameters.Add("@ClientID", SqlDbType.Int).Value = BriteRel.ClientID;
            objCmd.Parameters.Add("@PTaxYearID", SqlDbType.Int).Value = BriteRel.PTaxYearID;
            objCmd.Parameters.Add("@TradeNo", SqlDbType.Int).Value = intTradeNo;
            return objCmd;
        }

        /// <summary>Loads the stored schedule of the trade, if any.</summary>
        void GetData()
        {
            using (SqlConnection objCon = new SqlConnection(BriteRel.ConnectionString))
            {
                objCon.Open();
                SqlCommand objCmd = NewCommand("Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID And PTaxYearID = @PTaxYearID And TradeNo = @TradeNo", objCon);
                using (SqlDataReader dr = objCmd.ExecuteReader())
                {
                    // With no stored row the boxes stay blank and boolRowExists stays false, so
                    // the first save inserts.
                    if (!dr.Read()) return;
                    boolRowExists = true;
                    // A database null becomes "", which converts to 0, which Fmt shows as a blank
                    // box.
                    txt_MotorExp.Text = Fmt(SetDoubleValue(dr["AddBackMotorExp"].ToString()));
                    txt_DonEnt.Text = Fmt(SetDoubleValue(dr["AddBackDonationEnt"].ToString()));
                    txt_LightHeatPhone.Text = Fmt(SetDoubleValue(dr["AddBackLightHeatPhone"].ToString()));
                    txt_Depreciation.Text = Fmt(SetDoubleValue(dr["AddBackDepreciation"].ToString()));
                    for (int i = 0; i < 10; i++)
                    {
                        // Column names are built from the 1-based line number, AddBackUD1 to
                        // AddBackUD10.
                        txt_AddBackUD[i].Text = dr["AddBackUD" + (i + 1)].ToString();
                        txt_AddBackValue[i].Text = Fmt(SetDoubleValue(dr["AddBackValue" + (i + 1)].ToString()));
                        txt_DeductionUD[i].Text = dr["DeductionUD" + (i + 1)].ToString();
                        txt_DeductionValue[i].Text = Fmt(SetDoubleValue(dr["DeductionValue" + (i + 1)].ToString()));
                    }
                    txt_BDI.Text = Fmt(SetDoubleValue(dr["DeductionBDIValue1"].ToString()));
                    txt_RI.Text = Fmt(SetDoubleValue(dr["DeductionRIValue1"].ToString()));
                    txt_PSFA.Text = Fmt(SetDoubleValue(dr["DeductionPSFAValue1"].ToString()));
                }
            }
        }

        /// <summary>
        /// Sets the totals and, when the schedule changed (boolChange), writes the trade's row,
        /// inserting it when it does not exist yet.
        /// </summary>
        public void SaveData()
        {
            dblMotorExp = V(txt_MotorExp);
            dblDonEnt = V(txt_DonEnt);
            dblLightHeatPhone = V(txt_LightHeatPhone);
            dblAdjustedNetLoss = AddBackTotal() - DeductionTotal() + dblNetProfitLoss;
            // The public totals above are refreshed even when nothing is written.
            if (!boolChange) return;

            // One list of column=@parameter pairs serves both statements, so a new column needs to
            // be added only here and as a parameter below.
            string strSet = "NetProfitLoss=@NetProfitLoss,AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone,AddBackDepreciation=@AddBackDepreciation,"
                + "AddBackValueTotal=@AddBackValueTotal,DeductionBDIValue1=@DeductionBDIValue1,DeductionRIValue1=@DeductionRIValue1,DeductionPSFAValue1=@DeductionPSFAValue1,"
                + "DeductionsValueTotal=@DeductionsValueTotal,AdjustedProfitLossTotal=@AdjustedProfitLossTotal";
            // Adds 40 pairs, four for each of the ten free-text lines.
            for (int i = 1; i <= 10; i++)
                strSet += ",AddBackUD" + i + "=@AddBackUD" + i + ",AddBackValue" + i + "=@AddBackValue" + i + ",DeductionUD" + i + "=@DeductionUD" + i + ",DeductionValue" + i + "=@DeductionValue" + i;
            string strSql;
            if (boolRowExists)
            {
                strSql = "Update PTaxAdjustedProfitsSchedule Set " + strSet + ",LastChangedBy=@StaffID,LastChangedOn=@Now Where ClientID = @ClientID And PTaxYearID = @PTaxYearID And TradeNo = @TradeNo";
            }
            else
            {
                string strCols = "", strVals = "";
                // Each pair is split on '=' into a column and a parameter;
                // "NetProfitLoss=@NetProfitLoss" gives NetProfitLoss and @NetProfitLoss. This
                // works only while no name contains a comma or an equals sign. An insert records
                // CreatedBy and CreatedOn instead of the LastChanged columns.
                foreach (string strPair in strSet.Split(','))
                {
                    string[] p = strPair.Split('=');
                    strCols += p[0] + ",";
                    strVals += p[1] + ",";
                }
                strSql = "Insert into PTaxAdjustedProfitsSchedule (" + strCols + "ClientID,PTaxYearID,TradeNo,CreatedBy,CreatedOn) Values (" + strVals + "@ClientID,@PTaxYearID,@TradeNo,@StaffID,@Now)";
            }
            using (SqlConnection objCon = new SqlConnection(BriteRel.ConnectionString))
            {
                objCon.Open();
                SqlCommand objCmd = NewCommand(strSql, objCon);
                objCmd.Parameters.Add("@NetProfitLoss", SqlDbType.Float).Value = dblNetProfitLoss;
                objCmd.Parameters.Add("@AddBackMotorExp", SqlDbType.Float).Value = dblMotorExp;
                objCmd.Parameters.Add("@AddBackDonationEnt", SqlDbType.Float).Value = dblDonEnt;
                objCmd.Parameters.Add("@AddBackLightHeatPhone", SqlDbType.Float).Value = dblLightHeatPhone;
                // Depreciation and the deduction figures are read from the boxes again at write
                // time, because no field holds them.
                objCmd.Parameters.Add("@AddBackDepreciation", SqlDbType.Float).Value = V(txt_Depreciation);
                objCmd.Parameters.Add("@AddBackValueTotal", SqlDbType.Float).Value = AddBackTotal();
                objCmd.Parameters.Add("@DeductionBDIValue1", SqlDbType.Float).Value = V(txt_BDI);
                objCmd.Parameters.Add("@DeductionRIValue1", SqlDbType.Float).Value = V(txt_RI);
                objCmd.Parameters.Add("@DeductionPSFAValue1", SqlDbType.Float).Value = V(txt_PSFA);
                objCmd.Parameters.Add("@DeductionsValueTotal", SqlDbType.Float).Value = DeductionTotal();
                objCmd.Parameters.Add("@AdjustedProfitLossTotal", SqlDbType.Float).Value = dblAdjustedNetLoss;
                for (int i = 0; i < 10; i++)
                {
                    // Descriptions are trimmed before saving; an empty box stores an empty string.
                    objCmd.Parameters.Add("@AddBackUD" + (i + 1), SqlDbType.VarChar).Value = txt_AddBackUD[i].Text.Trim();
                    objCmd.Parameters.Add("@AddBackValue" + (i + 1), SqlDbType.Float).Value = V(txt_AddBackValue[i]);
                    objCmd.Parameters.Add("@DeductionUD" + (i + 1), SqlDbType.VarChar).Value = txt_DeductionUD[i].Text.Trim();
                    objCmd.Parameters.Add("@DeductionValue" + (i + 1), SqlDbType.Float).Value = V(txt_DeductionValue[i]);
                }
                objCmd.Parameters.Add("@StaffID", SqlDbType.Int).Value = BriteRel.StaffID;
                // Local machine time is stored in the audit columns.
                objCmd.Parameters.Add("@Now", SqlDbType.DateTime).Value = DateTime.Now;
                objCmd.ExecuteNonQuery();
            }
            // After a successful write, later saves update the row instead of inserting again.
            boolRowExists = true;
            boolChange = false;
        }

        /// <summary>Shows the schedule without letting it be changed (submitted or checked-out return).</summary>
        public void MakeReadOnly()
        {
            // Only direct children of tbl are visited. All the text boxes are direct children, but
            // the buttons sit inside pnlButtons, so OK is disabled explicitly and Cancel stays
            // usable.
            foreach (Control c in tbl.Controls)
            {
                if (c is TextBox t) t.ReadOnly = true;
            }
            btnOK.Enabled = false;
        }
    }
}
