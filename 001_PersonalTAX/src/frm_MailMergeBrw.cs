/*
 * Lists the mail merge records whose SourceInfo equals the given data type and lets the user
 * create, open or delete them. The constructor builds a fill-docked grid and a bottom button bar,
 * then loads the list. Every action that can change the records ends by calling ShowGridData so
 * the grid matches the table. New passes ID 0 and Open passes the focused row's ID to
 * frm_MailMergeDlg, together with the row and column collections the constructor received.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Mail merge documents (PTaxMailMerge) for one kind of data source (for example
    /// "SingleClient"): New and Open show frm_MailMergeDlg with the rows and columns to merge,
    /// Delete removes the focused document's record.
    /// </summary>
    public class frm_MailMergeBrw : frm_Master
    {
        /// <summary>
        /// Used both as the SourceInfo filter and as the data type handed to each dialog.
        /// </summary>
        private readonly string strDataType;
        private readonly int intFromID;
        private readonly int intToID;
        /// <summary>
        /// RowCollection and ColCollection are passed unchanged into every frm_MailMergeDlg this
        /// browse opens.
        /// </summary>
        private readonly DataRowCollection RowCollection;
        private readonly DataColumnCollection ColCollection;
        private DataGridView grd_MailMerge;
        private FlowLayoutPanel pnl_Buttons;
        private Button btn_New;
        private Button btn_Open;
        private Button btn_Delete;
        private Button btn_Close;

        public frm_MailMergeBrw(string DataType, int FromID, int ToID, DataRowCollection RowCollection, DataColumnCollection ColCollection)
        {
            strDataType = DataType;
            intFromID = FromID;
            intToID = ToID;
            this.RowCollection = RowCollection;
            this.ColCollection = ColCollection;

            grd_MailMerge = new DataGridView();
            pnl_Buttons = new FlowLayoutPanel();
            btn_New = new Button();
            btn_Open = new Button();
            btn_Delete = new Button();
            btn_Close = new Button();
            SuspendLayout();
            grd_MailMerge.Dock = DockStyle.Fill;
            grd_MailMerge.ReadOnly = true;
            grd_MailMerge.AllowUserToAddRows = false;
            grd_MailMerge.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd_MailMerge.MultiSelect = false;
            grd_MailMerge.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grd_MailMerge.CellDoubleClick += new DataGridViewCellEventHandler(grd_MailMerge_CellDoubleClick);
            btn_New.Text = "&New";
            btn_New.Click += new EventHandler(btn_New_Click);
            btn_Open.Text = "&Open";
            btn_Open.Click += new EventHandler(btn_Open_Click);
            btn_Delete.Text = "&Delete";
            btn_Delete.Click += new EventHandler(btn_Delete_Click);
            btn_Close.Text = "&Close";
            // Close sets DialogResult Cancel, which closes the form. It is also the CancelButton,
            // so Escape does the same.
            btn_Close.DialogResult = DialogResult.Cancel;
            pnl_Buttons.Dock = DockStyle.Bottom;
            pnl_Buttons.Height = 34;
            // With right-to-left flow the first control added sits at the right edge, so the
            // buttons read New, Open, Delete, Close from left to right.
            pnl_Buttons.FlowDirection = FlowDirection.RightToLeft;
            pnl_Buttons.Controls.AddRange(new Control[] { btn_Close, btn_Delete, btn_Open, btn_New });
            Controls.Add(grd_MailMerge);
            Controls.Add(pnl_Buttons);
            CancelButton = btn_Close;
            ClientSize = new Size(560, 360);
            Name = "frm_MailMergeBrw";
            Text = "Mail Merge";
            ResumeLayout(false);
            // The list is loaded after layout, so the bound columns exist when the ID column is
            // hidden.
            ShowGridData();
        }

        /// <summary>
        /// Fills a fresh table on every call. On an error the message is shown and the empty table
        /// is still bound, so the grid clears instead of showing stale rows.
        /// </summary>
        private void ShowGridData()
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(BriteRel.ConnectionString))
                using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT ID, Description, Category, Location FROM PTaxMailMerge WHERE SourceInfo = @SourceInfo ORDER BY Description", conn))
                {
                    adapter.SelectCommand.Parameters.Add(new SqlParameter("@SourceInfo", SqlDbType.VarChar)).Value = strDataType;
                    adapter.Fill(table);
                }
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Fetch Mail Merge Documents", ex.Message);
            }
            grd_MailMerge.DataSource = table;
            // The ID column is hidden but kept, because FocusedID reads its cell.
            if (grd_MailMerge.Columns.Contains("ID"))
                grd_MailMerge.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Returns 0 when no row is focused. Otherwise it returns the hidden ID cell of the current
        /// row.
        /// </summary>
        private int FocusedID()
        {
            if (grd_MailMerge.CurrentRow == null)
                return 0;
            return Convert.ToInt32(grd_MailMerge.CurrentRow.Cells["ID"].Value);
        }

        /// <summary>
        /// The dialog is modal and disposed by using. The list reloads after it closes whatever its
        /// result, so an added or changed document appears.
        /// </summary>
        private void OpenDocument(int intID)
        {
            using (frm_MailMergeDlg dlg = new frm_MailMergeDlg(strDataType, intID, RowCollection, ColCollection, ""))
            {
                dlg.ShowDialog(this);
            }
            ShowGridData();
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            OpenDocument(0);
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            // The check keeps an empty grid from calling OpenDocument with 0, which would start a
            // new document instead of opening one.
            if (FocusedID() > 0)
                OpenDocument(FocusedID());
        }

        private void grd_MailMerge_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which is ignored.
            if (e.RowIndex >= 0 && FocusedID() > 0)
                OpenDocument(FocusedID());
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            int intID = FocusedID();
            // Because of short-circuiting, the confirmation is asked only when a row is focused.
            // Declining it returns without deleting.
            if (intID <= 0 || !RelateMessage.MsgDelete("mail merge document"))
                return;
            try
            {
                using (SqlConnection conn = new SqlConnection(BriteRel.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("DELETE FROM PTaxMailMerge WHERE ID = @ID", conn))
                {
                    cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = intID;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Delete Mail Merge Document", ex.Message);
            }
            // The list is reloaded after a failed delete as well as a successful one.
            ShowGridData();
        }
    }
}
