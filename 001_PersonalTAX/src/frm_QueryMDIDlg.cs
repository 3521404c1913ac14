/*
 * Each run takes the statement text, opens a fresh connection from BriteRel.ConnectionString and
 * runs it with a reader. The reader's field count decides whether the grid is filled or the
 * affected-row count is shown. F5 reaches the same handler as the button through the form's key
 * preview. The grid, status label and text box are the only state kept between runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// SQL query window for super users (Tools, SQL Query): the statement typed in the upper box
    /// runs against the current database; a result set is shown in the grid, otherwise the number
    /// of rows affected.
    /// </summary>
    public class frm_QueryMDIDlg : Form
    {
        private TextBox txt_Query;
        private Button btn_Execute;
        private DataGridView grd_Result;
        private Label lbl_Status;
        private SplitContainer split;

        public frm_QueryMDIDlg(string strSkinName)
        {
            txt_Query = new TextBox();
            btn_Execute = new Button();
            grd_Result = new DataGridView();
            lbl_Status = new Label();
            split = new SplitContainer();
            SuspendLayout();

            txt_Query.Multiline = true;
            txt_Query.ScrollBars = ScrollBars.Both;
            txt_Query.AcceptsReturn = true;
            txt_Query.Font = new Font("Courier New", 9F);
            txt_Query.Dock = DockStyle.Fill;
            btn_Execute.Text = "&Execute (F5)";
            btn_Execute.Dock = DockStyle.Bottom;
            btn_Execute.Click += new EventHandler(btn_Execute_Click);
            split.Dock = DockStyle.Fill;
            // Horizontal orientation puts the query box and button in the top panel and the result
            // grid below.
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(txt_Query);
            split.Panel1.Controls.Add(btn_Execute);
            grd_Result.Dock = DockStyle.Fill;
            grd_Result.ReadOnly = true;
            grd_Result.AllowUserToAddRows = false;
            split.Panel2.Controls.Add(grd_Result);
            lbl_Status.Dock = DockStyle.Bottom;
            lbl_Status.Height = 20;

            Controls.Add(split);
            Controls.Add(lbl_Status);
            ClientSize = new Size(700, 500);
            // KeyPreview lets the form see F5 before the multiline text box takes the key.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(frm_QueryMDIDlg_KeyDown);
            Name = "frm_QueryMDIDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SQL Query - " + BriteRel.DatabaseName;
            ResumeLayout(false);
        }

        private void frm_QueryMDIDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                btn_Execute_Click(sender, e);
        }

        private void btn_Execute_Click(object sender, EventArgs e)
        {
            // A selection wins over the whole text, so selecting one statement in a longer script
            // runs only that statement.
            string strSQL = txt_Query.SelectionLength > 0 ? txt_Query.SelectedText : txt_Query.Text;
            // Blank input does nothing and leaves the previous results in place.
            if (strSQL.Trim() == "")
                return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(BriteRel.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(strSQL, conn))
                {
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // A reader with columns means a result set was returned; statements that
                        // return none leave FieldCount at 0.
                        if (reader.FieldCount > 0)
                        {
                            DataTable table = new DataTable();
                            table.Load(reader);
                            grd_Result.DataSource = table;
                            lbl_Status.Text = table.Rows.Count.ToString() + " row(s)";
                        }
                        else
                        {
                            // The grid is cleared so results from an earlier run do not stay
                            // beside the affected-row count.
                            grd_Result.DataSource = null;
                            lbl_Status.Text = reader.RecordsAffected.ToString() + " row(s) affected";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure only the status is cleared; the grid keeps whatever the last
                // successful run showed.
                lbl_Status.Text = "";
                RelateMessage.ShowException("SQL Query", ex.Message);
            }
            finally
            {
                // Placed in finally so the wait cursor is reset even when the statement throws.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
