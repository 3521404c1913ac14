/*
 * Edits report column settings in a grid and hands them back through four public lists. Init turns
 * the caller's array into grid rows. The OK handler checks every row and writes the results only
 * if all rows pass, then closes with OK. A bad row leaves the earlier lists unchanged and keeps
 * the dialog open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Edits the width, order and alignment of a report's columns. Init takes the columns as
    /// [order, 0 caption / 1 width / 2 alignment ("Left" or "Right")], blank captions being unused
    /// orders. After OK the four parallel lists hold one entry per column.
    /// </summary>
    public class frm_ColumnSettings : frm_Master
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_Orientation;
        private DataGridView grd_Columns;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>True for portrait, false for landscape.</summary>
        public bool Orientation;
        public ArrayList arColumnText = new ArrayList();
        public ArrayList arColumnWidth = new ArrayList();
        public ArrayList arColumnOrder = new ArrayList();
        public ArrayList arColumnAlignment = new ArrayList();

        public frm_ColumnSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Orientation = new Label();
            this.grd_Columns = new DataGridView();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.lbl_Orientation.Location = new Point(12, 9);
            this.lbl_Orientation.Size = new Size(440, 20);
            this.grd_Columns.Location = new Point(12, 32);
            this.grd_Columns.Size = new Size(440, 300);
            this.grd_Columns.AllowUserToAddRows = false;
            this.grd_Columns.AllowUserToDeleteRows = false;
            this.grd_Columns.RowHeadersVisible = false;
            this.grd_Columns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", HeaderText = "Column", ReadOnly = true, Width = 200 });
            this.grd_Columns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Width", HeaderText = "Width", Width = 70 });
            this.grd_Columns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Order", HeaderText = "Order", Width = 60 });
            DataGridViewComboBoxColumn colAlign = new DataGridViewComboBoxColumn { Name = "Alignment", HeaderText = "Alignment", Width = 90 };
            colAlign.Items.AddRange("Left", "Right");
            this.grd_Columns.Columns.Add(colAlign);
            this.btn_OK.Location = new Point(296, 344);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(377, 344);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;

            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(464, 381);
            this.Controls.Add(this.lbl_Orientation);
            this.Controls.Add(this.grd_Columns);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ColumnSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Column Settings";
            this.ResumeLayout(false);
        }

        public void Init(string[,] arColumns)
        {
            // Orientation is read only here, so it must be set before Init is called.
            lbl_Orientation.Text = Orientation ? "Page orientation: Portrait" : "Page orientation: Landscape";
            // Clearing lets Init run again without duplicating rows.
            grd_Columns.Rows.Clear();
            for (int i = 0; i < arColumns.GetLength(0); i++)
            {
                // Skipped rows still advance i, so orders keep gaps: captions at 0 and 2 with 1
                // blank give orders "0" and "2".
                if (arColumns[i, 0] == null || arColumns[i, 0].Trim() == "")
                    continue;
                // Any value other than exactly "Right", including null or "right", becomes "Left".
                string strAlign = arColumns[i, 2] == "Right" ? "Right" : "Left";
                grd_Columns.Rows.Add(arColumns[i, 0], arColumns[i, 1], i.ToString(), strAlign);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being typed in; without this its new value would be missing
            // from Cell.Value.
            grd_Columns.EndEdit();
            // Results go into locals first, so a failing row leaves the public lists as they were.
            ArrayList arText = new ArrayList(), arWidth = new ArrayList(), arOrder = new ArrayList(), arAlign = new ArrayList();
            foreach (DataGridViewRow row in grd_Columns.Rows)
            {
                int intWidth, intOrder;
                // Width must be a non-negative whole number and order 0 to 99; "12.5" fails
                // TryParse. Duplicate orders are not rejected.
                if (!int.TryParse(Convert.ToString(row.Cells["Width"].Value), out intWidth) || intWidth < 0 ||
                    !int.TryParse(Convert.ToString(row.Cells["Order"].Value), out intOrder) || intOrder < 0 || intOrder > 99)
                {
                    RelateMessage.MsgInformation("Enter a whole number width and an order from 0 to 99 for " + row.Cells["Caption"].Value);
                    return;
                }
                arText.Add(Convert.ToString(row.Cells["Caption"].Value));
                // Values are stored re-formatted from the parsed integers, so " 07" is saved as
                // "7".
                arWidth.Add(intWidth.ToString());
                arOrder.Add(intOrder.ToString());
                arAlign.Add(Convert.ToString(row.Cells["Alignment"].Value));
            }
            // The lists follow grid row order and are not sorted by the order values.
            arColumnText = arText;
            arColumnWidth = arWidth;
            arColumnOrder = arOrder;
            arColumnAlignment = arAlign;
            DialogResult = DialogResult.OK;
        }
    }
}
