/*
 * Lets the user pick which columns of a data set go into a report, set their order, width and
 * alignment, and then preview or print it. The checklist is filled from the ReportStruct entries
 * whose strType is ColumnSettings; each tick writes Y or N back into those entries, sets the
 * boolChange flag and clears boolColumnSettings, both held on frm_DataMiningViewDlg. PreviewPrint
 * copies the first table of ds into RptTable, a table with fixed typed slots, and rebuilds the
 * layout arrays tempReportStructSwap and arColumns on frm_DataMiningViewDlg. It then hands the
 * table and a layout to ReportFunctions to render a ReportDataMining report. The Column Settings
 * button rebuilds the same arrays through TempStructFill and opens frm_ColumnSettings. The values
 * that editor returns are written back either into the swap array or straight into ReportStruct,
 * so the two flags decide which array later previews read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frm_DataMiningReportSettings : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Print and Preview both end in PreviewPrint. They differ only in the PrintToPrinter value
		/// they set on RptFunc before the call.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_Print;
		private DevExpress.XtraEditors.SimpleButton btn_Preview;
		private DevExpress.XtraEditors.SimpleButton btn_ColumnSettings;
        private DevExpress.XtraEditors.SimpleButton btn_Close;

        /// <summary>
        /// Static, so a layout accepted in the column editor while boolChange was set outlives this
        /// form instance, and later Column Settings clicks reapply it. It is assigned the swap
        /// array itself, not a copy. Each later rebuild creates a new swap array, so this reference
        /// keeps the older one and its edited values unchanged.
        /// </summary>
        public static SetupStruct[] ReportStructColumnSettings;
        /// <summary>
        /// Backing field of ReportStruct. The getter returns this same array, so every write
        /// through ReportStruct[...] in this form changes the caller's array. That covers the ticks
        /// from the checklist, the editor results, and the font and orientation rows at indexes 194
        /// to 198.
        /// </summary>
        private SetupStruct[] tempReportStruct;
        private SetupStruct[] tempReportStruct1;

        /// <summary>
        /// The entry table that drives the whole form. Entries whose strType is ColumnSettings
        /// become checklist items, and entries whose strNode is Column Settings with strSelected Y
        /// become report columns. It must be set before the form loads, because PopulateCheckList
        /// reads its Length. The branch of PreviewPrint that runs while boolChange is unset also
        /// needs at least 199 entries, because it writes indexes 194 to 198.
        /// </summary>
        public SetupStruct[] ReportStruct
        {
            get { return tempReportStruct; }
            set { tempReportStruct = value; }
        }
        /// <summary>
        /// Shared slot cursor for the blanking loops and the fixed-row writes. Each user sets it
        /// before use, so the value left between calls means nothing.
        /// </summary>
        private int intCtr = 0;
        /// <summary>
        /// Source data for the report. Only Tables[0] is read, and it must be assigned before Print
        /// or Preview is clicked, since PreviewPrint reads it at once.
        /// </summary>
        public DataSet ds;
        /// <summary>
        /// Record id taken by the constructor. It is only passed on to RptFunc.intRecID at each
        /// render.
        /// </summary>
        private int intRecID;
        /// <summary>
        /// A new table is built on every PreviewPrint call and bound to the report as its rows. The
        /// field is public, so the caller can read the rows of the last render after the form
        /// closes.
        /// </summary>
        public DataTable RptTable;
        private DevExpress.XtraEditors.CheckedListBoxControl chklist_Columns;
        /// <summary>
        /// A single instance per form, so the PrintToPrinter value a button sets is still in place
        /// when PreviewPrint reads it later in the same call.
        /// </summary>
        private ReportFunctions RptFunc = new ReportFunctions();
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Only rb_Landscape.Checked is ever read in this code. Any state other than landscape is
        /// treated as portrait, and the designer starts the form with Portrait checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_Portrait;
        private System.Windows.Forms.RadioButton rb_Landscape;
        /// <summary>
        /// Becomes true only at the end of PopulateCheckList. Any ItemCheck raised while the list
        /// is being filled is therefore ignored and does not mark the selection as changed.
        /// </summary>
        private bool boolFormLoad = false;
        /// <summary>
        /// Copied to RptFunc.DataMiningReportCaption before each render. The caller sets it, and
        /// nothing in this form changes it.
        /// </summary>
        public string DataMiningReportCaption = "";
        public string strReportName = ""; 

		/// <summary>
		/// Only stores the record id. ReportStruct, ds and the caption must be set by the caller
		/// before the form is shown.
		/// </summary>
		public frm_DataMiningReportSettings(int RecID)
		{
			InitializeComponent();
            this.intRecID = RecID;
		}
        
        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            // PreviewPrint reads PrintToPrinter in its branch for an unchanged selection, where
            // true picks the print dialog over the on-screen preview.
            RptFunc.PrintToPrinter = true;
            // PreviewPrint disables all four buttons at its start and enables them again after its
            // dialog closes.
            btn_Preview.Enabled = true;
            btn_Print.Enabled = true;
            btn_Close.Enabled = true;
            btn_ColumnSettings.Enabled = true;

            PreviewPrint();
        }

		private void btn_Preview_Click(object sender, System.EventArgs e)
		{
            // False makes the unchanged-selection branch of PreviewPrint end in the maximized
            // preview window.
            RptFunc.PrintToPrinter = false;
			PreviewPrint();
		}

		/// <summary>
		/// Opens the column editor for the selected columns and stores what it returns.
		/// TempStructFill first rebuilds the swap array from ReportStruct, which drops any edits
		/// held in the old swap array. When boolChange is set, those edits are copied back from
		/// ReportStructColumnSettings before the editor is filled. After OK, edits go into the swap
		/// array when boolChange is set, or straight into ReportStruct when it is not. arColumns is
		/// then refilled in the new order, and PreviewPrint reuses it.
		/// </summary>
		private void btn_ColumnSettings_Click(object sender, System.EventArgs e)
		{
            // Leaves a fresh swap array holding the packed column entries and the fixed font and
            // orientation rows at 194 to 198. The arColumns array it also builds is replaced by
            // the next statement.
            this.TempStructFill(); 

            // The editor receives its rows through Init. It hands back four parallel lists,
            // arColumnText, arColumnWidth, arColumnOrder and arColumnAlignment, and the code below
            // matches them by position.
            frm_ColumnSettings fEdit = new frm_ColumnSettings();
            // Editor layout. It has 100 rows indexed by column order, and each row holds the
            // caption, the width as text and the strDefault value. This differs from the packed
            // layout PreviewPrint builds, where rows run from 0 and hold caption, type name and
            // width. An intOrder or intCurrentOrder of 100 or more lies outside this array.
            frm_DataMiningViewDlg.arColumns = new string[100, 3];
            int intColCounter;
            int y;
            int intIndex;

            // Every cell starts as an empty string, so rows with no column at that order read as
            // empty text rather than null when the editor and the scans compare them.
            for (int i = 0; i < 100; i++)
            {
                frm_DataMiningViewDlg.arColumns[i, 0] = "";
                frm_DataMiningViewDlg.arColumns[i, 1] = "";
                frm_DataMiningViewDlg.arColumns[i, 2] = "";
            }

            intColCounter = 0;
            // boolChange is set once any checkbox has been ticked or unticked, and nothing in this
            // form sets it back to false. While it is set, the selection lives in the swap array
            // and earlier editor results live in ReportStructColumnSettings. While it is unset,
            // ReportStruct holds both.
            if (frm_DataMiningViewDlg.boolChange == true)
            {
                // Restores saved editor values index by index, but only where both arrays carry
                // the same caption at the same index. Example: if index 3 reads Amount in both, a
                // saved width of 120 replaces the width TempStructFill copied from ReportStruct.
                // TempStructFill packs selected columns from slot 0, so ticking or unticking an
                // earlier column shifts later captions by one slot. Saved values for shifted
                // columns then fail the caption test and are not restored. The null check covers
                // the time before any edit was accepted with boolChange set.
                for (int i = 0; ReportStructColumnSettings != null && i < ReportStructColumnSettings.Length; i++)
                {
                    if (ReportStructColumnSettings[i].strCaption == frm_DataMiningViewDlg.tempReportStructSwap[i].strCaption)
                    {
                        frm_DataMiningViewDlg.tempReportStructSwap[i].intWidth = ReportStructColumnSettings[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[i].strDefault = ReportStructColumnSettings[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[i].intOrder = ReportStructColumnSettings[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[i].intCurrentOrder = ReportStructColumnSettings[i].intCurrentOrder;                        
                    }
                }
            
                // Places each selected column on the row given by its intOrder. When two columns
                // share an order, they share one row and the one later in the array wins.
                for (int x = 0; x < frm_DataMiningViewDlg.tempReportStructSwap.Length; x++)
                {
                    if (frm_DataMiningViewDlg.tempReportStructSwap[x].strType == "ColumnSettings" && frm_DataMiningViewDlg.tempReportStructSwap[x].strSelected == "Y")
                    {
                        // intColCounter is a row index taken from the order, not a running count.
                        // Example: a column with intOrder 3 fills arColumns[3, 0..2].
                        intColCounter = frm_DataMiningViewDlg.tempReportStructSwap[x].intOrder;
                        frm_DataMiningViewDlg.arColumns[intColCounter, 0] = frm_DataMiningViewDlg.tempReportStructSwap[x].strCaption;
                        frm_DataMiningViewDlg.arColumns[intColCounter, 1] = frm_DataMiningViewDlg.tempReportStructSwap[x].intWidth.ToString();
                        frm_DataMiningViewDlg.arColumns[intColCounter, 2] = frm_DataMiningViewDlg.tempReportStructSwap[x].strDefault;
                    }
                }

                // The editor takes true for portrait and false for landscape, the reverse of the
                // Checked value of rb_Landscape.
                if (rb_Landscape.Checked== true)
                {
                    fEdit.Orientation = false; 
                }
                else
                {
                    fEdit.Orientation = true; 
                }

                // Init receives the whole 100-row array, empty rows included.
                fEdit.Init(frm_DataMiningViewDlg.arColumns);
            }
            else
            {                
                // Same placement as the branch above, read from ReportStruct, where earlier editor
                // results were written directly when boolChange was unset.
                for (int y_2 = 0; y_2 < ReportStruct.Length; y_2++)
                {
                    if (ReportStruct[y_2].strType == "ColumnSettings" && ReportStruct[y_2].strSelected == "Y")
                    {
                        intColCounter = ReportStruct[y_2].intOrder;
                        frm_DataMiningViewDlg.arColumns[intColCounter, 0] = ReportStruct[y_2].strCaption;
                        frm_DataMiningViewDlg.arColumns[intColCounter, 1] = ReportStruct[y_2].intWidth.ToString();
                        frm_DataMiningViewDlg.arColumns[intColCounter, 2] = ReportStruct[y_2].strDefault;
                    }
                }

                if (rb_Landscape.Checked == true)
                {
                    fEdit.Orientation = false;
                }
                else
                {
                    fEdit.Orientation = true;
                }

                fEdit.Init(frm_DataMiningViewDlg.arColumns);
            }
            
            intIndex = 0;
            y = 0;
            // Nothing below runs unless the editor returns OK. By then the swap array and
            // arColumns have already been replaced, whatever the result.
            if (fEdit.ShowDialog() == DialogResult.OK)
            {
                // Once set, PreviewPrint no longer rebuilds tempReportStructSwap and arColumns until
                // a column checkbox is toggled, so the edited layout is kept for later previews.
                frm_DataMiningViewDlg.boolColumnSettings = true;
                // The same flag as before picks the target. With boolChange set, edits go into the
                // swap array and are then kept in ReportStructColumnSettings. Otherwise they are
                // written into ReportStruct, the caller's array.
                if (frm_DataMiningViewDlg.boolChange == true)
                {                    
                    intIndex = 0;

                    // For each row the editor returns, finds the first ColumnSettings entry with
                    // the same caption and stores its width, order and alignment. Example: text
                    // Amount, width 120 and order 2 give that entry intWidth 120, intOrder 2 and
                    // intCurrentOrder 2, and the alignment text goes into strDefault.
                    while (intIndex < fEdit.arColumnText.Count)
                    {
                        y = 0;
                        while (y < frm_DataMiningViewDlg.tempReportStructSwap.Length)
                        {
                            if (frm_DataMiningViewDlg.tempReportStructSwap[y].strType == "ColumnSettings" && frm_DataMiningViewDlg.tempReportStructSwap[y].strCaption == fEdit.arColumnText[intIndex].ToString())
                            {
                                // A value that Convert.ToInt32 cannot parse throws, and the empty
                                // catch swallows it. Fields assigned before the failing statement
                                // keep their new values, and the rest keep their old ones.
                                // Example: a width of abc leaves width, order and alignment
                                // unchanged, while a good width followed by a bad order keeps only
                                // the new width.
                                try
                                {
                                    frm_DataMiningViewDlg.tempReportStructSwap[y].intWidth = Convert.ToInt32(fEdit.arColumnWidth[intIndex].ToString());
                                    frm_DataMiningViewDlg.tempReportStructSwap[y].intOrder = Convert.ToInt32(fEdit.arColumnOrder[intIndex].ToString());
                                    frm_DataMiningViewDlg.tempReportStructSwap[y].intCurrentOrder = Convert.ToInt32(fEdit.arColumnOrder[intIndex].ToString());
                                    frm_DataMiningViewDlg.tempReportStructSwap[y].strDefault = fEdit.arColumnAlignment[intIndex].ToString();
                                }
                                catch
                                {

                                }
                                // Stops at the first matching entry, so each returned row updates
                                // at most one entry. With duplicate captions, only the first of
                                // them is ever changed.
                                break;
                            }
                            y++;
                        }
                        intIndex++;
                    }
                    // Keeps a reference to this swap array, not a copy. The next Column Settings
                    // click can then restore these values after TempStructFill has built a new
                    // swap array.
                    ReportStructColumnSettings = frm_DataMiningViewDlg.tempReportStructSwap;
                }
                else
                { 
                    
                    // Same matching as the branch above, written straight into ReportStruct, so
                    // the edits stay in the caller's array and later previews read them from
                    // there.
                    intIndex = 0;

                    while (intIndex < fEdit.arColumnText.Count)
                    {
                        y = 0;
                        while (y < ReportStruct.Length)
                        {
                            if (ReportStruct[y].strType == "ColumnSettings" && ReportStruct[y].strCaption == fEdit.arColumnText[intIndex].ToString())
                            {
                                try
                                {
                                    ReportStruct[y].intWidth = Convert.ToInt32(fEdit.arColumnWidth[intIndex].ToString());
                                    ReportStruct[y].intOrder = Convert.ToInt32(fEdit.arColumnOrder[intIndex].ToString());
                                    ReportStruct[y].intCurrentOrder = Convert.ToInt32(fEdit.arColumnOrder[intIndex].ToString());
                                    ReportStruct[y].strDefault = fEdit.arColumnAlignment[intIndex].ToString();
                                }
                                catch
                                {

                                }
                                break;
                            }
                            y++;
                        }
                        intIndex++;
                    }
                }

                int x1 = 0;
                // Clears all 100 editor rows and refills them in the edited order. PreviewPrint
                // reuses this array because boolColumnSettings is now set.
                for (x1 = 0; x1 < 100; x1++)
                {
                    frm_DataMiningViewDlg.arColumns[x1, 0] = "";
                    frm_DataMiningViewDlg.arColumns[x1, 1] = "";
                    frm_DataMiningViewDlg.arColumns[x1, 2] = "";
                }


                
                if (frm_DataMiningViewDlg.boolChange == true)
                {                    
                    x1 = 0;
                    for (x1 = 0; x1 < frm_DataMiningViewDlg.tempReportStructSwap.Length; x1++)
                    {
                        if (frm_DataMiningViewDlg.tempReportStructSwap[x1].strType == "ColumnSettings" && frm_DataMiningViewDlg.tempReportStructSwap[x1].strSelected == "Y")
                        {
                            intColCounter = frm_DataMiningViewDlg.tempReportStructSwap[x1].intOrder;
                            // intCurrentOrder wins when it is nonzero. After this edit it equals
                            // the new order, while entries the editor did not return keep the
                            // current order they already had. Example: intOrder 4 with
                            // intCurrentOrder 2 puts the column on row 2.
                            if (frm_DataMiningViewDlg.tempReportStructSwap[x1].intCurrentOrder != 0)
                                intColCounter = frm_DataMiningViewDlg.tempReportStructSwap[x1].intCurrentOrder ;
                            frm_DataMiningViewDlg.arColumns[intColCounter, 0] = frm_DataMiningViewDlg.tempReportStructSwap[x1].strCaption;
                            frm_DataMiningViewDlg.arColumns[intColCounter, 1] = frm_DataMiningViewDlg.tempReportStructSwap[x1].intWidth.ToString();
                            frm_DataMiningViewDlg.arColumns[intColCounter, 2] = frm_DataMiningViewDlg.tempReportStructSwap[x1].strDefault;
                        }
                    }
                }
                else
                { 
                    x1 = 0;
                    for (x1 = 0; x1 < ReportStruct.Length; x1++)
                    {
                        if (ReportStruct[x1].strType == "ColumnSettings" && ReportStruct[x1].strSelected == "Y")
                        {
                            intColCounter = ReportStruct[x1].intOrder;
                            // Same rule as for the swap array: a nonzero intCurrentOrder picks the
                            // row, otherwise intOrder does.
                            if (ReportStruct[x1].intCurrentOrder != 0)
                                intColCounter = ReportStruct[x1].intCurrentOrder;
                            frm_DataMiningViewDlg.arColumns[intColCounter, 0] = ReportStruct[x1].strCaption;
                            frm_DataMiningViewDlg.arColumns[intColCounter, 1] = ReportStruct[x1].intWidth.ToString();
                            frm_DataMiningViewDlg.arColumns[intColCounter, 2] = ReportStruct[x1].strDefault;
                        }
                    }
                }

                fEdit.Close();
            }
		}

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
            // When this form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller. Nothing is saved here beyond what the other handlers have already
            // written into ReportStruct and the shared arrays.
            DialogResult = DialogResult.OK;
		}

        
        private void frm_DataMiningReportSettings_Load(object sender, System.EventArgs e)
        {
            // Fills the checklist once per load. The flags on frm_DataMiningViewDlg are not
            // touched here, so values left by an earlier use of the form still apply to the first
            // preview.
            PopulateCheckList(); 
        }

        /// <summary>
        /// Adds one item per ColumnSettings entry, in ReportStruct order, and ticks it when
        /// strSelected is Y.
        /// </summary>
        public void PopulateCheckList()
        { 
            // z counts only the items added, so it is always the index of the item just added,
            // even when other entries are skipped. Example: entries ColumnSettings, FontDialog,
            // ColumnSettings give items 0 and 1 while i is 0 and 2.
            int z = 0;

            for (int i = 0; i < ReportStruct.Length; i++)
            {
                if (ReportStruct[i].strType == "ColumnSettings")
                {
                    chklist_Columns.Items.Add(ReportStruct[i].strCaption);
                    if (ReportStruct[i].strSelected == "Y")
                    {
                        chklist_Columns.SetItemChecked(z, true);
                    }
                    else
                    {
                        chklist_Columns.SetItemChecked(z, false);
                    }
                    z++;
                }
            }
            // Set last, so the ticks placed above never count as user changes.
            boolFormLoad = true; 
        }

        /// <summary>
        /// Builds RptTable and a layout, then renders the report. First every column of
        /// ds.Tables[0] is copied into typed slots. Next the swap array and the packed arColumns
        /// are rebuilt unless an editor result is in force. With boolChange set, RptTable is
        /// refilled with only the selected columns and the report reads the swap array. Otherwise
        /// it reads ReportStruct and keeps every source column. The buttons come back only after
        /// the preview window or print dialog closes.
        /// </summary>
        private void PreviewPrint()
        {
            // Keeps the buttons from starting another run or opening the editor while the report
            // is built and shown.
            btn_Preview.Enabled = false;
            btn_Print.Enabled = false;
            btn_Close.Enabled = false;
            btn_ColumnSettings.Enabled = false;

            RptTable = null;
            // A new table on every call. Its 61 columns form four groups of 15 slots plus Dummy:
            // indexes 0 to 14 are VField text, 15 to 29 FField decimal, 30 to 44 IField integer,
            // 45 to 59 DField date, and 60 is Dummy.
            RptTable = new DataTable();
            DataColumn dcDataMining1 = new DataColumn("VField1", System.Type.GetType("System.String"));
            DataColumn dcDataMining2 = new DataColumn("VField2", System.Type.GetType("System.String"));
            DataColumn dcDataMining3 = new DataColumn("VField3", System.Type.GetType("System.String"));
            DataColumn dcDataMining4 = new DataColumn("VField4", System.Type.GetType("System.String"));
            DataColumn dcDataMining5 = new DataColumn("VField5", System.Type.GetType("System.String"));
            DataColumn dcDataMining6 = new DataColumn("VField6", System.Type.GetType("System.String"));
            DataColumn dcDataMining7 = new DataColumn("VField7", System.Type.GetType("System.String"));
            DataColumn dcDataMining8 = new DataColumn("VField8", System.Type.GetType("System.String"));
            DataColumn dcDataMining9 = new DataColumn("VField9", System.Type.GetType("System.String"));
            DataColumn dcDataMining10 = new DataColumn("VField10", System.Type.GetType("System.String"));
            DataColumn dcDataMining11 = new DataColumn("VField11", System.Type.GetType("System.String"));
            DataColumn dcDataMining12 = new DataColumn("VField12", System.Type.GetType("System.String"));
            DataColumn dcDataMining13 = new DataColumn("VField13", System.Type.GetType("System.String"));
            DataColumn dcDataMining14 = new DataColumn("VField14", System.Type.GetType("System.String"));
            DataColumn dcDataMining15 = new DataColumn("VField15", System.Type.GetType("System.String"));
            DataColumn dcDataMining16 = new DataColumn("FField1", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining17 = new DataColumn("FField2", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining18 = new DataColumn("FField3", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining19 = new DataColumn("FField4", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining20 = new DataColumn("FField5", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining21 = new DataColumn("FField6", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining22 = new DataColumn("FField7", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining23 = new DataColumn("FField8", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining24 = new DataColumn("FField9", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining25 = new DataColumn("FField10", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining26 = new DataColumn("FField11", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining27 = new DataColumn("FField12", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining28 = new DataColumn("FField13", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining29 = new DataColumn("FField14", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining30 = new DataColumn("FField15", System.Type.GetType("System.Decimal"));
            DataColumn dcDataMining31 = new DataColumn("IField1", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining32 = new DataColumn("IField2", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining33 = new DataColumn("IField3", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining34 = new DataColumn("IField4", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining35 = new DataColumn("IField5", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining36 = new DataColumn("IField6", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining37 = new DataColumn("IField7", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining38 = new DataColumn("IField8", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining39 = new DataColumn("IField9", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining40 = new DataColumn("IField10", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining41 = new DataColumn("IField11", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining42 = new DataColumn("IField12", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining43 = new DataColumn("IField13", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining44 = new DataColumn("IField14", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining45 = new DataColumn("IField15", System.Type.GetType("System.Int32"));
            DataColumn dcDataMining46 = new DataColumn("DField1", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining47 = new DataColumn("DField2", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining48 = new DataColumn("DField3", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining49 = new DataColumn("DField4", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining50 = new DataColumn("DField5", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining51 = new DataColumn("DField6", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining52 = new DataColumn("DField7", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining53 = new DataColumn("DField8", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining54 = new DataColumn("DField9", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining55 = new DataColumn("DField10", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining56 = new DataColumn("DField11", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining57 = new DataColumn("DField12", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining58 = new DataColumn("DField13", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining59 = new DataColumn("DField14", System.Type.GetType("System.DateTime"));
            DataColumn dcDataMining60 = new DataColumn("DField15", System.Type.GetType("System.DateTime"));
            // Dummy is an integer column set to 0 on every row added below.
            DataColumn dcDataMining61 = new DataColumn("Dummy", System.Type.GetType("System.Int32"));

            RptTable.Columns.AddRange(new System.Data.DataColumn[]{dcDataMining1,
                                                                          dcDataMining2,
                                                                          dcDataMining3,
                                                                          dcDataMining4,
                                                                          dcDataMining5,
                                                                          dcDataMining6,
                                                                          dcDataMining7,
                                                                          dcDataMining8,
                                                                          dcDataMining9,
                                                                          dcDataMining10,
                                                                          dcDataMining11,
                                                                          dcDataMining12,
                                                                          dcDataMining13,
                                                                          dcDataMining14,
                                                                          dcDataMining15,
                                                                          dcDataMining16,
                                                                          dcDataMining17,
                                                                          dcDataMining18,
                                                                          dcDataMining19,
                                                                          dcDataMining20,
                                                                          dcDataMining21,
                                                                          dcDataMining22,
                                                                          dcDataMining23,
                                                                          dcDataMining24,
                                                                          dcDataMining25,
                                                                          dcDataMining26,
                                                                          dcDataMining27,
                                                                          dcDataMining28,
                                                                          dcDataMining29,
                                                                          dcDataMining30,
                                                                          dcDataMining31,
                                                                          dcDataMining32,
                                                                          dcDataMining33,
                                                                          dcDataMining34,
                                                                          dcDataMining35,
                                                                          dcDataMining36,
                                                                          dcDataMining37,
                                                                          dcDataMining38,
                                                                          dcDataMining39,
                                                                          dcDataMining40,
                                                                          dcDataMining41,
                                                                          dcDataMining42,
                                                                          dcDataMining43,
                                                                          dcDataMining44,
                                                                          dcDataMining45,
                                                                          dcDataMining46,
                                                                          dcDataMining47,
                                                                          dcDataMining48,
                                                                          dcDataMining49,
                                                                          dcDataMining50,
                                                                          dcDataMining51,
                                                                          dcDataMining52,
                                                                          dcDataMining53,
                                                                          dcDataMining54,
                                                                          dcDataMining55,
                                                                          dcDataMining56,
                                                                          dcDataMining57,
                                                                          dcDataMining58,
                                                                          dcDataMining59,
                                                                          dcDataMining60,
                                                                          dcDataMining61});

            // Width of the source table. Every later column loop in this method uses it.
            int columnCount = ds.Tables[0].Columns.Count;
            DataRow dehrow = null;
            int intVField = 0;
            // Each counter starts at its group's first index: text at 0, decimal at 15, integer at
            // 30 and date at 45.
            int intFField = 15;
            int intIField = 30;
            int intDField = 45; 

            // First pass: every source row is copied, and each column goes into the next free slot
            // of its type group. Example: source columns Name, Amount, Count, Date, City of types
            // text, decimal, int, date, text land at indexes 0, 15, 30, 45 and 1, that is VField1,
            // FField1, IField1, DField1 and VField2.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Counters restart for each row, so a given source column lands in the same slot
                // on every row.
                intVField = 0;
                intFField = 15;
                intIField = 30;
                intDField = 45;

                dehrow = RptTable.NewRow();

                for (int j = 0; j < columnCount; j++)
                {
                    // The type is taken from the column, not from each value, so a null in a
                    // decimal, int or date column keeps its own slot and does not shift the text
                    // slots for that row.
                    if (Convert.ToString(ds.Tables[0].Columns[j].DataType) == "System.Decimal")
                    {
                        // Past index 29 the counter still advances but the value is dropped, so a
                        // 16th decimal column is not copied.
                        if (intFField > 29)
                        {
                            intFField = intFField + 1;
                        }
                        else
                        {
                            dehrow[intFField] = ds.Tables[0].Rows[i][j];
                            intFField = intFField + 1;
                        }

                    }
                    else if (Convert.ToString(ds.Tables[0].Columns[j].DataType) == "System.Int32")
                    {
                        // Same limit for integers: slots end at 44, and a 16th Int32 column is
                        // dropped.
                        if (intIField > 44)
                        {
                            intIField = intIField + 1;
                        }
                        else
                        {
                            dehrow[intIField] = ds.Tables[0].Rows[i][j];
                            intIField = intIField + 1;
                        }
                    }
                    else if (Convert.ToString(ds.Tables[0].Columns[j].DataType) == "System.DateTime")
                    {   
                        // Same limit for dates: slots end at 59, and a 16th DateTime column is
                        // dropped.
                        if (intDField > 59)
                        {
                            intDField = intDField + 1;
                        }
                        else
                        {
                            dehrow[intDField] = ds.Tables[0].Rows[i][j];
                            intDField = intDField + 1;
                        }
                    }
                    else
                    {
                        // Any type other than Decimal, Int32 or DateTime, such as Int64, Double or
                        // Boolean, takes a text slot. Text slots end at 14.
                        if (intVField > 14)
                        {
                            intVField = intVField + 1;
                        }
                        else
                        {
                            dehrow[intVField] = ds.Tables[0].Rows[i][j];
                            intVField = intVField + 1;
                        }
    
                    }

                }

                // Dummy is 0 on every row.
                dehrow["Dummy"] = Convert.ToInt32(0); ;

                RptTable.Rows.Add(dehrow);
            }

            int z;


            // The layout arrays are rebuilt here only while the column editor has not been
            // accepted since the last checkbox change. Once it has, the edited arrays are kept.
            if (frm_DataMiningViewDlg.boolColumnSettings == false)
            {
                // Packed layout with one row per kept column from index 0, holding caption, type
                // name and width text. Only the first 45 rows are set to empty strings, so rows 45
                // to 199 stay null.
                frm_DataMiningViewDlg.arColumns = new string[200, 3];

                for (z = 0; z < 45; z++)
                {
                    frm_DataMiningViewDlg.arColumns[z, 0] = "";
                    frm_DataMiningViewDlg.arColumns[z, 1] = "";
                    frm_DataMiningViewDlg.arColumns[z, 2] = "";
                }

                // A fresh 200-slot swap array with every listed field blanked and strPrompt set to
                // 0. The fixed rows 194 to 198 are written further down.
                frm_DataMiningViewDlg.tempReportStructSwap = new SetupStruct[200];
                intCtr = 0;
                while (intCtr < frm_DataMiningViewDlg.tempReportStructSwap.Length)
                {
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "";
                    intCtr++;
                }
            }

            // a is the next packed slot and advances only for kept columns. The four type counters
            // number kept columns within each type, starting from 1.
            int a = 0;
            int intVCount = 1;
            int intFCount = 1;
            int intICount = 1;
            int intD = 1;
            int intTotWidth = 0;

            if (frm_DataMiningViewDlg.boolColumnSettings == false)
            {
                // Skipped once an editor result is in force, so the edited swap array and
                // arColumns survive later previews.
                for (int i = 0; i < ReportStruct.Length; i++)
                {
                    // Columns are picked here by strNode Column Settings, while the checklist uses
                    // strType ColumnSettings. An entry has to carry both tags to be both listed
                    // and printed.
                    if (ReportStruct[i].strNode == "Column Settings" && ReportStruct[i].strSelected == "Y")
                    {
                        if (ReportStruct[i].strColumnType.Trim() == "Float")
                        {
                            // Builds the target column name by keeping the text up to and
                            // including the first lowercase d, then appending this type's running
                            // count. Example: FField7 becomes FField1 when it is the first
                            // selected Float, and IField3 becomes IField2 when it is the second
                            // Integer. A name with no d gives just the number, because IndexOf
                            // returns -1 and Substring(0, 0) is empty.
                            int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                            // A 16th column of one type is skipped outright. The continue also
                            // bypasses a = a + 1, so that column gets no slot and no layout row.
                            if (intFCount > 15)
                                continue;
                            string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intFCount.ToString();

                            // All fields are copied. strColumn gets the renumbered name and
                            // strColumnType the plain type word.
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Float";
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                            // The packed row gets caption, type name and width text, in that
                            // order.
                            frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.arColumns[a, 1] = "Float";
                            frm_DataMiningViewDlg.arColumns[a, 2] = Convert.ToString(ReportStruct[i].intWidth);

                            intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                            intFCount = intFCount + 1;

                        }
                        else if (ReportStruct[i].strColumnType.Trim() == "Integer")
                        {
                            // Same renaming and 15-column limit for Integer columns, counted by
                            // intICount.
                            int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                            if (intICount > 15)
                                continue;
                            string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intICount.ToString();

                            frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Integer";
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                            frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.arColumns[a, 1] = "Integer";
                            frm_DataMiningViewDlg.arColumns[a, 2] = Convert.ToString(ReportStruct[i].intWidth);

                            intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                            intICount = intICount + 1;
                        }
                        else if (ReportStruct[i].strColumnType.Trim() == "DateTime")
                        {

                            // Same renaming and 15-column limit for DateTime columns, counted by
                            // intD.
                            int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                            if (intD > 15)
                                continue;
                            string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intD.ToString();

                            frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "DateTime";
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                            frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.arColumns[a, 1] = "DateTime";
                            frm_DataMiningViewDlg.arColumns[a, 2] = Convert.ToString(ReportStruct[i].intWidth);

                            intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                            intD = intD + 1;
                        }
                        else
                        {
                            // Any column type other than Float, Integer or DateTime, after Trim,
                            // is handled as text and counted by intVCount.
                            int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                            if (intVCount > 15)
                                continue;

                            string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intVCount.ToString();

                            frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = ReportStruct[i].strColumnType;
                            // The copied type is overwritten with Text, so the swap array only
                            // ever holds the four type words for kept columns.
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Text";
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                            frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                            frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                            frm_DataMiningViewDlg.arColumns[a, 1] = "Text";
                            frm_DataMiningViewDlg.arColumns[a, 2] = Convert.ToString(ReportStruct[i].intWidth);

                            intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                            intVCount = intVCount + 1;
                        }
                        // Advances only after a kept column was stored.
                        a = a + 1;
                    }
                    else
                    {
                        // Unselected columns and entries of other nodes, such as font or
                        // orientation rows, are written at slot a without advancing it, so the
                        // next entry reuses that slot. Example: A selected, B unselected, C
                        // selected puts A at 0, then B at 1, then C over B at 1. Their strColumn
                        // is emptied and strSelected forced to N.
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = "";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = ReportStruct[i].strColumnType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = "N";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;
                    }
                }
            }

            // Taken once any checkbox has been toggled. RptTable is then refilled with only the
            // selected columns, and the report is drawn from the swap array.
            if (frm_DataMiningViewDlg.boolChange == true)
            {
                // Drops the rows of the first pass but keeps the 61 columns, so slot indexes keep
                // their meaning.
                RptTable.Rows.Clear(); 
                if (frm_DataMiningViewDlg.boolColumnSettings == false)
                {
                    // Packed layout: for each row, walks the source columns once, left to right,
                    // and takes the next one whose name equals the caption in arColumns[intCatVal,
                    // 0]. Captions therefore have to equal source column names and appear in the
                    // same order. Example: captions Name, Amount over source columns ID, Name,
                    // Amount, City fill VField1 and FField1. Over source ID, Amount, Name only
                    // Name is placed, because Amount was passed before Name matched.
                    for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                    {
                        intVField = 0;
                        intFField = 15;
                        intIField = 30;
                        intDField = 45;

                        int intCatVal = 0;
                        dehrow = RptTable.NewRow();

                        for (int j = 0; j < columnCount; j++)
                        {
                            if (ds.Tables[0].Columns[j].ColumnName == frm_DataMiningViewDlg.arColumns[intCatVal, 0])
                            {
                                // Here the slot group comes from each cell's runtime type, not
                                // from the column type. A DBNull cell therefore takes a text slot
                                // and moves the later text values of that row one slot along.
                                if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.Decimal")
                                {
                                    if (intFField > 29)
                                    {
                                        intFField = intFField + 1;
                                        // continue skips the intCatVal step, so an overflowing
                                        // column leaves the same caption as the target for the
                                        // columns after it.
                                        continue;
                                    }
                                    dehrow[intFField] = ds.Tables[0].Rows[n][j];
                                    intFField = intFField + 1;

                                }
                                else if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.Int32")
                                {
                                    if (intIField > 44)
                                    {
                                        intIField = intIField + 1;
                                        continue;
                                    }
                                    dehrow[intIField] = ds.Tables[0].Rows[n][j];
                                    intIField = intIField + 1;
                                }
                                else if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.DateTime")
                                {
                                    if (intDField > 59)
                                    {
                                        intDField = intDField + 1;
                                        continue;
                                    }
                                    dehrow[intDField] = ds.Tables[0].Rows[n][j];
                                    intDField = intDField + 1;
                                }
                                else
                                {

                                    if (intVField > 14)
                                    {
                                        intVField = intVField + 1;
                                        continue;
                                    }
                                    dehrow[intVField] = ds.Tables[0].Rows[n][j];
                                    intVField = intVField + 1;
                                }
                                // Moves on to the next caption only after a match.
                                intCatVal = intCatVal + 1;
                            }
                        }
                        dehrow["Dummy"] = Convert.ToInt32(0);
                        RptTable.Rows.Add(dehrow);
                    }

                }
                else
                {


                    // Editor layout, in force after an accepted edit. Here rows start at 1 and
                    // follow column order, and after every match the scan restarts from source
                    // column 1. The output therefore follows arColumns order, not source order.
                    // Example: rows Amount then Name over source ID, Name, Amount fill FField1,
                    // then VField1, then stop at empty row 3. Orders must run 1, 2, 3 without gaps
                    // for every column to appear.
                    for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                    {
                        intVField = 0;
                        intFField = 15;
                        intIField = 30;
                        intDField = 45;

                        // Row 0 of arColumns is never read, so a column placed at order 0 is left
                        // out.
                        int intCatVal = 1;
                        dehrow = RptTable.NewRow();


                        // Source column 0 is never compared against any caption.
                        for (int j = 1; j < columnCount; j++)
                        {
                            if (ds.Tables[0].Columns[j].ColumnName == frm_DataMiningViewDlg.arColumns[intCatVal, 0])
                            {
                                if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.Decimal")
                                {
                                    if (intFField > 29)
                                    {
                                        intFField = intFField + 1;
                                        continue;
                                    }
                                    dehrow[intFField] = ds.Tables[0].Rows[n][j];
                                    intFField = intFField + 1;

                                }
                                else if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.Int32")
                                {
                                    if (intIField > 44)
                                    {
                                        intIField = intIField + 1;
                                        continue;
                                    }
                                    dehrow[intIField] = ds.Tables[0].Rows[n][j];
                                    intIField = intIField + 1;
                                }
                                else if (Convert.ToString(ds.Tables[0].Rows[n][j].GetType()) == "System.DateTime")
                                {
                                    if (intDField > 59)
                                    {
                                        intDField = intDField + 1;
                                        continue;
                                    }
                                    dehrow[intDField] = ds.Tables[0].Rows[n][j];
                                    intDField = intDField + 1;
                                }
                                else
                                {
                                    if (intVField > 14)
                                    {
                                        intVField = intVField + 1;
                                        continue;
                                    }
                                    dehrow[intVField] = ds.Tables[0].Rows[n][j];
                                    intVField = intVField + 1;
                                }
                                intCatVal = intCatVal + 1;
                                // Setting j to 0 makes the loop's j++ resume at source column 1
                                // for the next caption.
                                j = 0;
                            }

                        }
                        dehrow["Dummy"] = Convert.ToInt32(0);
                        RptTable.Rows.Add(dehrow);
                    }
                }
                // The fixed rows are written only on the rebuild path. After an accepted edit, the
                // swap array already has them from TempStructFill.
                if (frm_DataMiningViewDlg.boolColumnSettings == false)
                {
                    // Rows 194 to 196 hold the header, body and footer fonts, written as name,
                    // size and style text in strOptions. Rows 197 and 198 are the Portrait and
                    // Landscape orientation entries, and slot 199 stays blank.
                    intCtr = 194;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Header Font";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "HEADERFONT";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,16,Regular";
                    intCtr++;

                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Body Font";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "BODYFONT";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 2;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,8,Regular";
                    intCtr++;

                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Footer Font";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "FOOTERFONT";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 3;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,8,Regular";
                    intCtr++;

                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Portrait";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    // strDefault 1 marks the active orientation. With Landscape checked, Portrait
                    // gets 0 and Landscape gets 1, and otherwise the reverse.
                    if (rb_Landscape.Checked == true)
                    {
                        frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";
                    }
                    else
                    {
                        frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
                    }
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Portrait";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Portrait";
                    intCtr++;

                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Landscape";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                    if (rb_Landscape.Checked == true)
                    {
                        frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
                    }
                    else
                    {
                        frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";;
                    }
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Landscape";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Landscape";                    
                }

                // Rewrites rows 197 and 198 from the radio buttons on every run, including after
                // an accepted edit when the block above was skipped. A later change of orientation
                // therefore still reaches the report.
                this.CheckOrientation();

                // Overwritten on every call, so a value set by the caller is not used for the
                // render.
                strReportName = "Data Mining";
                // The layout comes from the swap array here, while ReportStruct itself is still
                // passed to PreviewXtraReport below.
                RptFunc.ReportStructCurrent = frm_DataMiningViewDlg.tempReportStructSwap;
                RptFunc.intRecID = intRecID;
                RptFunc.dtblDataMining = RptTable;
                
                RptFunc.DataMiningReportCaption = this.DataMiningReportCaption; 

                ReportDataMining reportDataMining = new ReportDataMining();

                RptFunc.PreviewXtraReport(strReportName, strReportName, strReportName, strReportName, true, this.ReportStruct, reportDataMining);

                // Binds the 61-slot table built above as the report's rows.
                RptFunc.rp.DataSource = RptTable; 
                
                // The preview form displays the report through its PrintingSystem. CreateDocument
                // builds the pages before ShowDialog, and the form is disposed once the dialog
                // closes.
                frmReportPreview preview = new frmReportPreview();
                preview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                RptFunc.rp.ShowPreviewMarginLines = false;
                RptFunc.rp.CreateDocument();
                preview.printControl1.ShowPageMargins = false;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog();
                preview.Dispose();

                // ShowDialog blocks until the preview closes, so the buttons come back only after
                // that.
                btn_Preview.Enabled = true;
                btn_Print.Enabled = true;
                btn_Close.Enabled = true;
                btn_ColumnSettings.Enabled = true;
            }
            else
            {
                // Unchanged selection: the fixed font and orientation rows go straight into
                // ReportStruct at indexes 194 to 198. RptTable keeps every source column from the
                // first pass.
                intCtr = 194;
                ReportStruct[intCtr].strType = "FontDialog";
                ReportStruct[intCtr].strNode = "Report Font Settings";
                ReportStruct[intCtr].strParent = "";
                ReportStruct[intCtr].strCaption = "Header Font";
                ReportStruct[intCtr].strColumnType = "";
                ReportStruct[intCtr].strColumn = "";
                ReportStruct[intCtr].strSelected = "";
                ReportStruct[intCtr].strDefault = "";
                ReportStruct[intCtr].strValidation = "HEADERFONT";
                ReportStruct[intCtr].intOrder = 1;
                ReportStruct[intCtr].intWidth = 100;
                ReportStruct[intCtr].intTag = 1;
                ReportStruct[intCtr].intGroup = 0;
                ReportStruct[intCtr].strPrompt = "0";
                ReportStruct[intCtr].strShowControl = "";
                ReportStruct[intCtr].strOptions = "Tahoma,16,Regular";
                intCtr++;

                ReportStruct[intCtr].strType = "FontDialog";
                ReportStruct[intCtr].strNode = "Report Font Settings";
                ReportStruct[intCtr].strParent = "";
                ReportStruct[intCtr].strCaption = "Body Font";
                ReportStruct[intCtr].strColumnType = "";
                ReportStruct[intCtr].strColumn = "";
                ReportStruct[intCtr].strSelected = "";
                ReportStruct[intCtr].strDefault = "";
                ReportStruct[intCtr].strValidation = "BODYFONT";
                ReportStruct[intCtr].intOrder = 2;
                ReportStruct[intCtr].intWidth = 100;
                ReportStruct[intCtr].intTag = 1;
                ReportStruct[intCtr].intGroup = 0;
                ReportStruct[intCtr].strPrompt = "0";
                ReportStruct[intCtr].strShowControl = "";
                ReportStruct[intCtr].strOptions = "Tahoma,8,Regular";
                intCtr++;

                ReportStruct[intCtr].strType = "FontDialog";
                ReportStruct[intCtr].strNode = "Report Font Settings";
                ReportStruct[intCtr].strParent = "";
                ReportStruct[intCtr].strCaption = "Footer Font";
                ReportStruct[intCtr].strColumnType = "";
                ReportStruct[intCtr].strColumn = "";
                ReportStruct[intCtr].strSelected = "";
                ReportStruct[intCtr].strDefault = "";
                ReportStruct[intCtr].strValidation = "FOOTERFONT";
                ReportStruct[intCtr].intOrder = 3;
                ReportStruct[intCtr].intWidth = 100;
                ReportStruct[intCtr].intTag = 1;
                ReportStruct[intCtr].intGroup = 0;
                ReportStruct[intCtr].strPrompt = "0";
                ReportStruct[intCtr].strShowControl = "";
                ReportStruct[intCtr].strOptions = "Tahoma,8,Regular";
                intCtr++;


                ReportStruct[intCtr].strType = "Report Settings";
                ReportStruct[intCtr].strNode = "Orientation";
                ReportStruct[intCtr].strParent = "";
                ReportStruct[intCtr].strCaption = "Portrait";
                ReportStruct[intCtr].strColumnType = "";
                ReportStruct[intCtr].strColumn = "";
                ReportStruct[intCtr].strSelected = "";
                // Same orientation marking as on the swap array: 1 for the active choice, 0 for
                // the other.
                if (rb_Landscape.Checked == true)
                {
                    ReportStruct[intCtr].strDefault = "0";
                }
                else
                {
                    ReportStruct[intCtr].strDefault = "1";
                }
                ReportStruct[intCtr].strValidation = "Portrait";
                ReportStruct[intCtr].intOrder = 1;
                ReportStruct[intCtr].intWidth = 100;
                ReportStruct[intCtr].intTag = 1;
                ReportStruct[intCtr].intGroup = 0;
                ReportStruct[intCtr].strPrompt = "0";
                ReportStruct[intCtr].strShowControl = "";
                ReportStruct[intCtr].strOptions = "Portrait";
                intCtr++;

                ReportStruct[intCtr].strType = "Report Settings";
                ReportStruct[intCtr].strNode = "Orientation";
                ReportStruct[intCtr].strParent = "";
                ReportStruct[intCtr].strCaption = "Landscape";
                ReportStruct[intCtr].strColumnType = "";
                ReportStruct[intCtr].strColumn = "";
                ReportStruct[intCtr].strSelected = "";
                if (rb_Landscape.Checked == true)
                {
                    ReportStruct[intCtr].strDefault = "1";
                }
                else
                {
                    ReportStruct[intCtr].strDefault = "0";
                }
                ReportStruct[intCtr].strValidation = "Landscape";
                ReportStruct[intCtr].intOrder = 1;
                ReportStruct[intCtr].intWidth = 100;
                ReportStruct[intCtr].intTag = 1;
                ReportStruct[intCtr].intGroup = 0;
                ReportStruct[intCtr].strPrompt = "0";
                ReportStruct[intCtr].strShowControl = "";
                ReportStruct[intCtr].strOptions = "Landscape";


                strReportName = "Data Mining";
                // ReportStruct itself is the layout here, including any editor results stored into
                // it while boolChange was unset.
                RptFunc.ReportStructCurrent = ReportStruct;
                RptFunc.intRecID = intRecID;
                RptFunc.dtblDataMining = RptTable;
                RptFunc.DataMiningReportCaption = this.DataMiningReportCaption; 

                ReportDataMining reportDataMining = new ReportDataMining(); 

                RptFunc.PreviewXtraReport(strReportName, strReportName, strReportName, strReportName, true, this.ReportStruct, reportDataMining);

                RptFunc.rp.DataSource = RptTable; 

                frmReportPreview preview = new frmReportPreview();
                preview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                RptFunc.rp.ShowPreviewMarginLines = false;

                // PrintToPrinter, set by the button that started the run, picks between the
                // maximized on-screen preview and the printer dialog. The preview form is created
                // in both cases and disposed at the end.
                if (RptFunc.PrintToPrinter == false)
                {                    
                    RptFunc.rp.CreateDocument();
                    preview.printControl1.ShowPageMargins = false;
                    preview.WindowState = FormWindowState.Maximized;
                    preview.ShowDialog();
                }
                else if (RptFunc.PrintToPrinter == true)
                {
                    // ReportPrintTool wraps the report, and PrintDialog shows the printer
                    // selection dialog before printing.
                    DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(RptFunc.rp);
                    printTool.PrintDialog();
                }
                preview.Dispose();                

                btn_Preview.Enabled = true;
                btn_Print.Enabled = true;
                btn_Close.Enabled = true;
                btn_ColumnSettings.Enabled = true;
            }

        }

        /// <summary>
        /// Writes only the Portrait and Landscape rows 197 and 198 of the swap array from the radio
        /// buttons, with the same values as the fixed-row blocks. It needs a swap array to exist.
        /// boolColumnSettings only becomes true after TempStructFill has created one, and the
        /// rebuild path creates one before this is reached.
        /// </summary>
        private void CheckOrientation()
        {
            intCtr = 197;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Portrait";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            if (rb_Landscape.Checked == true)
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";
            }
            else
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
            }
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Portrait";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Portrait";
            intCtr++;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Landscape";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            if (rb_Landscape.Checked == true)
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
            }
            else
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";;
            }
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Landscape";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Landscape";                    


        }

        /// <summary>
        /// Rebuilds the swap array from ReportStruct in the same way as PreviewPrint's rebuild
        /// step, then writes the fixed font and orientation rows at 194 to 198. Unlike that step,
        /// it stores no width text in arColumns. It always reads ReportStruct, so edits kept only
        /// in an older swap array are not carried over.
        /// </summary>
        public void TempStructFill()
        {
            // A fresh 200-slot array replaces the shared swap array. ReportStructColumnSettings
            // may still point at the old one.
            frm_DataMiningViewDlg.tempReportStructSwap = new SetupStruct[200];
            intCtr = 0;
            while (intCtr < frm_DataMiningViewDlg.tempReportStructSwap.Length)
            { 
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 0;
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 0;
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 0;
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "";
                intCtr++; 
            }

            // Packed layout with caption and type name only, and the first 45 rows set to empty
            // strings. Column Settings replaces this array right after the call.
            frm_DataMiningViewDlg.arColumns = new string[200, 3];

            int z;
            for (z = 0; z < 45; z++)
            {
                frm_DataMiningViewDlg.arColumns[z, 0] = "";
                frm_DataMiningViewDlg.arColumns[z, 1] = "";
                frm_DataMiningViewDlg.arColumns[z, 2] = "";
            }

            int a = 0;
            int intVCount = 1;
            int intFCount = 1;
            int intICount = 1;
            int intD = 1;
            int intTotWidth = 0;

            for (int i = 0; i < ReportStruct.Length; i++)
            {
                // Same selection test as PreviewPrint: strNode Column Settings with strSelected Y.
                if (ReportStruct[i].strNode == "Column Settings" && ReportStruct[i].strSelected == "Y")
                {
                    if (ReportStruct[i].strColumnType.Trim() == "Float")
                    {
                        int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                        // A 16th Float column is skipped, and a is not advanced for it.
                        if (intFCount > 15)
                            continue;
                        string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intFCount.ToString();


                        frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Float";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                        frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.arColumns[a, 1] = "Float";

                        intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;
                        intFCount = intFCount + 1;

                    }
                    else if (ReportStruct[i].strColumnType.Trim() == "Integer")
                    {
                        int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                        if (intICount > 15)
                            continue;
                        string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intICount.ToString();

                        frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Integer";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                        frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.arColumns[a, 1] = "Integer";

                        intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                        intICount = intICount + 1;
                    }
                    else if (ReportStruct[i].strColumnType.Trim() == "DateTime")
                    {

                        int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                        if (intD > 15)
                            continue;
                        string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intD.ToString();

                        frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "DateTime";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                        frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.arColumns[a, 1] = "DateTime";

                        intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                        intD = intD + 1;
                    }
                    else
                    {
                        int strChar1 = ReportStruct[i].strColumn.ToString().IndexOf("d");
                        if (intVCount > 15)
                            continue;

                        string strColVal = ReportStruct[i].strColumn.ToString().Substring(0, strChar1 + 1) + intVCount.ToString();

                        frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = strColVal;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = ReportStruct[i].strColumnType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = "Text";
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = ReportStruct[i].strSelected;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                        frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;

                        frm_DataMiningViewDlg.arColumns[a, 0] = ReportStruct[i].strCaption;
                        frm_DataMiningViewDlg.arColumns[a, 1] = "Text";

                        intTotWidth = intTotWidth + frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth;

                        intVCount = intVCount + 1;
                    }
                    a = a + 1;
                }
                else
                {
                    // Entries that are not kept are written at slot a without advancing it, so the
                    // next entry reuses the slot.
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strCaption = ReportStruct[i].strCaption;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strColumn = "";
                    frm_DataMiningViewDlg.tempReportStructSwap[a].intOrder = ReportStruct[i].intOrder;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].intWidth = ReportStruct[i].intWidth;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strDefault = ReportStruct[i].strDefault;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strColumnType = ReportStruct[i].strColumnType;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strValidation = ReportStruct[i].strValidation;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strNode = ReportStruct[i].strNode;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strSelected = "N";
                    frm_DataMiningViewDlg.tempReportStructSwap[a].intTag = ReportStruct[i].intTag;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strType = ReportStruct[i].strType;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strOptions = ReportStruct[i].strOptions;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strParent = ReportStruct[i].strParent;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strPrompt = ReportStruct[i].strPrompt;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].strShowControl = ReportStruct[i].strShowControl;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].intGroup = ReportStruct[i].intGroup;
                    frm_DataMiningViewDlg.tempReportStructSwap[a].intCurrentOrder = ReportStruct[i].intCurrentOrder;
                }
            }

            // Fixed rows at 194 to 198 as in PreviewPrint: three fonts, then Portrait and
            // Landscape marked from rb_Landscape.
            intCtr = 194;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Header Font";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "HEADERFONT";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,16,Regular";
            intCtr++;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Body Font";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "BODYFONT";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 2;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,8,Regular";
            intCtr++;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "FontDialog";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Report Font Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Footer Font";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "FOOTERFONT";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 3;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Tahoma,8,Regular";
            intCtr++;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Portrait";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            if (rb_Landscape.Checked == true)
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";
            }
            else
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
            }
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Portrait";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Portrait";
            intCtr++;

            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strType = "Report Settings";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strNode = "Orientation";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strParent = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strCaption = "Landscape";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumnType = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strColumn = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strSelected = "";
            if (rb_Landscape.Checked == true)
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "1";
            }
            else
            {
                frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strDefault = "0";;
            }
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strValidation = "Landscape";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intOrder = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intWidth = 100;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intTag = 1;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].intGroup = 0;
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strPrompt = "0";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strShowControl = "";
            frm_DataMiningViewDlg.tempReportStructSwap[intCtr].strOptions = "Landscape";                    
 

        }
        /// <summary>
        /// Runs only after the list is filled. Any tick marks the selection as changed and resyncs
        /// strSelected for every ColumnSettings entry from the whole list, not just the toggled
        /// item.
        /// </summary>
        private void chklist_Columns_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (boolFormLoad == true)
            {
                // Nothing in this form sets boolChange back to false. From here on, PreviewPrint
                // refills RptTable with selected columns only and renders from the swap array.
                frm_DataMiningViewDlg.boolChange = true;
                // A new selection makes PreviewPrint rebuild the layout arrays.
                frm_DataMiningViewDlg.boolColumnSettings = false;
                for (int i = 0; i < ReportStruct.Length; i++)
                {
                    if (ReportStruct[i].strType == "ColumnSettings")
                    {
                        // Matched by caption text. With duplicate captions, every such entry takes
                        // the state of the first item with that text.
                        for (int y = 0; y < chklist_Columns.Items.Count; y++)
                        {
                            if (chklist_Columns.Items[y].ToString() == ReportStruct[i].strCaption)
                            {
                                if (chklist_Columns.GetItemChecked(y) == true)
                                {
                                    ReportStruct[i].strSelected = "Y";
                                    break;
                                }
                                else
                                {
                                    ReportStruct[i].strSelected = "N";
                                    break;
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
