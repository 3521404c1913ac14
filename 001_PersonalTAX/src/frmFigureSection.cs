using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Base of the section forms that no file held and that are written from their callers
    /// (frmChargesandDeductions, frmPropertyBasedIncentive and their tax-year variants). The section
    /// record is loaded through the section's DBL for BriteRel's client, year id and tax year; one
    /// editor per figure that the DBL saves is shown, self and spouse side by side; SaveData writes
    /// them back through the DBL when they were changed (boolChange). frmPTaxDetails hosts pnl_Body
    /// and drives the pages through count, boolHome, NextInvoke, BackInvoke and PanelVisibleFalse.
    /// </summary>
    public abstract class frmFigureSection : frm_Master
    {
        public int count;
        public bool boolHome;
        public bool boolChange;
        /// <summary>Set by the Validate methods when a check fails (BriteRel.Validate is set too).</summary>
        public bool ValidateAll;

        public Panel pnl_Body;
        public Panel pnl_Link;
        Panel pnl_Figures;
        LinkLabel lnk_Figures;
        TableLayoutPanel tbl_Figures;

        protected frmPTaxDetails objPTaxDetails;
        /// <summary>The section record (the business object the DBL fetches and saves).</summary>
        protected object objRecord;
        readonly string[,] Figures;
        readonly Type RecordType;
        /// <summary>Editor of each figure, by property name of the section record.</summary>
        readonly Dictionary<string, Control> dicEditors = new Dictionary<string, Control>();

        /// <param name="strTitle">Caption of the section's link.</param>
        /// <param name="RecordType">Type of the section record.</param>
        /// <param name="Figures">Caption, self property and spouse property of every figure the DBL saves.</param>
        protected frmFigureSection(string strTitle, Type RecordType, string[,] Figures)
        {
            this.RecordType = RecordType;
            this.Figures = Figures;
            BuildLayout(strTitle);
            GetData();
            boolChange = false;
        }

        /// <summary>Loads the section record of BriteRel's client and year through the DBL.</summary>
        protected abstract object FetchRecord();

        /// <summary>Writes the section record through the DBL.</summary>
        protected abstract void SaveRecord(object objRecord);

        /// <summary>
        /// Completes the form for the frmPTaxDetails screen: read-only when the return is submitted,
        /// assessed or checked out, spouse column off for a single client, link page shown.
        /// </summary>
        protected void Attach(frmPTaxDetails objPTaxDetails)
        {
            this.objPTaxDetails = objPTaxDetails;
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                tbl_Figures.Enabled = false;
            }
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                for (int i = 0; i < Figures.GetLength(0); i++)
                    dicEditors[Figures[i, 2]].Enabled = false;
            }
            PanelVisibleFalse();
            CallCheckStatus();
            boolHome = true;
        }

        void BuildLayout(string strTitle)
        {
            pnl_Body = new Panel();
            pnl_Link = new Panel();
            pnl_Figures = new Panel();
            lnk_Figures = new LinkLabel();
            tbl_Figures = new TableLayoutPanel();

            lnk_Figures.AutoSize = true;
            lnk_Figures.Location = new Point(10, 10);
            lnk_Figures.Text = strTitle;
            lnk_Figures.LinkClicked += (s, e) => ShowFigures();
            pnl_Link.Controls.Add(lnk_Figures);
            pnl_Link.Location = new Point(0, 18);
            pnl_Link.Size = new Size(700, 40);

            tbl_Figures.ColumnCount = 3;
            tbl_Figures.AutoSize = true;
            tbl_Figures.Location = new Point(0, 0);
            tbl_Figures.Controls.Add(new Label { Text = "", AutoSize = true }, 0, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Self", AutoSize = true }, 1, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Spouse", AutoSize = true }, 2, 0);
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                tbl_Figures.Controls.Add(new Label { Text = Figures[i, 0], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                tbl_Figures.Controls.Add(NewEditor(Figures[i, 1]), 1, i + 1);
                tbl_Figures.Controls.Add(NewEditor(Figures[i, 2]), 2, i + 1);
            }
            pnl_Figures.AutoScroll = true;
            pnl_Figures.Location = new Point(0, 18);
            pnl_Figures.Size = new Size(700, 480);
            pnl_Figures.Visible = false;
            pnl_Figures.Controls.Add(tbl_Figures);

            pnl_Body.Size = new Size(720, 520);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_Figures);
            Controls.Add(pnl_Body);
        }

        Control NewEditor(string strProperty)
        {
            Type t = RecordType.GetProperty(strProperty).PropertyType;
            Control c;
            if (t == typeof(DateTime))
            {
                DateTimePicker dt = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 150 };
                dt.ValueChanged += (s, e) => boolChange = true;
                c = dt;
            }
            else
            {
                TextBox txt = new TextBox { Width = 150 };
                if (t == typeof(double) || t == typeof(int))
                {
                    txt.TextAlign = HorizontalAlignment.Right;
                }
                txt.TextChanged += (s, e) => boolChange = true;
                c = txt;
            }
            dicEditors[strProperty] = c;
            return c;
        }

        /// <summary>Loads the section record into the editors.</summary>
        public void GetData()
        {
            objRecord = FetchRecord();
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                object v = RecordType.GetProperty(kv.Key).GetValue(objRecord, null);
                if (kv.Value is DateTimePicker dt)
                {
                    DateTime d = (DateTime)v;
                    // The DBL reads a blank date as year 1 and writes year 1 back as NULL.
                    dt.Checked = d.Year > 1;
                    if (dt.Checked) dt.Value = d;
                }
                else if (v is double dbl)
                {
                    kv.Value.Text = dbl == 0 ? "" : dbl.ToString("#,##0.##");
                }
                else if (v is int i)
                {
                    kv.Value.Text = i == 0 ? "" : i.ToString();
                }
                else
                {
                    kv.Value.Text = v == null ? "" : v.ToString();
                }
            }
        }

        /// <summary>Copies the editors into the section record.</summary>
        public void SetData()
        {
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                PropertyInfo p = RecordType.GetProperty(kv.Key);
                if (kv.Value is DateTimePicker dt)
                    p.SetValue(objRecord, dt.Checked ? dt.Value.Date : new DateTime(1, 1, 1), null);
                else if (p.PropertyType == typeof(double))
                    p.SetValue(objRecord, SetDoubleValue(kv.Value.Text), null);
                else if (p.PropertyType == typeof(int))
                    p.SetValue(objRecord, (int)Math.Round(SetDoubleValue(kv.Value.Text)), null);
                else
                    p.SetValue(objRecord, kv.Value.Text.Trim(), null);
            }
            RecordType.GetProperty("ClientID").SetValue(objRecord, BriteRel.ClientID, null);
            RecordType.GetProperty("PTaxYearID").SetValue(objRecord, BriteRel.PTaxYearID, null);
        }

        /// <summary>Writes the figures back through the DBL when they were changed.</summary>
        public void SaveData()
        {
            if (boolChange)
            {
                SetData();
                SaveRecord(objRecord);
                boolChange = false;
            }
        }

        /// <summary>Saves the section with every spouse figure cleared (the client is no longer married).</summary>
        public void SaveDataSelf()
        {
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                if (dicEditors[Figures[i, 2]] is DateTimePicker dt) dt.Checked = false;
                else dicEditors[Figures[i, 2]].Text = "";
            }
            boolChange = true;
            SaveData();
        }

        static double SetDoubleValue(object Val)
        {
            double Res = 0;
            try { Res = Convert.ToDouble(Val); }
            catch { }
            return Res;
        }

        /// <summary>Value of a figure's editor as a number (0 when blank).</summary>
        protected double V(string strProperty)
        {
            return SetDoubleValue(dicEditors[strProperty].Text);
        }

        /// <summary>Hides the figures page and shows the link page.</summary>
        public bool PanelVisibleFalse()
        {
            pnl_Figures.Visible = false;
            pnl_Link.Visible = true;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 15;
            count = 0;
            return true;
        }

        void ShowFigures()
        {
            pnl_Link.Visible = false;
            pnl_Figures.Visible = true;
            pnl_Figures.Top = 18;
            pnl_Body.Height = pnl_Figures.Top + pnl_Figures.Height + 15;
            pnl_Body.Width = pnl_Figures.Width + 15;
            count = 1;
            boolHome = false;
            if (objPTaxDetails != null) objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>Marks the link as completed when any figure of the section has been entered.</summary>
        public void CallCheckStatus()
        {
            bool boolEntered = false;
            foreach (Control c in dicEditors.Values)
            {
                string str = c.Text.Trim();
                if (c is DateTimePicker dt ? dt.Checked : str.Length > 0 && !(double.TryParse(str, out double dbl) && dbl == 0))
                {
                    boolEntered = true;
                    break;
                }
            }
            lnk_Figures.LinkColor = boolEntered ? Color.Green : Color.Blue;
        }

        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (intUtag == 0)
            {
                ShowFigures();
            }
        }

        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (intUtag >= 1)
            {
                PanelVisibleFalse();
                CallCheckStatus();
                boolHome = true;
                if (objPTaxDetails != null) objPTaxDetails.btnEnabledFalse();
            }
        }

        /// <summary>
        /// Fails the check when any of the given figures is negative: shows the message, focuses
        /// the figure and flags the failure (ValidateAll and BriteRel.Validate).
        /// </summary>
        protected void ValidateNotNegative(params string[] properties)
        {
            ValidateAll = false;
            BriteRel.Validate = false;
            foreach (string p in properties)
            {
                if (V(p) < 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    if (!pnl_Figures.Visible) ShowFigures();
                    RelateMessage.MsgInformation("Cannot have a negative value.");
                    dicEditors[p].Focus();
                    return;
                }
            }
        }

        /// <summary>The self and spouse property of every figure that holds an amount.</summary>
        protected string[] AmountFigures()
        {
            List<string> lst = new List<string>();
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                if (RecordType.GetProperty(kv.Key).PropertyType == typeof(double)) lst.Add(kv.Key);
            }
            return lst.ToArray();
        }
    }
}
