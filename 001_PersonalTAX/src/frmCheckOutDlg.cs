/*
 * Declares the state of a dialog form that derives from frm_Master: two public flags, private
 * client, year and code values, an ADO.NET connection, command and reader, a save-file dialog, and
 * DevExpress and WinForms controls (panel, progress bar, buttons, text, date and memo editors,
 * labels). Only fields are declared here; no member assigns or reads them.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both flags are public and start false.
        /// </summary>
        public bool boolStatus=false;
        public bool boolEncrypted=false;
        /// <summary>
        /// Both integers start at zero and strCode starts null, so any code using them before
        /// assignment sees those defaults.
        /// </summary>
        private int intClient = 0;
        private int intPTaxYear = 0;
        private string strCode = null;
        /// <summary>
        /// Connection, command and reader all start null; nothing here opens, runs or disposes
        /// them.
        /// </summary>
        private SqlConnection objConnection;
        private SqlCommand objCommand;
        private SqlDataReader objReader;
        private SaveFileDialog fileDlg_SaveFileNAme;

        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.ProgressBarControl prg_CheckOutBar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Transfer;
        private DevExpress.XtraEditors.TextEdit txt_AccountID;
        private DevExpress.XtraEditors.DateEdit txt_YearTo;
        private DevExpress.XtraEditors.DateEdit txt_YearFrom;
        private System.Windows.Forms.Label lbl_PortableData;
        private System.Windows.Forms.Label ibl_To;
        private System.Windows.Forms.Label lbl_AccountingYear;
        private System.Windows.Forms.Label lbl_AccountsDesc;
        private System.Windows.Forms.Label lbl_Client;
        private DevExpress.XtraEditors.TextEdit txtClientCode;
        private System.Windows.Forms.Label lbl_Code;
        private DevExpress.XtraEditors.TextEdit txt_ClientName;
        private DevExpress.XtraEditors.MemoEdit txt_FileName;
        private DevExpress.XtraEditors.TextEdit txt_EntityType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_Version;
        private DevExpress.XtraEditors.DateEdit txt_CurrentDate;
        private System.Windows.Forms.Label label3;
    }
}
