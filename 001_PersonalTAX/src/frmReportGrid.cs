/*
 * Report dialogs share one base form: each subclass supplies a caption and a SQL text, and the
 * base builds the year spinner, the Show and Close buttons and a read-only grid in code. Loading
 * the form and pressing Show both run the same query, with the spinner's year bound as @TaxYear,
 * and the resulting rows replace the grid's data source. Subclasses set Name and Text after the
 * base constructor has run, so nothing the base does during construction can rely on them. The
 * query text and the caption are read only when a report is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Shared body of the main window's report dialogs (Reports menu): a tax year to report on
    /// (the user's current tax year to start with) and a grid with the rows of the report's query
    /// for that year. Each report gives its caption and its query, which reads the year from the
    /// @TaxYear parameter.
    /// </summary>
    public abstract class frmReportGrid : frm_Master
    {
        private Label lbl_TaxYear;
        private NumericUpDown spn_TaxYear;
        private Button btn_Show;
        private Button btn_Close;
        private DataGridView grd_Report;
        private Panel pnl_Top;

        protected frmReportGrid(string strSkinName)
        {
            lbl_TaxYear = new Label();
            spn_TaxYear = new NumericUpDown();
            btn_Show = new Button();
            btn_Close = new Button();
            grd_Report = new DataGridView();
            pnl_Top = new Panel();
            SuspendLayout();
            lbl_TaxYear.Text = "Tax Year";
            lbl_TaxYear.Location = new Point(8, 12);
            lbl_TaxYear.Size = new Size(60, 20);
            // Minimum and Maximum are set before Value because the spinner starts with a range of
            // 0 to 100, and a year assigned outside the current range throws.
            spn_TaxYear.Minimum = 2000;
            spn_TaxYear.Maximum = 2100;
            // Uses CSTaxYear when it is positive and otherwise the previous calendar year, then
            // clamps the result to 2000..2100 so the assignment stays in range. For example, a
            // CSTaxYear of 1999 becomes 2000, and 0 falls back to this year minus one.
            spn_TaxYear.Value = Math.Min(2100, Math.Max(2000, BriteRel.CSTaxYear > 0 ? BriteRel.CSTaxYear : DateTime.Today.Year - 1));
            spn_TaxYear.Location = new Point(70, 9);
            spn_TaxYear.Size = new Size(70, 20);
            btn_Show.Text = "&Show";
            btn_Show.Location = new Point(150, 8);
            btn_Show.Size = new Size(75, 23);
            btn_Show.Click += new EventHandler(btn_Show_Click);
            btn_Close.Text = "&Close";
            btn_Close.Location = new Point(231, 8);
            btn_Close.Size = new Size(75, 23);
            btn_Close.DialogResult = DialogResult.Cancel;
            pnl_Top.Dock = DockStyle.Top;
            pnl_Top.Height = 40;
            pnl_Top.Controls.AddRange(new Control[] { lbl_TaxYear, spn_TaxYear, btn_Show, btn_Close });
            grd_Report.Dock = DockStyle.Fill;
            grd_Report.ReadOnly = true;
            // With adding off, the grid shows no blank new-row line below the results.
            grd_Report.AllowUserToAddRows = false;
            grd_Report.AllowUserToDeleteRows = false;
            // AllCells measures every cell on each bind, so the columns fit the longest value at
            // the cost of a pass over all rows.
            grd_Report.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The grid is added before the top panel because WinForms docks the controls later in
            // the collection first. The panel therefore takes its 40-pixel strip and the Fill grid
            // gets the rest. Reversing the two adds would leave the grid running underneath the
            // panel.
            Controls.Add(grd_Report);
            Controls.Add(pnl_Top);
            CancelButton = btn_Close;
            ClientSize = new Size(760, 480);
            FormBorderStyle = FormBorderStyle.Sizable;
            ShowInTaskbar = false;
            // Running the query on Load means the dialog opens already filled for the default
            // year.
            Load += new EventHandler(frmReportGrid_Load);
            ResumeLayout(false);
        }

        /// <summary>The report's query; it reads the chosen year from @TaxYear.</summary>
        protected abstract string ReportSQL { get; }

        private void frmReportGrid_Load(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btn_Show_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// A new DataTable is built on every call. If the query fails, the empty table is still
        /// bound, so the grid clears rather than keeping the previous year's rows.
        /// </summary>
        private void ShowReport()
        {
            DataTable table = new DataTable();
            try
            {
                // Fill opens the connection and closes it again itself. The using blocks dispose
                // the adapter and the connection even when Fill throws.
                using (SqlConnection conn = new SqlConnection(BriteRel.ConnectionString))
                using (SqlDataAdapter adapter = new SqlDataAdapter(ReportSQL, conn))
                {
                    // The spinner's decimal is cast to int. Its range of 2000..2100 always fits,
                    // and because the spinner shows no decimal places the value is a whole year.
                    adapter.SelectCommand.Parameters.Add(new SqlParameter("@TaxYear", SqlDbType.Int)).Value = (int)spn_TaxYear.Value;
                    adapter.Fill(table);
                }
            }
            catch (Exception ex)
            {
                // The form's Text becomes the message title, so the caption each report set in its
                // constructor names the failing report.
                RelateMessage.ShowException(Text, ex.Message);
            }
            grd_Report.DataSource = table;
        }
    }

    /// <summary>Client Status Report: each tax return of the year with its client and status.</summary>
    public class frmReportCriteria : frmReportGrid
    {
        public frmReportCriteria(string strSkinName) : base(strSkinName)
        {
            Name = "frmReportCriteria";
            Text = "Client Status Report";
        }

        protected override string ReportSQL
        {
            get
            {
                // A return belongs to the year its PeriodTo falls in, whatever its PeriodFrom. The
                // inner join drops any return whose ClientID has no Client row.
                return "SELECT C.Code, C.FileAs AS Name, Y.PTAXDescription AS [Tax Return], Y.PeriodFrom AS [Period From], Y.PeriodTo AS [Period To], " +
                       "Y.Status, Y.DateFinalised AS [Date Finalised] FROM PTAXAccountingYear Y INNER JOIN Client C ON C.ID = Y.ClientID " +
                       "WHERE Year(Y.PeriodTo) = @TaxYear ORDER BY C.Code";
            }
        }
    }

    /// <summary>Return Status Report: the number of the year's tax returns in each status.</summary>
    public class frmReportClientReturnStatus : frmReportGrid
    {
        public frmReportClientReturnStatus(string strSkinName) : base(strSkinName)
        {
            Name = "frmReportClientReturnStatus";
            Text = "Return Status Report";
        }

        protected override string ReportSQL
        {
            get
            {
                // Only statuses that have at least one return in the year appear. Returns with a
                // NULL Status form their own group, which SQL Server sorts first.
                return "SELECT Y.Status, COUNT(*) AS [Tax Returns] FROM PTAXAccountingYear Y WHERE Year(Y.PeriodTo) = @TaxYear " +
                       "GROUP BY Y.Status ORDER BY Y.Status";
            }
        }
    }

    /// <summary>Tax Paid Status Report: each return of the year with its liability, preliminary tax paid and balance due.</summary>
    public class frmReportTaxPaid : frmReportGrid
    {
        public frmReportTaxPaid(string strSkinName) : base(strSkinName)
        {
            Name = "frmReportTaxPaid";
            Text = "Tax Paid Status Report";
        }

        protected override string ReportSQL
        {
            get
            {
                // The left joins keep returns that have no calculation or payment row, and those
                // columns show blank. The payment row must also carry the same TaxYear. If several
                // calculation or payment rows match, the return is listed once per match.
                return "SELECT C.Code, C.FileAs AS Name, Y.PTAXDescription AS [Tax Return], PC.SummaryCalculationtotalliability AS Liability, " +
                       "PP.PrelimTaxPaid AS [Preliminary Tax Paid], PP.BalDue AS [Balance Due] FROM PTAXAccountingYear Y " +
                       "INNER JOIN Client C ON C.ID = Y.ClientID " +
                       "LEFT JOIN PTaxCalculations PC ON PC.ClientID = Y.ClientID AND PC.PTaxYearID = Y.PTaxYearID " +
                       "LEFT JOIN PTaxClientPayment PP ON PP.ClientID = Y.ClientID AND PP.PTaxYearID = Y.PTaxYearID AND PP.TaxYear = @TaxYear " +
                       "WHERE Year(Y.PeriodTo) = @TaxYear ORDER BY C.Code";
            }
        }
    }

    /// <summary>Exception Report: open personal tax clients that have no tax return for the year.</summary>
    public class frmReportException : frmReportGrid
    {
        public frmReportException(string strSkinName) : base(strSkinName)
        {
            Name = "frmReportException";
            Text = "Exception Report - Clients without a Tax Return";
        }

        protected override string ReportSQL
        {
            get
            {
                // Entity types copied from Individual or Sole Trader through CopyOfID count as
                // well. A NULL PTAXClient counts as a yes. Because of the <> 'Closed' test,
                // clients with no status row (NULL after the left join) are left out as well as
                // closed ones. A client is reported only when no return of theirs ends in the
                // chosen year.
                return "SELECT C.Code, C.FileAs AS Name FROM Client C INNER JOIN EntityType E ON C.EntityTypeID = E.ID " +
                       "LEFT JOIN ClientStatus SC ON C.StatusID = SC.ID " +
                       "WHERE E.Description IN (SELECT Description FROM EntityType WHERE Description IN ('Individual','Sole Trader') OR CopyOfID IN (SELECT ID FROM EntityType WHERE Description IN ('Individual','Sole Trader'))) " +
                       "AND C.ClientType = 'Client' AND (C.PTAXClient IS NULL OR C.PTAXClient = 'Yes') AND (SC.Description <> 'Closed') " +
                       "AND C.ID NOT IN (SELECT ClientID FROM PTAXAccountingYear WHERE Year(PTAXAccountingYear.PeriodTo) = @TaxYear) ORDER BY C.Code";
            }
        }
    }

    /// <summary>Schedules Report: the schedule files attached to the year's tax returns.</summary>
    public class frmReportSecheduleDialog : frmReportGrid
    {
        public frmReportSecheduleDialog(string strSkinName) : base(strSkinName)
        {
            Name = "frmReportSecheduleDialog";
            Text = "Schedules Report";
        }

        protected override string ReportSQL
        {
            get
            {
                // The inner joins list only schedule rows that match both a return of that year
                // and a client. Rows are sorted by client code, then by schedule type.
                return "SELECT C.Code, C.FileAs AS Name, Y.PTAXDescription AS [Tax Return], S.ScheduleType AS [Schedule], S.SchedulePath AS [File], S.CreatedOn AS [Created On] " +
                       "FROM PTaxSchedulesPath S INNER JOIN PTAXAccountingYear Y ON Y.ClientID = S.ClientID AND Y.PTaxYearID = S.PTaxYearID " +
                       "INNER JOIN Client C ON C.ID = S.ClientID WHERE Year(Y.PeriodTo) = @TaxYear ORDER BY C.Code, S.ScheduleType";
            }
        }
    }
}
