/*
 * Builds and fills a tabbed About dialog derived from frm_Master. The constructor stores a version
 * string and two display flags and applies a DevExpress skin. The Load handler then picks pictures
 * and layout from BriteRel.MELRILIXVersion, removes tabs according to the flags, and calls the Get
 * methods to fill the pages that remain. System figures come from WMI, the registry and Kernel32
 * memory and disk calls. The per-machine version grid and the practice name and code are read from
 * SQL Server through BriteRel.ConnectionString, and for super users the edited code is written
 * back to Settings when OK is pressed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	/// <summary>
	/// Nothing is filled in the constructor; all page content is set in frmAboutDlg_Load, after the
	/// flags and skin are in place.
	/// </summary>
	public class frmAboutDlg : frm_Master
	{

		/// <summary>
		/// GetSystemInfo calls this with the current directory; the three out values are byte
		/// counts for the volume that holds that directory.
		/// </summary>
		[DllImport("Kernel32")]
		private static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out long lpFreeBytesAvailable, out long lpTotalNumberOfBytes, out long lpTotalNumberOfFreeBytes);
		[DllImport("Kernel32.dll")]
		private static extern void GlobalMemoryStatus(ref MEMORYSTATUS buf );
		/// <summary>
		/// Fills a MEMORYSTATUSEX passed by reference; GetSystemInfo sets dwLength before the call.
		/// </summary>
		[DllImport("Kernel32.dll")]
		private static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX buf );

		/// <summary>
		/// Field order and widths mirror the Kernel32 layout, because the struct is marshalled
		/// as-is; reordering or retyping a field shifts every value that follows it.
		/// </summary>
		private struct MEMORYSTATUSEX
		{
			public uint dwLength;
			public uint dwMemoryLoad;
			public ulong ullTotalPhys;
			public ulong ullAvailPhys;
			public ulong ullTotalPageFile;
			public ulong ullAvailPageFile;
			public ulong ullTotalVirtual;
			public ulong ullAvailVirtual;
			public ulong ullAvailExtendedVirtual;
		}

		public struct MEMORYSTATUS
		{    public uint dwLength;
			public uint dwMemoryLoad;
			public uint dwTotalPhys;
			public uint dwAvailPhys;
			public uint dwTotalPageFile;
			public uint dwAvailPageFile;
			public uint dwTotalVirtual;
			public uint dwAvailVirtual;

		}


		#region Variables
        System.Windows.Forms.TabPage tbp_General;
		System.Windows.Forms.Label lbl_RightReserve;
		System.Windows.Forms.Label lbl_Copyright;
		System.Windows.Forms.Label lbl_Version;
		System.Windows.Forms.Label lbl_RelateDrive;

		System.Windows.Forms.TabPage tbp_TechSupport;
		System.Windows.Forms.TabPage tbp_SysInfo;
		System.Windows.Forms.TabControl tbc_About;

		System.Windows.Forms.PictureBox pic_General;
		System.Windows.Forms.PictureBox pic_TechSupport;
		System.Windows.Forms.PictureBox pic_SysInfo;
		private System.Windows.Forms.Panel pnl_Top;
		private System.Windows.Forms.Panel pnl_Bottom;
		private System.Windows.Forms.Label lbl_Contact;
		private System.Windows.Forms.Label lbl_Addr1;
		private System.Windows.Forms.Label lbl_Addr2;
		private System.Windows.Forms.Label lbl_Telephone;
		private System.Windows.Forms.Label lbl_Fax;
		private System.Windows.Forms.Label lbl_EMail;
		private System.Windows.Forms.Label lbl_TelVal;
		private System.Windows.Forms.Label lbl_FaxVal;
		private System.Windows.Forms.Label lbl_WebSite;
		private System.Windows.Forms.GroupBox gbx_SysInfo;
		private System.Windows.Forms.GroupBox gbx_Database;
		private System.Windows.Forms.Label lbl_CurDatabase;
		private System.Windows.Forms.Label lbl_PhyMem;
		private System.Windows.Forms.Label lbl_AvailableMem;
		private System.Windows.Forms.Label lbl_MemLoad;
		private System.Windows.Forms.Label lbl_TotDiskSpace;
		private System.Windows.Forms.Label lbl_SpaceFree;
		private System.Windows.Forms.Label lbl_OperSys;
		private System.Windows.Forms.Label lbl_OpVersion;
		private System.Windows.Forms.Label lbl_ProcessorType;
		private System.Windows.Forms.Label lbl_ProcessorSpeed;
		private System.Windows.Forms.Label lbl_ProcessorSpeedVal;
		private System.Windows.Forms.Label lbl_ProcessorTypeVal;
		private System.Windows.Forms.Label lbl_OpVersionVal;
		private System.Windows.Forms.Label lbl_OperSysVal;
		private System.Windows.Forms.Label lbl_SpaceFreeVal;
        private System.Windows.Forms.Label lbl_TotDiskSpaceVal;
		private System.Windows.Forms.Label lbl_MemLoadVal;
		private System.Windows.Forms.Label lbl_AvailableMemVal;
		private System.Windows.Forms.Label lbl_PhyMemVal;
		private System.Windows.Forms.Label lbl_WebSiteText;
		private System.Windows.Forms.Label lbl_EMailVal;
		private System.Windows.Forms.Label lbl_Addr3;
		private System.ComponentModel.IContainer components;
		string strVersion;
		/// <summary>
		/// When true, Load keeps only the Technical Support and Application Version tabs, and
		/// boolShowGenInfo is then ignored.
		/// </summary>
		bool boolShowSupportInfo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        System.Windows.Forms.TabPage tbp_AppVer;
		GridControl grd_AppVersion;
		GridView gridViewAppVersion;
		GridColumn col_MachineName;
		GridColumn col_AppVersion;
		System.Windows.Forms.PictureBox pic_AppVer;
		System.Windows.Forms.PictureBox pic_General1;
		System.Windows.Forms.PictureBox pic_TechSupport1;
		System.Windows.Forms.PictureBox pic_SysInfo1;
		System.Windows.Forms.PictureBox pic_AppVer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lbl_PracticeCode;
		private TextEdit txt_PracticeCode;
		private System.Windows.Forms.Label lbl_PracriceName;
		/// <summary>
		/// Checked only when boolShowSupportInfo is false; it removes the Technical Support tab and
		/// keeps the rest.
		/// </summary>
		bool boolShowGenInfo;

		/// <summary>
		/// Static, so every instance shares one object and each constructor call resets its style
		/// and skin name.
		/// </summary>
		private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();  

		#endregion

		#region "Constructor"

		/// <summary>
		/// Constructor
		/// </summary>
		public frmAboutDlg(string Version, bool ShowSupportInfo, bool ShowGeneralInfo, string strSkinName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();


            // SkinName only takes effect while Style is Skin, so the style is set first.
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;


			// Stored for later use by frmAboutDlg_Load and GetGeneralInfo.
			this.strVersion = Version;
			this.boolShowSupportInfo = ShowSupportInfo;
			this.boolShowGenInfo = ShowGeneralInfo;
		}
		#endregion
		#region "Overidden Methods"

		/// <summary>
		/// Overidden Dispose method
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAboutDlg));
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.tbc_About = new System.Windows.Forms.TabControl();
            this.tbp_General = new System.Windows.Forms.TabPage();
            this.lbl_PracriceName = new System.Windows.Forms.Label();
            this.lbl_PracticeCode = new System.Windows.Forms.Label();
            this.txt_PracticeCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pic_General1 = new System.Windows.Forms.PictureBox();
            this.lbl_RightReserve = new System.Windows.Forms.Label();
            this.lbl_Copyright = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_RelateDrive = new System.Windows.Forms.Label();
            this.pic_General = new System.Windows.Forms.PictureBox();
            this.tbp_TechSupport = new System.Windows.Forms.TabPage();
            this.pic_TechSupport1 = new System.Windows.Forms.PictureBox();
            this.lbl_Addr3 = new System.Windows.Forms.Label();
            this.lbl_WebSiteText = new System.Windows.Forms.Label();
            this.lbl_EMailVal = new System.Windows.Forms.Label();
            this.lbl_WebSite = new System.Windows.Forms.Label();
            this.lbl_FaxVal = new System.Windows.Forms.Label();
            this.lbl_TelVal = new System.Windows.Forms.Label();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.lbl_Telephone = new System.Windows.Forms.Label();
            this.lbl_Addr2 = new System.Windows.Forms.Label();
            this.lbl_Addr1 = new System.Windows.Forms.Label();
            this.lbl_Contact = new System.Windows.Forms.Label();
            this.pic_TechSupport = new System.Windows.Forms.PictureBox();
            this.tbp_SysInfo = new System.Windows.Forms.TabPage();
            this.pic_SysInfo1 = new System.Windows.Forms.PictureBox();
            this.gbx_Database = new System.Windows.Forms.GroupBox();
            this.lbl_CurDatabase = new System.Windows.Forms.Label();
            this.gbx_SysInfo = new System.Windows.Forms.GroupBox();
            this.lbl_ProcessorSpeedVal = new System.Windows.Forms.Label();
            this.lbl_ProcessorTypeVal = new System.Windows.Forms.Label();
            this.lbl_OpVersionVal = new System.Windows.Forms.Label();
            this.lbl_OperSysVal = new System.Windows.Forms.Label();
            this.lbl_SpaceFreeVal = new System.Windows.Forms.Label();
            this.lbl_TotDiskSpaceVal = new System.Windows.Forms.Label();
            this.lbl_MemLoadVal = new System.Windows.Forms.Label();
            this.lbl_AvailableMemVal = new System.Windows.Forms.Label();
            this.lbl_PhyMemVal = new System.Windows.Forms.Label();
            this.lbl_ProcessorSpeed = new System.Windows.Forms.Label();
            this.lbl_ProcessorType = new System.Windows.Forms.Label();
            this.lbl_OpVersion = new System.Windows.Forms.Label();
            this.lbl_OperSys = new System.Windows.Forms.Label();
            this.lbl_SpaceFree = new System.Windows.Forms.Label();
            this.lbl_TotDiskSpace = new System.Windows.Forms.Label();
            this.lbl_MemLoad = new System.Windows.Forms.Label();
            this.lbl_AvailableMem = new System.Windows.Forms.Label();
            this.lbl_PhyMem = new System.Windows.Forms.Label();
            this.pic_SysInfo = new System.Windows.Forms.PictureBox();
            this.tbp_AppVer = new System.Windows.Forms.TabPage();
            this.pic_AppVer1 = new System.Windows.Forms.PictureBox();
            this.grd_AppVersion = new DevExpress.XtraGrid.GridControl();
            this.gridViewAppVersion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_MachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AppVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pic_AppVer = new System.Windows.Forms.PictureBox();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Top.SuspendLayout();
            this.tbc_About.SuspendLayout();
            this.tbp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracticeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_General1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_General)).BeginInit();
            this.tbp_TechSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TechSupport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TechSupport)).BeginInit();
            this.tbp_SysInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SysInfo1)).BeginInit();
            this.gbx_Database.SuspendLayout();
            this.gbx_SysInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SysInfo)).BeginInit();
            this.tbp_AppVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_AppVer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_AppVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAppVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_AppVer)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.Controls.Add(this.tbc_About);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(800, 359);
            this.pnl_Top.TabIndex = 3;
            // 
            // tbc_About
            // 
            this.tbc_About.Controls.Add(this.tbp_General);
            this.tbc_About.Controls.Add(this.tbp_TechSupport);
            this.tbc_About.Controls.Add(this.tbp_SysInfo);
            this.tbc_About.Controls.Add(this.tbp_AppVer);
            this.tbc_About.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc_About.Location = new System.Drawing.Point(0, 0);
            this.tbc_About.Name = "tbc_About";
            this.tbc_About.SelectedIndex = 0;
            this.tbc_About.Size = new System.Drawing.Size(800, 359);
            this.tbc_About.TabIndex = 1;
            // 
            // tbp_General
            // 
            this.tbp_General.BackColor = System.Drawing.SystemColors.Window;
            this.tbp_General.Controls.Add(this.lbl_PracriceName);
            this.tbp_General.Controls.Add(this.lbl_PracticeCode);
            this.tbp_General.Controls.Add(this.txt_PracticeCode);
            this.tbp_General.Controls.Add(this.lblCode);
            this.tbp_General.Controls.Add(this.label1);
            this.tbp_General.Controls.Add(this.pic_General1);
            this.tbp_General.Controls.Add(this.lbl_RightReserve);
            this.tbp_General.Controls.Add(this.lbl_Copyright);
            this.tbp_General.Controls.Add(this.lbl_Version);
            this.tbp_General.Controls.Add(this.lbl_RelateDrive);
            this.tbp_General.Controls.Add(this.pic_General);
            this.tbp_General.Location = new System.Drawing.Point(4, 26);
            this.tbp_General.Name = "tbp_General";
            this.tbp_General.Size = new System.Drawing.Size(821, 329);
            this.tbp_General.TabIndex = 0;
            this.tbp_General.Text = "General";
            // 
            // lbl_PracriceName
            // 
            this.lbl_PracriceName.AutoSize = true;
            this.lbl_PracriceName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracriceName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PracriceName.Location = new System.Drawing.Point(314, 283);
            this.lbl_PracriceName.Name = "lbl_PracriceName";
            this.lbl_PracriceName.Size = new System.Drawing.Size(200, 35);
            this.lbl_PracriceName.TabIndex = 113;
            this.lbl_PracriceName.Text = "Personal Tax";
            // 
            // lbl_PracticeCode
            // 
            this.lbl_PracticeCode.AutoSize = true;
            this.lbl_PracticeCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PracticeCode.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PracticeCode.Location = new System.Drawing.Point(424, 237);
            this.lbl_PracticeCode.Name = "lbl_PracticeCode";
            this.lbl_PracticeCode.Size = new System.Drawing.Size(90, 35);
            this.lbl_PracticeCode.TabIndex = 112;
            this.lbl_PracticeCode.Text = "Code";
            // 
            // txt_PracticeCode
            // 
            this.txt_PracticeCode.EditValue = "";
            this.txt_PracticeCode.EnterMoveNextControl = true;
            this.txt_PracticeCode.Location = new System.Drawing.Point(424, 237);
            this.txt_PracticeCode.Name = "txt_PracticeCode";
            this.txt_PracticeCode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PracticeCode.Properties.Appearance.Options.UseFont = true;
            this.txt_PracticeCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_PracticeCode.Properties.MaxLength = 10;
            this.txt_PracticeCode.Size = new System.Drawing.Size(210, 42);
            this.txt_PracticeCode.TabIndex = 111;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(314, 237);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(90, 35);
            this.lblCode.TabIndex = 9;
            this.lblCode.Text = "Code";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(314, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(411, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Please quote this Code to communicate with Support or Accounts";
            // 
            // pic_General1
            // 
            this.pic_General1.BackColor = System.Drawing.Color.Transparent;
            this.pic_General1.Image = ((System.Drawing.Image)(resources.GetObject("pic_General1.Image")));
            this.pic_General1.Location = new System.Drawing.Point(25, 124);
            this.pic_General1.Name = "pic_General1";
            this.pic_General1.Size = new System.Drawing.Size(103, 113);
            this.pic_General1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_General1.TabIndex = 7;
            this.pic_General1.TabStop = false;
            this.pic_General1.Visible = false;
            // 
            // lbl_RightReserve
            // 
            this.lbl_RightReserve.AutoSize = true;
            this.lbl_RightReserve.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RightReserve.Location = new System.Drawing.Point(314, 177);
            this.lbl_RightReserve.Name = "lbl_RightReserve";
            this.lbl_RightReserve.Size = new System.Drawing.Size(123, 17);
            this.lbl_RightReserve.TabIndex = 6;
            this.lbl_RightReserve.Text = "All Rights Reserved";
            // 
            // lbl_Copyright
            // 
            this.lbl_Copyright.AutoSize = true;
            this.lbl_Copyright.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Copyright.Location = new System.Drawing.Point(314, 135);
            this.lbl_Copyright.Name = "lbl_Copyright";
            this.lbl_Copyright.Size = new System.Drawing.Size(221, 17);
            this.lbl_Copyright.TabIndex = 5;
            this.lbl_Copyright.Text = "Copyright © 2015 Brightfield Systems";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.Location = new System.Drawing.Point(315, 92);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(52, 17);
            this.lbl_Version.TabIndex = 3;
            this.lbl_Version.Text = "Version";
            // 
            // lbl_RelateDrive
            // 
            this.lbl_RelateDrive.AutoSize = true;
            this.lbl_RelateDrive.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RelateDrive.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RelateDrive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_RelateDrive.Location = new System.Drawing.Point(309, 39);
            this.lbl_RelateDrive.Name = "lbl_RelateDrive";
            this.lbl_RelateDrive.Size = new System.Drawing.Size(299, 35);
            this.lbl_RelateDrive.TabIndex = 2;
            this.lbl_RelateDrive.Text = "Brightfield Personal Tax";
            // 
            // pic_General
            // 
            this.pic_General.BackColor = System.Drawing.Color.Transparent;
            this.pic_General.Image = ((System.Drawing.Image)(resources.GetObject("pic_General.Image")));
            this.pic_General.Location = new System.Drawing.Point(21, 41);
            this.pic_General.Name = "pic_General";
            this.pic_General.Size = new System.Drawing.Size(134, 61);
            this.pic_General.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_General.TabIndex = 1;
            this.pic_General.TabStop = false;
            // 
            // tbp_TechSupport
            // 
            this.tbp_TechSupport.BackColor = System.Drawing.SystemColors.Window;
            this.tbp_TechSupport.Controls.Add(this.pic_TechSupport1);
            this.tbp_TechSupport.Controls.Add(this.lbl_Addr3);
            this.tbp_TechSupport.Controls.Add(this.lbl_WebSiteText);
            this.tbp_TechSupport.Controls.Add(this.lbl_EMailVal);
            this.tbp_TechSupport.Controls.Add(this.lbl_WebSite);
            this.tbp_TechSupport.Controls.Add(this.lbl_FaxVal);
            this.tbp_TechSupport.Controls.Add(this.lbl_TelVal);
            this.tbp_TechSupport.Controls.Add(this.lbl_EMail);
            this.tbp_TechSupport.Controls.Add(this.lbl_Fax);
            this.tbp_TechSupport.Controls.Add(this.lbl_Telephone);
            this.tbp_TechSupport.Controls.Add(this.lbl_Addr2);
            this.tbp_TechSupport.Controls.Add(this.lbl_Addr1);
            this.tbp_TechSupport.Controls.Add(this.lbl_Contact);
            this.tbp_TechSupport.Controls.Add(this.pic_TechSupport);
            this.tbp_TechSupport.Location = new System.Drawing.Point(4, 26);
            this.tbp_TechSupport.Name = "tbp_TechSupport";
            this.tbp_TechSupport.Size = new System.Drawing.Size(821, 329);
            this.tbp_TechSupport.TabIndex = 1;
            this.tbp_TechSupport.Text = "Technical Support";
            this.tbp_TechSupport.Visible = false;
            // 
            // pic_TechSupport1
            // 
            this.pic_TechSupport1.BackColor = System.Drawing.Color.Transparent;
            this.pic_TechSupport1.Image = ((System.Drawing.Image)(resources.GetObject("pic_TechSupport1.Image")));
            this.pic_TechSupport1.Location = new System.Drawing.Point(25, 126);
            this.pic_TechSupport1.Name = "pic_TechSupport1";
            this.pic_TechSupport1.Size = new System.Drawing.Size(103, 113);
            this.pic_TechSupport1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_TechSupport1.TabIndex = 6738;
            this.pic_TechSupport1.TabStop = false;
            this.pic_TechSupport1.Visible = false;
            // 
            // lbl_Addr3
            // 
            this.lbl_Addr3.AutoSize = true;
            this.lbl_Addr3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Addr3.Location = new System.Drawing.Point(302, 126);
            this.lbl_Addr3.Name = "lbl_Addr3";
            this.lbl_Addr3.Size = new System.Drawing.Size(64, 17);
            this.lbl_Addr3.TabIndex = 6737;
            this.lbl_Addr3.Text = "Address3";
            // 
            // lbl_WebSiteText
            // 
            this.lbl_WebSiteText.AutoSize = true;
            this.lbl_WebSiteText.BackColor = System.Drawing.Color.Transparent;
            this.lbl_WebSiteText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_WebSiteText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_WebSiteText.ForeColor = System.Drawing.Color.Blue;
            this.lbl_WebSiteText.Location = new System.Drawing.Point(448, 266);
            this.lbl_WebSiteText.Name = "lbl_WebSiteText";
            this.lbl_WebSiteText.Size = new System.Drawing.Size(91, 17);
            this.lbl_WebSiteText.TabIndex = 6736;
            this.lbl_WebSiteText.Text = "WebSite Text";
            this.lbl_WebSiteText.Click += new System.EventHandler(this.lbl_WebSiteText_Click);
            // 
            // lbl_EMailVal
            // 
            this.lbl_EMailVal.AutoSize = true;
            this.lbl_EMailVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EMailVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_EMailVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbl_EMailVal.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EMailVal.Location = new System.Drawing.Point(448, 233);
            this.lbl_EMailVal.Name = "lbl_EMailVal";
            this.lbl_EMailVal.Size = new System.Drawing.Size(74, 17);
            this.lbl_EMailVal.TabIndex = 6735;
            this.lbl_EMailVal.Text = "E-Mail Text";
            this.lbl_EMailVal.Click += new System.EventHandler(this.lbl_EMailVal_Click);
            // 
            // lbl_WebSite
            // 
            this.lbl_WebSite.AutoSize = true;
            this.lbl_WebSite.BackColor = System.Drawing.Color.Transparent;
            this.lbl_WebSite.Location = new System.Drawing.Point(302, 266);
            this.lbl_WebSite.Name = "lbl_WebSite";
            this.lbl_WebSite.Size = new System.Drawing.Size(57, 17);
            this.lbl_WebSite.TabIndex = 18;
            this.lbl_WebSite.Text = "Website";
            // 
            // lbl_FaxVal
            // 
            this.lbl_FaxVal.AutoSize = true;
            this.lbl_FaxVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FaxVal.Location = new System.Drawing.Point(448, 204);
            this.lbl_FaxVal.Name = "lbl_FaxVal";
            this.lbl_FaxVal.Size = new System.Drawing.Size(47, 17);
            this.lbl_FaxVal.TabIndex = 17;
            this.lbl_FaxVal.Text = "FaxNo";
            // 
            // lbl_TelVal
            // 
            this.lbl_TelVal.AutoSize = true;
            this.lbl_TelVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TelVal.Location = new System.Drawing.Point(448, 175);
            this.lbl_TelVal.Name = "lbl_TelVal";
            this.lbl_TelVal.Size = new System.Drawing.Size(42, 17);
            this.lbl_TelVal.TabIndex = 16;
            this.lbl_TelVal.Text = "TelNo";
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EMail.Location = new System.Drawing.Point(302, 233);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(42, 17);
            this.lbl_EMail.TabIndex = 15;
            this.lbl_EMail.Text = "E-Mail";
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fax.Location = new System.Drawing.Point(302, 204);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(30, 17);
            this.lbl_Fax.TabIndex = 14;
            this.lbl_Fax.Text = "Fax";
            // 
            // lbl_Telephone
            // 
            this.lbl_Telephone.AutoSize = true;
            this.lbl_Telephone.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Telephone.Location = new System.Drawing.Point(302, 175);
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Size = new System.Drawing.Size(71, 17);
            this.lbl_Telephone.TabIndex = 13;
            this.lbl_Telephone.Text = "Telephone";
            // 
            // lbl_Addr2
            // 
            this.lbl_Addr2.AutoSize = true;
            this.lbl_Addr2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Addr2.Location = new System.Drawing.Point(302, 102);
            this.lbl_Addr2.Name = "lbl_Addr2";
            this.lbl_Addr2.Size = new System.Drawing.Size(64, 17);
            this.lbl_Addr2.TabIndex = 10;
            this.lbl_Addr2.Text = "Address2";
            // 
            // lbl_Addr1
            // 
            this.lbl_Addr1.AutoSize = true;
            this.lbl_Addr1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Addr1.Location = new System.Drawing.Point(302, 78);
            this.lbl_Addr1.Name = "lbl_Addr1";
            this.lbl_Addr1.Size = new System.Drawing.Size(64, 17);
            this.lbl_Addr1.TabIndex = 9;
            this.lbl_Addr1.Text = "Address1";
            // 
            // lbl_Contact
            // 
            this.lbl_Contact.AutoSize = true;
            this.lbl_Contact.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Contact.Location = new System.Drawing.Point(302, 39);
            this.lbl_Contact.Name = "lbl_Contact";
            this.lbl_Contact.Size = new System.Drawing.Size(245, 17);
            this.lbl_Contact.TabIndex = 8;
            this.lbl_Contact.Text = "For Technical support please contact : ";
            // 
            // pic_TechSupport
            // 
            this.pic_TechSupport.BackColor = System.Drawing.Color.Transparent;
            this.pic_TechSupport.Image = ((System.Drawing.Image)(resources.GetObject("pic_TechSupport.Image")));
            this.pic_TechSupport.Location = new System.Drawing.Point(21, 41);
            this.pic_TechSupport.Name = "pic_TechSupport";
            this.pic_TechSupport.Size = new System.Drawing.Size(134, 61);
            this.pic_TechSupport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_TechSupport.TabIndex = 2;
            this.pic_TechSupport.TabStop = false;
            // 
            // tbp_SysInfo
            // 
            this.tbp_SysInfo.BackColor = System.Drawing.SystemColors.Window;
            this.tbp_SysInfo.Controls.Add(this.pic_SysInfo1);
            this.tbp_SysInfo.Controls.Add(this.gbx_Database);
            this.tbp_SysInfo.Controls.Add(this.gbx_SysInfo);
            this.tbp_SysInfo.Controls.Add(this.pic_SysInfo);
            this.tbp_SysInfo.Location = new System.Drawing.Point(4, 26);
            this.tbp_SysInfo.Name = "tbp_SysInfo";
            this.tbp_SysInfo.Size = new System.Drawing.Size(792, 329);
            this.tbp_SysInfo.TabIndex = 2;
            this.tbp_SysInfo.Text = "System Information";
            this.tbp_SysInfo.Visible = false;
            // 
            // pic_SysInfo1
            // 
            this.pic_SysInfo1.BackColor = System.Drawing.Color.Transparent;
            this.pic_SysInfo1.Image = ((System.Drawing.Image)(resources.GetObject("pic_SysInfo1.Image")));
            this.pic_SysInfo1.Location = new System.Drawing.Point(21, 101);
            this.pic_SysInfo1.Name = "pic_SysInfo1";
            this.pic_SysInfo1.Size = new System.Drawing.Size(103, 113);
            this.pic_SysInfo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_SysInfo1.TabIndex = 5;
            this.pic_SysInfo1.TabStop = false;
            this.pic_SysInfo1.Visible = false;
            // 
            // gbx_Database
            // 
            this.gbx_Database.Controls.Add(this.lbl_CurDatabase);
            this.gbx_Database.Location = new System.Drawing.Point(290, 260);
            this.gbx_Database.Name = "gbx_Database";
            this.gbx_Database.Size = new System.Drawing.Size(494, 61);
            this.gbx_Database.TabIndex = 4;
            this.gbx_Database.TabStop = false;
            this.gbx_Database.Text = "Current Database";
            // 
            // lbl_CurDatabase
            // 
            this.lbl_CurDatabase.AutoSize = true;
            this.lbl_CurDatabase.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CurDatabase.Location = new System.Drawing.Point(18, 26);
            this.lbl_CurDatabase.Name = "lbl_CurDatabase";
            this.lbl_CurDatabase.Size = new System.Drawing.Size(65, 17);
            this.lbl_CurDatabase.TabIndex = 10;
            this.lbl_CurDatabase.Text = "Database";
            // 
            // gbx_SysInfo
            // 
            this.gbx_SysInfo.Controls.Add(this.lbl_ProcessorSpeedVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_ProcessorTypeVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_OpVersionVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_OperSysVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_SpaceFreeVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_TotDiskSpaceVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_MemLoadVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_AvailableMemVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_PhyMemVal);
            this.gbx_SysInfo.Controls.Add(this.lbl_ProcessorSpeed);
            this.gbx_SysInfo.Controls.Add(this.lbl_ProcessorType);
            this.gbx_SysInfo.Controls.Add(this.lbl_OpVersion);
            this.gbx_SysInfo.Controls.Add(this.lbl_OperSys);
            this.gbx_SysInfo.Controls.Add(this.lbl_SpaceFree);
            this.gbx_SysInfo.Controls.Add(this.lbl_TotDiskSpace);
            this.gbx_SysInfo.Controls.Add(this.lbl_MemLoad);
            this.gbx_SysInfo.Controls.Add(this.lbl_AvailableMem);
            this.gbx_SysInfo.Controls.Add(this.lbl_PhyMem);
            this.gbx_SysInfo.Location = new System.Drawing.Point(290, 2);
            this.gbx_SysInfo.Name = "gbx_SysInfo";
            this.gbx_SysInfo.Size = new System.Drawing.Size(494, 252);
            this.gbx_SysInfo.TabIndex = 3;
            this.gbx_SysInfo.TabStop = false;
            this.gbx_SysInfo.Text = "System Information";
            // 
            // lbl_ProcessorSpeedVal
            // 
            this.lbl_ProcessorSpeedVal.AutoSize = true;
            this.lbl_ProcessorSpeedVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ProcessorSpeedVal.Location = new System.Drawing.Point(217, 220);
            this.lbl_ProcessorSpeedVal.Name = "lbl_ProcessorSpeedVal";
            this.lbl_ProcessorSpeedVal.Size = new System.Drawing.Size(78, 17);
            this.lbl_ProcessorSpeedVal.TabIndex = 28;
            this.lbl_ProcessorSpeedVal.Text = "Proc Speed";
            // 
            // lbl_ProcessorTypeVal
            // 
            this.lbl_ProcessorTypeVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ProcessorTypeVal.Location = new System.Drawing.Point(217, 196);
            this.lbl_ProcessorTypeVal.Name = "lbl_ProcessorTypeVal";
            this.lbl_ProcessorTypeVal.Size = new System.Drawing.Size(265, 20);
            this.lbl_ProcessorTypeVal.TabIndex = 27;
            this.lbl_ProcessorTypeVal.Text = "Proc Type";
            // 
            // lbl_OpVersionVal
            // 
            this.lbl_OpVersionVal.AutoSize = true;
            this.lbl_OpVersionVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OpVersionVal.Location = new System.Drawing.Point(217, 171);
            this.lbl_OpVersionVal.Name = "lbl_OpVersionVal";
            this.lbl_OpVersionVal.Size = new System.Drawing.Size(52, 17);
            this.lbl_OpVersionVal.TabIndex = 26;
            this.lbl_OpVersionVal.Text = "Version";
            // 
            // lbl_OperSysVal
            // 
            this.lbl_OperSysVal.AutoSize = true;
            this.lbl_OperSysVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OperSysVal.Location = new System.Drawing.Point(217, 147);
            this.lbl_OperSysVal.Name = "lbl_OperSysVal";
            this.lbl_OperSysVal.Size = new System.Drawing.Size(64, 17);
            this.lbl_OperSysVal.TabIndex = 25;
            this.lbl_OperSysVal.Text = "Oper Sys";
            // 
            // lbl_SpaceFreeVal
            // 
            this.lbl_SpaceFreeVal.AutoSize = true;
            this.lbl_SpaceFreeVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpaceFreeVal.Location = new System.Drawing.Point(217, 123);
            this.lbl_SpaceFreeVal.Name = "lbl_SpaceFreeVal";
            this.lbl_SpaceFreeVal.Size = new System.Drawing.Size(75, 17);
            this.lbl_SpaceFreeVal.TabIndex = 24;
            this.lbl_SpaceFreeVal.Text = "Free Space";
            // 
            // lbl_TotDiskSpaceVal
            // 
            this.lbl_TotDiskSpaceVal.AutoSize = true;
            this.lbl_TotDiskSpaceVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotDiskSpaceVal.Location = new System.Drawing.Point(217, 98);
            this.lbl_TotDiskSpaceVal.Name = "lbl_TotDiskSpaceVal";
            this.lbl_TotDiskSpaceVal.Size = new System.Drawing.Size(99, 17);
            this.lbl_TotDiskSpaceVal.TabIndex = 23;
            this.lbl_TotDiskSpaceVal.Text = "Tot Disk Space";
            // 
            // lbl_MemLoadVal
            // 
            this.lbl_MemLoadVal.AutoSize = true;
            this.lbl_MemLoadVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemLoadVal.Location = new System.Drawing.Point(217, 74);
            this.lbl_MemLoadVal.Name = "lbl_MemLoadVal";
            this.lbl_MemLoadVal.Size = new System.Drawing.Size(71, 17);
            this.lbl_MemLoadVal.TabIndex = 22;
            this.lbl_MemLoadVal.Text = "Mem Load";
            // 
            // lbl_AvailableMemVal
            // 
            this.lbl_AvailableMemVal.AutoSize = true;
            this.lbl_AvailableMemVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AvailableMemVal.Location = new System.Drawing.Point(217, 50);
            this.lbl_AvailableMemVal.Name = "lbl_AvailableMemVal";
            this.lbl_AvailableMemVal.Size = new System.Drawing.Size(92, 17);
            this.lbl_AvailableMemVal.TabIndex = 21;
            this.lbl_AvailableMemVal.Text = "Available Mem";
            // 
            // lbl_PhyMemVal
            // 
            this.lbl_PhyMemVal.AutoSize = true;
            this.lbl_PhyMemVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PhyMemVal.Location = new System.Drawing.Point(217, 26);
            this.lbl_PhyMemVal.Name = "lbl_PhyMemVal";
            this.lbl_PhyMemVal.Size = new System.Drawing.Size(86, 17);
            this.lbl_PhyMemVal.TabIndex = 20;
            this.lbl_PhyMemVal.Text = "Phy Memory";
            // 
            // lbl_ProcessorSpeed
            // 
            this.lbl_ProcessorSpeed.AutoSize = true;
            this.lbl_ProcessorSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ProcessorSpeed.Location = new System.Drawing.Point(18, 220);
            this.lbl_ProcessorSpeed.Name = "lbl_ProcessorSpeed";
            this.lbl_ProcessorSpeed.Size = new System.Drawing.Size(110, 17);
            this.lbl_ProcessorSpeed.TabIndex = 19;
            this.lbl_ProcessorSpeed.Text = "Processor Speed";
            // 
            // lbl_ProcessorType
            // 
            this.lbl_ProcessorType.AutoSize = true;
            this.lbl_ProcessorType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ProcessorType.Location = new System.Drawing.Point(18, 196);
            this.lbl_ProcessorType.Name = "lbl_ProcessorType";
            this.lbl_ProcessorType.Size = new System.Drawing.Size(103, 17);
            this.lbl_ProcessorType.TabIndex = 18;
            this.lbl_ProcessorType.Text = "Processor Type";
            // 
            // lbl_OpVersion
            // 
            this.lbl_OpVersion.AutoSize = true;
            this.lbl_OpVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OpVersion.Location = new System.Drawing.Point(18, 171);
            this.lbl_OpVersion.Name = "lbl_OpVersion";
            this.lbl_OpVersion.Size = new System.Drawing.Size(52, 17);
            this.lbl_OpVersion.TabIndex = 17;
            this.lbl_OpVersion.Text = "Version";
            // 
            // lbl_OperSys
            // 
            this.lbl_OperSys.AutoSize = true;
            this.lbl_OperSys.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OperSys.Location = new System.Drawing.Point(18, 147);
            this.lbl_OperSys.Name = "lbl_OperSys";
            this.lbl_OperSys.Size = new System.Drawing.Size(118, 17);
            this.lbl_OperSys.TabIndex = 16;
            this.lbl_OperSys.Text = "Operating System";
            // 
            // lbl_SpaceFree
            // 
            this.lbl_SpaceFree.AutoSize = true;
            this.lbl_SpaceFree.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpaceFree.Location = new System.Drawing.Point(18, 123);
            this.lbl_SpaceFree.Name = "lbl_SpaceFree";
            this.lbl_SpaceFree.Size = new System.Drawing.Size(104, 17);
            this.lbl_SpaceFree.TabIndex = 15;
            this.lbl_SpaceFree.Text = "Disk Space Free";
            // 
            // lbl_TotDiskSpace
            // 
            this.lbl_TotDiskSpace.AutoSize = true;
            this.lbl_TotDiskSpace.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotDiskSpace.Location = new System.Drawing.Point(18, 98);
            this.lbl_TotDiskSpace.Name = "lbl_TotDiskSpace";
            this.lbl_TotDiskSpace.Size = new System.Drawing.Size(108, 17);
            this.lbl_TotDiskSpace.TabIndex = 14;
            this.lbl_TotDiskSpace.Text = "Total Disk Space";
            // 
            // lbl_MemLoad
            // 
            this.lbl_MemLoad.AutoSize = true;
            this.lbl_MemLoad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemLoad.Location = new System.Drawing.Point(18, 74);
            this.lbl_MemLoad.Name = "lbl_MemLoad";
            this.lbl_MemLoad.Size = new System.Drawing.Size(92, 17);
            this.lbl_MemLoad.TabIndex = 13;
            this.lbl_MemLoad.Text = "Memory Load";
            // 
            // lbl_AvailableMem
            // 
            this.lbl_AvailableMem.AutoSize = true;
            this.lbl_AvailableMem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AvailableMem.Location = new System.Drawing.Point(18, 50);
            this.lbl_AvailableMem.Name = "lbl_AvailableMem";
            this.lbl_AvailableMem.Size = new System.Drawing.Size(165, 17);
            this.lbl_AvailableMem.TabIndex = 12;
            this.lbl_AvailableMem.Text = "Available Physical Memory";
            // 
            // lbl_PhyMem
            // 
            this.lbl_PhyMem.AutoSize = true;
            this.lbl_PhyMem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PhyMem.Location = new System.Drawing.Point(18, 26);
            this.lbl_PhyMem.Name = "lbl_PhyMem";
            this.lbl_PhyMem.Size = new System.Drawing.Size(144, 17);
            this.lbl_PhyMem.TabIndex = 11;
            this.lbl_PhyMem.Text = "Total Physical Memory";
            // 
            // pic_SysInfo
            // 
            this.pic_SysInfo.BackColor = System.Drawing.Color.Transparent;
            this.pic_SysInfo.Image = ((System.Drawing.Image)(resources.GetObject("pic_SysInfo.Image")));
            this.pic_SysInfo.Location = new System.Drawing.Point(21, 41);
            this.pic_SysInfo.Name = "pic_SysInfo";
            this.pic_SysInfo.Size = new System.Drawing.Size(134, 61);
            this.pic_SysInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_SysInfo.TabIndex = 2;
            this.pic_SysInfo.TabStop = false;
            // 
            // tbp_AppVer
            // 
            this.tbp_AppVer.BackColor = System.Drawing.SystemColors.Window;
            this.tbp_AppVer.Controls.Add(this.pic_AppVer1);
            this.tbp_AppVer.Controls.Add(this.grd_AppVersion);
            this.tbp_AppVer.Controls.Add(this.pic_AppVer);
            this.tbp_AppVer.Location = new System.Drawing.Point(4, 26);
            this.tbp_AppVer.Name = "tbp_AppVer";
            this.tbp_AppVer.Size = new System.Drawing.Size(792, 329);
            this.tbp_AppVer.TabIndex = 3;
            this.tbp_AppVer.Text = "Application Version";
            // 
            // pic_AppVer1
            // 
            this.pic_AppVer1.Image = ((System.Drawing.Image)(resources.GetObject("pic_AppVer1.Image")));
            this.pic_AppVer1.Location = new System.Drawing.Point(21, 95);
            this.pic_AppVer1.Name = "pic_AppVer1";
            this.pic_AppVer1.Size = new System.Drawing.Size(103, 113);
            this.pic_AppVer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_AppVer1.TabIndex = 6743;
            this.pic_AppVer1.TabStop = false;
            this.pic_AppVer1.Visible = false;
            // 
            // grd_AppVersion
            // 
            this.grd_AppVersion.Location = new System.Drawing.Point(288, 2);
            this.grd_AppVersion.MainView = this.gridViewAppVersion;
            this.grd_AppVersion.Name = "grd_AppVersion";
            this.grd_AppVersion.Size = new System.Drawing.Size(500, 309);
            this.grd_AppVersion.TabIndex = 6742;
            this.grd_AppVersion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAppVersion});
            // 
            // gridViewAppVersion
            // 
            this.gridViewAppVersion.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewAppVersion.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAppVersion.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAppVersion.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewAppVersion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_MachineName,
            this.col_AppVersion});
            this.gridViewAppVersion.GridControl = this.grd_AppVersion;
            this.gridViewAppVersion.Name = "gridViewAppVersion";
            this.gridViewAppVersion.OptionsBehavior.Editable = false;
            this.gridViewAppVersion.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAppVersion.OptionsCustomization.AllowFilter = false;
            this.gridViewAppVersion.OptionsCustomization.AllowGroup = false;
            this.gridViewAppVersion.OptionsDetail.ShowDetailTabs = false;
            this.gridViewAppVersion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAppVersion.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAppVersion.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewAppVersion.OptionsView.ShowDetailButtons = false;
            this.gridViewAppVersion.OptionsView.ShowGroupPanel = false;
            this.gridViewAppVersion.OptionsView.ShowIndicator = false;
            this.gridViewAppVersion.PaintStyleName = "Skin";
            // 
            // col_MachineName
            // 
            this.col_MachineName.Caption = "Machine Name";
            this.col_MachineName.FieldName = "MachineName";
            this.col_MachineName.Name = "col_MachineName";
            this.col_MachineName.Visible = true;
            this.col_MachineName.VisibleIndex = 0;
            this.col_MachineName.Width = 136;
            // 
            // col_AppVersion
            // 
            this.col_AppVersion.Caption = "Version";
            this.col_AppVersion.FieldName = "Version";
            this.col_AppVersion.Name = "col_AppVersion";
            this.col_AppVersion.Visible = true;
            this.col_AppVersion.VisibleIndex = 1;
            this.col_AppVersion.Width = 220;
            // 
            // pic_AppVer
            // 
            this.pic_AppVer.Image = ((System.Drawing.Image)(resources.GetObject("pic_AppVer.Image")));
            this.pic_AppVer.Location = new System.Drawing.Point(21, 41);
            this.pic_AppVer.Name = "pic_AppVer";
            this.pic_AppVer.Size = new System.Drawing.Size(134, 61);
            this.pic_AppVer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_AppVer.TabIndex = 2;
            this.pic_AppVer.TabStop = false;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.btnOK);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 359);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(800, 57);
            this.pnl_Bottom.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(687, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 28);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frmAboutDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 17);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(800, 416);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAboutDlg";
            this.Text = "About";
            this.Load += new System.EventHandler(this.frmAboutDlg_Load);
            this.pnl_Top.ResumeLayout(false);
            this.tbc_About.ResumeLayout(false);
            this.tbp_General.ResumeLayout(false);
            this.tbp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PracticeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_General1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_General)).EndInit();
            this.tbp_TechSupport.ResumeLayout(false);
            this.tbp_TechSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TechSupport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TechSupport)).EndInit();
            this.tbp_SysInfo.ResumeLayout(false);
            this.tbp_SysInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SysInfo1)).EndInit();
            this.gbx_Database.ResumeLayout(false);
            this.gbx_Database.PerformLayout();
            this.gbx_SysInfo.ResumeLayout(false);
            this.gbx_SysInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SysInfo)).EndInit();
            this.tbp_AppVer.ResumeLayout(false);
            this.tbp_AppVer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_AppVer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_AppVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAppVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_AppVer)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Event Handling


        /// <summary>
        /// The order of the steps matters: pictures and layout first, then tab removal and page
        /// filling, then GetPracticeDetails, and only then the width check, which needs the name
        /// loaded from the database.
        /// </summary>
        private void frmAboutDlg_Load(object sender, System.EventArgs e)
		{
				// In this branch each page's default picture is swapped for its alternate at
				// (15,34), and every practice code and name control on the General page is hidden.
				if(BriteRel.MELRILIXVersion)
				{
					pic_General.Visible=false;
					pic_General1.Visible=true;
					pic_General1.Location = new Point(15,34);
					
					pic_TechSupport.Visible=false;
					pic_TechSupport1.Visible=true;
					pic_TechSupport1.Location = new Point(15,34);

					pic_SysInfo.Visible=false;
					pic_SysInfo1.Visible=true;
					pic_SysInfo1.Location = new Point(15,34);

					pic_AppVer.Visible=false;
					pic_AppVer1.Visible=true;
					pic_AppVer1.Location = new Point(15,34);

					label1.Visible=false;
					lblCode.Visible =false;
					lbl_PracticeCode.Visible=false;
					txt_PracticeCode.Visible=false;
					lbl_PracriceName.Visible =false; 

				}
				else
				{
					pic_General.Visible=true;
					pic_General1.Visible=false;

					pic_TechSupport.Visible=true;
					pic_TechSupport1.Visible=false;
					
					pic_SysInfo.Visible=true;
					pic_SysInfo1.Visible=false;

					pic_AppVer.Visible=true;
					pic_AppVer1.Visible=false;

					// The Fax row is hidden and the rows below it move up one slot. Website takes
					// E-Mail's old spot (y 266 to 233) before E-Mail takes Fax's (233 to 204), so
					// reversing these assignments would put both rows on the same line.
					lbl_Fax.Visible=false;
					lbl_FaxVal.Visible=false;

					lbl_WebSite.Location= new Point(lbl_EMail.Location.X,lbl_EMail.Location.Y);
					lbl_WebSiteText.Location= new Point(lbl_EMailVal.Location.X,lbl_EMailVal.Location.Y);

					lbl_EMail.Location= new Point(lbl_Fax.Location.X,lbl_Fax.Location.Y);
					lbl_EMailVal.Location= new Point(lbl_FaxVal.Location.X,lbl_FaxVal.Location.Y);

				}
                // The three cases differ only in which tabs stay: support only, everything except
                // support, or all four tabs.
                if (boolShowSupportInfo)
                {
                    tbc_About.TabPages.Remove(tbp_General);
                    tbc_About.TabPages.Remove(tbp_SysInfo);
                    GetTechSupportInfo();
                    GetApplicationVersionInfo();
                }
                else if (boolShowGenInfo)
                {
                    tbc_About.TabPages.Remove(tbp_TechSupport);
                    GetGeneralInfo();
                    GetSystemInfo();
                    GetApplicationVersionInfo();
                }
                else
                {
                    GetGeneralInfo();
                    GetTechSupportInfo();
                    GetSystemInfo();
                    GetApplicationVersionInfo();
                }
				// Runs in every case, so the name and code are loaded even when the General tab
				// has been removed.
				GetPracticeDetails();
				// Only a super user who is not on MELRILIXVersion gets the editable text box;
				// other users on that branch see the code as a read-only label, and
				// MELRILIXVersion hides both.
				if(BriteRel.SuperUser)
				{
					if(BriteRel.MELRILIXVersion)
					{
						txt_PracticeCode.Visible=false;
						lbl_PracticeCode.Visible=false;
					}
					else
					{
						txt_PracticeCode.Visible=true;
						lbl_PracticeCode.Visible=false;
					}
				}
				else
				{
					if(BriteRel.MELRILIXVersion)
					{
						lbl_PracticeCode.Visible=false;
						txt_PracticeCode.Visible=false;
					}
					else
					{
						txt_PracticeCode.Visible=false;
						lbl_PracticeCode.Visible=true;
					}
				}

				if(!BriteRel.MELRILIXVersion)
				{
					// A practice name over 30 characters makes the dialog at least 680x370 and moves
					// OK to match. This runs after GetPracticeDetails so the name read from the
					// database is the one tested.
					if (lbl_PracriceName.Text.Trim().Length > 30)
					{
						// Math.Max only ever grows the form. With the designer's 800x416 client
						// size nothing changes and only the OK button moves to (590,8).
						this.ClientSize= new System.Drawing.Size(Math.Max(680, this.ClientSize.Width), Math.Max(370, this.ClientSize.Height));
						btnOK.Location = new Point(590,8);
					}
				}
		}


		#endregion

		#region Methods

		/// <summary>
		/// Get the general information details.
		/// </summary>
		private void GetGeneralInfo()
		{
			if(BriteRel.MELRILIXVersion)
			{
				if(BriteRel.PreRelease)
				{
					lbl_Version.Text = strVersion + " (Pre-Release)" ;
				}
				else
				{
					lbl_Version.Text = strVersion ;
				}
				lbl_RelateDrive.Text = "Harbourline Personal Tax IE";
				lbl_Copyright.Text = "Copyright © " + (BriteRel.SchemaYear + 1).ToString() + " Harbourline Publishing";
			}
			else
			{

				if(BriteRel.PreRelease)
				{
					lbl_Version.Text = strVersion + " (Pre-Release)" ;
				}
				else
				{
					lbl_Version.Text = strVersion ;
				}
				lbl_RelateDrive.Text = "Brightfield Personal Tax";
				lbl_Copyright.Text = "Copyright © " + (BriteRel.SchemaYear + 1).ToString() + " Brightfield Systems";
			}

		}
		/// <summary>
		/// Get the Technical support details
		/// </summary>
		private void GetTechSupportInfo()
		{
			if (BriteRel.MELRILIXVersion)
			{
				// Under MELRILIXVersion the E-Mail row holds a web address, which
				// lbl_EMailVal_Click opens directly instead of building a mailto link.
				lbl_EMail.Text = "Support Link " ;
				lbl_RelateDrive.Text = "Harbourline Personal Tax IE";
				lbl_Addr1.Text = "Harbourline Publishing " ;
				lbl_Addr2.Text = "Sample House " ;
				lbl_Addr3.Text = "1 Example Road, Sampletown " ;
				lbl_TelVal.Text = "01-5550100 " ;		
				lbl_FaxVal.Text = "01-5550101 " ;
				lbl_EMailVal.Text = "www.harbourline.example/support/logacall ";
				lbl_WebSiteText.Text = "www.harbourline.example";
				lbl_Copyright.Text = "Copyright © " + (BriteRel.SchemaYear + 1).ToString() + " Harbourline Publishing";
 			}
			else
			{
				lbl_EMail.Text="E-Mail";
				lbl_RelateDrive.Text = "Brightfield Personal Tax";

				lbl_Addr1.Text = "Brightfield Systems ";
				lbl_Addr2.Text = "Unit 1, Example Business Park, " ;
				lbl_Addr3.Text = "Sampletown, Example County " ;

				lbl_TelVal.Text = "00-000-1-5550200 ";
				lbl_FaxVal.Text = "00-000-1-5550201 ";
				lbl_EMailVal.Text = "support@brightfield.example ";
				lbl_WebSiteText.Text = "www.brightfield.example";
			}
		}
		/// <summary>
		/// Get the System information 
		/// </summary>
		private void GetSystemInfo()
		{

			// Stays "Unknown OS" if the WMI query throws or returns no rows; if it returns several
			// rows, the last Caption wins.
			String WinType = "Unknown OS";
			try
			{
				ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
				foreach (ManagementObject manage in search.Get())
				{
					WinType = manage.GetPropertyValue("Caption").ToString();
				}
			}
			catch
			{}
			lbl_OperSysVal.Text = WinType;
			lbl_OpVersionVal.Text = System.Environment.OSVersion.Version.ToString();


			Microsoft.Win32.RegistryKey key;
			// Reads the Identifier and ~MHz values for processor 0 only.
			key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
			object colvalue;
			object speedvalue;
			colvalue = key.GetValue("Identifier");
			speedvalue = key.GetValue("~MHz");
			lbl_ProcessorTypeVal.Text = colvalue.ToString();
			
			if (speedvalue.ToString().Trim() != "")
			{
				// Example: a value of 2394 is at least 1000, so 2.394 is passed with 2 to
				// RelateFunctions.Round and shown with " GHz"; a value of 800 is shown as "800
				// MHz".
				if (Convert.ToDouble(speedvalue) >= 1000)
				{
                    lbl_ProcessorSpeedVal.Text = Convert.ToString(RelateFunctions.Round((Convert.ToDouble(speedvalue) / 1000), 2)) + " GHz";
				}
				else
				{
					lbl_ProcessorSpeedVal.Text = speedvalue.ToString() + " MHz";
				}
			}

			
			MEMORYSTATUSEX buf = new MEMORYSTATUSEX();
			// GlobalMemoryStatusEx fills 64-bit fields and needs dwLength set to the structure
			// size. The figures below are bytes divided by 1024, which gives KB, and the memory
			// load is a percentage from 0 to 100.
			buf.dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
			GlobalMemoryStatusEx(ref buf);
			lbl_PhyMemVal.Text = (buf.ullTotalPhys/1024).ToString();
			lbl_AvailableMemVal.Text = (buf.ullAvailPhys/1024).ToString();
			lbl_MemLoadVal.Text = buf.dwMemoryLoad.ToString();
			
			long free= 0;
			long total= 0;
			long totFree = 0;

			// The total byte count and totFree, the volume's whole free space, are shown; free,
			// the space available to this caller, is not used.
			GetDiskFreeSpaceEx( Directory.GetCurrentDirectory(), out free, out total, out totFree );

           // 1073741824 is 1024 cubed, so 536870912000 bytes becomes 500 before rounding.
           lbl_TotDiskSpaceVal.Text = Convert.ToString(RelateFunctions.Round((Convert.ToDouble(total) / 1073741824),2)) + " Gb";
           lbl_SpaceFreeVal.Text = Convert.ToString(RelateFunctions.Round((Convert.ToDouble(totFree) / 1073741824),2)) + " Gb";

			// Both values are taken from BriteRel as they stand, with no database query.
			lbl_CurDatabase.Text = BriteRel.DatabaseName + " on Server " + BriteRel.DatabaseServerName + " ";
			
		}
		/// <summary>
		/// Fill the AppVersion
		/// </summary>
		private void GetApplicationVersionInfo()
		{
			// Get the application version for each machine.
			PopulateAppVersion();

		}

		/// <summary>
		/// Closes the dialog when this button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// The save runs only for super users and before Close, while txt_PracticeCode still
			// holds the edited value.
			if(BriteRel.SuperUser)
			{
				SetPracticeDetails();
			}
			
			this.Close();
		}

	
		private void lbl_EMailVal_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Under MELRILIXVersion the text is opened as given when it is not blank.
				// Otherwise it is prefixed with "mailto:" so the shell hands it to the default
				// mail handler. Any exception from Process.Start is discarded.
				if(BriteRel.MELRILIXVersion)
				{
					if (lbl_EMailVal.Text.Trim() != "")
                        Process.Start(lbl_EMailVal.Text);
				}
				else
				{
                    Process.Start("mailto:" + lbl_EMailVal.Text);
				}
			}
			catch
			{
			}			

		}

		private void lbl_WebSiteText_Click(object sender, System.EventArgs e)
		{
			// The label text is passed to the shell as it stands whenever it is not blank.
			if (lbl_WebSiteText.Text.Trim() != "")
                Process.Start(lbl_WebSiteText.Text);

		}

		/// <summary>
		/// Rows with a null or empty Version are excluded. The column names MachineName and Version
		/// must match the FieldName of col_MachineName and col_AppVersion, or the grid cells stay
		/// blank.
		/// </summary>
		private void PopulateAppVersion()
		{
			string strSelect = "";
			DataTable dtbl = new DataTable ();
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

			strSelect = "select MachineName,Version  from PTAXApplicationVersion where (Version is not null and Version <> '')";

			try
			{
				if (conn.State == System.Data.ConnectionState.Open)
				{
					conn.Close();
				}
				conn.Open();
                SqlCommand cmd = new SqlCommand(strSelect, conn);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(dtbl);
				cmd.Dispose();
			}
			catch
			{}
			// Runs even after a failure in the try block, so the grid is always bound to whatever
			// dtbl holds, possibly nothing.
			grd_AppVersion.DataSource = dtbl;

		}
		/// <summary>
		/// Fill the practice details
		/// </summary>
		private void GetPracticeDetails()
		{
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataReader sqlDR = null;
			string strQuery;


			try
			{
                sqlConn = new SqlConnection(BriteRel.ConnectionString);
				sqlConn.Open();
	
				strQuery = " Select PracticeName,PracticeCode From Settings";
				sqlCmd = new SqlCommand (strQuery, sqlConn);
				sqlDR = sqlCmd.ExecuteReader();
				// Only the first row of Settings is used. With no rows, the code is cleared and
				// the name falls back to "Personal Tax".
				if (sqlDR.Read())
				{
					txt_PracticeCode.Text = SetString(sqlDR["PracticeCode"]);
					lbl_PracticeCode.Text = SetString(sqlDR["PracticeCode"]);
					lbl_PracriceName.Text= SetString(sqlDR["PracticeName"]);
				}
				else
				{
					txt_PracticeCode.Text = "";
					lbl_PracticeCode.Text = "";
					lbl_PracriceName.Text = "Personal Tax";
				}
			
				sqlDR.Close();

			}
			catch(Exception)
			{
				// On any exception the controls keep their earlier text, and finally still closes
				// the reader, command and connection.
				return;
			}
			finally
			{
				if (sqlDR != null)
				{
					sqlDR.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
				if (sqlConn != null)
				{
					sqlConn.Close();
				}

			}
		}
		/// <summary>
		/// Save the practice code
		/// </summary>
		private void SetPracticeDetails()
		{
			// An empty or whitespace-only code leaves Settings untouched, so this method never
			// blanks a stored code.
			if (txt_PracticeCode.Text.Trim().Length == 0)
			{
				return;
			}

            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;

			string strQuery;

			try
			{
                sqlConn = new SqlConnection(BriteRel.ConnectionString);
				sqlConn.Open();

				// There is no WHERE clause, so every row in Settings receives the code. The value
				// is trimmed and sent as a parameter; the text box has already limited it to 10
				// upper-case characters.
				strQuery =" Update Settings Set PracticeCode=@PracticeCode";

				sqlCmd = new SqlCommand (strQuery, sqlConn);
				
				sqlCmd.Parameters.AddWithValue("@PracticeCode", txt_PracticeCode.Text.Trim());
				sqlCmd.ExecuteNonQuery();
				

			}
			catch(Exception)
			{
				// Errors are swallowed, so btn_OK_Click goes on to close the dialog whether or not
				// the save succeeded.
				return;
			}
			finally
			{
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
				if (sqlConn != null)
				{
					sqlConn.Close();
				}

			}
		}
		/// <summary>
		/// Convert.ToString turns DBNull into an empty string, and any conversion exception also
		/// yields an empty string, so callers never receive null.
		/// </summary>
		private string SetString(object obj)
		{
			string strValue = "";
			try
			{
				strValue = Convert.ToString(obj);
			}
			catch{}

			return strValue;
		}

		#endregion


	}
}
