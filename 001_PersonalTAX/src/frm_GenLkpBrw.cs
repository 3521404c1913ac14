/*
 * Shows one lookup table as a list of entries in a modal dialog, where the user can pick, add,
 * rename or delete an entry. The constructor stores the display name (strLookup) and the table
 * name (strTable). The Load handler then calls RefreshList, which goes through ShowData to a
 * County, City or standard fetch helper that fills the list box from SQL Server. Standard lookups
 * are edited inline through the text box, while the other kind opens City, County or Status dialog
 * forms, and every delete first passes IsDeletable's reserved-value and reference checks. Each
 * group of database helpers (StandardLookup, County, City, ClientStatus) works through shared form
 * fields: a reset method blanks them, the caller fills them, then calls the operation. When OK is
 * chosen, the selected text and its ID are left in public members for the calling code.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
#endregion

namespace Personal_TAX
{
	/// <summary>
	/// After ShowDialog returns OK, callers read ID and Description (or strSelectedText); ProcessOK
	/// fills both.
	/// </summary>
	public class frm_GenLkpBrw : frm_Master
	{

		#region Variable Declaration
		
		public DevExpress.XtraEditors.PanelControl pnl_GenLkp;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_NewLookup;
		private DevExpress.XtraEditors.TextEdit txt_AddItem;
		private DevExpress.XtraEditors.ListBoxControl lbx_ListItems;
		private DevExpress.XtraEditors.SimpleButton btn_AddItem;
		private DevExpress.XtraEditors.SimpleButton btn_DeleteItem;
		/// <summary>
		/// True while the text box holds an existing entry that is being renamed. The Edit button
		/// sets it; a selection change or a successful rename clears it. It makes Enter in the text
		/// box update rather than insert, and it stops IsDuplicate from comparing the edited row
		/// with itself.
		/// </summary>
		private bool boolIsEdit;
		/// <summary>
		/// Filters that ShowData uses for the County and Town/City lookups; each Set*ID method
		/// leaves at most one of these three nonzero.
		/// </summary>
		private int intCountryID;
		private int intCountyID;
		private int intCityID;
		public DevExpress.XtraEditors.SimpleButton btn_OK;
		public DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_EditItem;
		private int intID;
		/// <summary>
		/// Follows every list selection change and is rewritten by ProcessOK. RefreshList uses it
		/// to reselect the same entry after a reload, and it is passed to the City, County and
		/// Status dialogs as the starting entry.
		/// </summary>
		public string strSelectedText = ""; 
		/// <summary>
		/// When nonempty, the table is read, inserted, renamed and deleted within GroupID equal to
		/// this value. UpdateRecord also maps the values CLNT, STAF, SUPP and JOBS to the tables
		/// whose category descriptions it rebuilds.
		/// </summary>
		public string strCategoryType = "";
		/// <summary>
		/// Display name shown in the title and the label. It is also compared against fixed names
		/// such as "Entity Type" or "Town/City" to pick reserved lists, delete rules and the fetch
		/// route.
		/// </summary>
		private string strLookup = "";
		/// <summary>
		/// Real table name; it is concatenated into the SQL text, so it must match a table and
		/// never come from user input.
		/// </summary>
		private string strTable = "";
		/// <summary>
		/// True means inline add and rename through the text box; false hides the text box and
		/// routes Add and Edit through dialog forms.
		/// </summary>
		private bool boolIsStandardLookup = true;
		/// <summary>
		/// Permission flags read by SetButtons, CanAdd, CanEdit, CanDelete and the Edit button;
		/// they start as true.
		/// </summary>
		private bool boolCanAddRecord = true;
		private bool boolCanEditRecord = true;
		private bool boolCanDeleteRecord = true;
		private string strUserName = System.Environment.UserName;
		private System.DateTime dtToday = System.DateTime.Now;
		private ArrayList arAddItems = new ArrayList();
		private ArrayList arDeleteItems = new ArrayList();

		/// <summary>
		/// Values that must always exist in their tables. SetSystemDefinedMasterData fills these
		/// lists, CheckForSystemReserveData inserts any missing rows before each read, and
		/// IsEditable and IsDeletable refuse to rename or delete them.
		/// </summary>
		private ArrayList arlReservedEntityType = new ArrayList();
		private ArrayList arlReservedClientStatus = new ArrayList();
		private ArrayList arlReservedJobStatus = new ArrayList();
		private ArrayList arlReservedStaffStatus = new ArrayList();
		private ArrayList arlReservedSuppStatus = new ArrayList();
		private ArrayList arlReservedMaritalStatus = new ArrayList();
		private ArrayList arlReservedNameTitle = new ArrayList();
		private ArrayList arlReservedNameSuffix = new ArrayList();
		private ArrayList arlReservedContactType = new ArrayList();
		private ArrayList arlReservedCommType = new ArrayList();
		private ArrayList arlReservedCommStatus = new ArrayList();
		private ArrayList arlDeadlineStatus = new ArrayList();

		//Variables to backup Lookups before action
		private SqlDataReader StandardLookupsqlReader;
		/// <summary>
		/// The StandardLookup* fields form the argument block for the StandardLookup* methods.
		/// StandardLookup() blanks them, the caller sets the connection, table, item, old item and
		/// category, and then calls Insert, Update, Delete, Fetch or IsDataExists.
		/// </summary>
		private string strStandardLookupSQL;
		private string strStandardLookupTableName;
		private string strStandardLookupFieldName;
		private string strStandardLookupItem;
		private string strStandardLookupOldItem; 
		private int intStandardLookupUserID;
		private string strStandardLookupCatType;
		private SqlConnection StandardLookupsqlConn;
		private SqlCommand StandardLookupsqlComm;
		private SqlTransaction StandardLookupsqlTran;
		private string strStandardLookupErrMsg;
		/// <summary>
		/// Inputs for CountyFetchData; a country ID above zero limits the list to that country's
		/// counties.
		/// </summary>
		private int intCountyCountryID;
		private SqlConnection CountysqlConn;
		private SqlCommand CountyobjSQlComm;
		private String strCountyErrMsg;
		/// <summary>
		/// Filter inputs for the two CityFetchData overloads. After the single-row overload finds a
		/// city, they also hold that city's description and its county and country IDs.
		/// </summary>
		private string strCityDescription;
		private int intCityCityID;
		private int intCityCountyID;
		private int intCityCountryID;
		private SqlConnection CitysqlConn;
		private SqlCommand CityobjSQlComm;
		private String strCityErrMsg;
		/// <summary>
		/// Inputs for ClientStatusInsertData, filled by CheckForSystemReserveData for each missing
		/// reserved status.
		/// </summary>
		private string strClientStatusTableName;
		private string strClientStatusDescription;
		private string strClientStatusPostFlag;
		private int intClientStatusUserID;
		private DateTime dtClientStatusToday;
		private SqlConnection ClientStatussqlConn;
		private SqlCommand ClientStatusobjSQlComm;
		private SqlTransaction ClientStatussqlTran;
		private String strClientStatusErrMsg;

		/// <summary>
		/// Set by ProcessOK from a lookup of the selected Description in strTable; it is left
		/// unchanged when nothing is selected.
		/// </summary>
		public int ID
		{
			get
			{
				return intID;
			}
			set
			{
				intID = value;
			}
		}

		/// <summary>
		/// Reads and writes the same field as strSelectedText, so it also changes on every list
		/// selection, not only on OK.
		/// </summary>
		public string Description
		{
			get
			{
				return strSelectedText;
			}
			set
			{
				strSelectedText = value;
			}
		}
		#endregion

		#region Dialog Designer & Constructor
		
		#region Constructor
		/// <summary>
		/// Opens a standard, inline-edited lookup, because boolIsStandardLookup keeps its default
		/// of true. InitializeComponent must run before InitDialog, which touches the controls. The
		/// access-right and checkout checks run last so that they override InitDialog's layout. The
		/// list itself is filled later, in the Load handler.
		/// </summary>
		public frm_GenLkpBrw(string strLookupName, string strTableName)
		{
			InitializeComponent();
			
			strLookup = strLookupName;
			strTable = strTableName;
			boolIsEdit = false;
			InitDialog();

            //modified to manage access rights: if person dont have permission then
            //all the lookups will be left to see not able to add, edit & delete
            if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Other", "Access Lookups"))
            {
                //access rights not given
                btn_AddItem.Visible = false;
                btn_DeleteItem.Visible = false;
                btn_EditItem.Visible = false;
                btn_Cancel.Text = "Close";
                // SetButtons later recomputes txt_AddItem.Enabled from the same access-right
                // check, so the two places must stay consistent.
                txt_AddItem.Enabled = false;
                //modified to manage access rights: ends here
            }


            //manage read-only if the database is checked out
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                btn_OK.Visible = false;
                btn_AddItem.Visible = false;
                btn_DeleteItem.Visible = false;
                // Edit is not hidden in checkout mode; instead it moves up into the slot that Add
                // occupies in the designer layout.
                btn_EditItem.Location = new System.Drawing.Point(209, 28);
                btn_Cancel.Text = "Close";
            }
		}

		/// <summary>
		/// Same as the other constructor, except that the caller chooses the mode. The flag must be
		/// set before InitDialog, because InitDialog calls ResetControls when it is false.
		/// </summary>
		public frm_GenLkpBrw(string strLookupName, string strTableName, bool boolStanardLookup)
		{
			InitializeComponent();
			
			strLookup = strLookupName;
			strTable = strTableName;
			boolIsStandardLookup = boolStanardLookup;
			boolIsEdit = false;
			InitDialog();

            //modified to manage access rights: if person dont have permission then
            //all the lookups will be left to see not able to add, edit & delete
            if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Other", "Access Lookups"))
            {
                //access rights not given
                btn_AddItem.Visible = false;
                btn_DeleteItem.Visible = false;
                btn_EditItem.Visible = false;
                btn_Cancel.Text = "Close";
                txt_AddItem.Enabled = false;
                //modified to manage access rights: ends here
            }


            //manage read-only if the database is checked out
            if (BriteRel.CheckOut == "Yes")
            {
                // Same checkout handling as the two-argument constructor; a change to one should
                // be made in both.
                RelateFunctions.MakeReadOnly(this);
                btn_OK.Visible = false;
                btn_AddItem.Visible = false;
                btn_DeleteItem.Visible = false;
                btn_EditItem.Location = new System.Drawing.Point(209, 28);
                btn_Cancel.Text = "Close";
            }

		}
		#endregion
		
		#region Dialog Initialization
		/// <summary>
		/// Selects a county filter and zeroes the other two, so ShowData sees a single filter. Call
		/// it after construction, because InitDialog zeroes the country and county IDs, and before
		/// the form loads or RefreshList runs.
		/// </summary>
		public void SetCountyID(int iCountyID)
		{
			intCityID = 0;
			intCountryID = 0;
			intCountyID = iCountyID;
		}

		/// <summary>
		/// For the County lookup this limits CountyFetchData to one country; for Town/City it is
		/// passed on as the country filter.
		/// </summary>
		public void SetCountryID(int iCountryID)
		{
			intCountyID = 0;
			intCityID = 0;
			intCountryID = iCountryID;
		}

		/// <summary>
		/// For the County lookup, a nonzero city ID makes ShowData show only that city's county
		/// instead of the full list.
		/// </summary>
		public void SetCityID(int iCityID)
		{
			intCountryID = 0;
			intCountyID = 0;
			intCityID = iCityID;
		}

		/// <summary>
		/// Sets up the title, label and layout once, from the constructor, before any data is read.
		/// </summary>
		private void InitDialog()
		{
			intCountryID = 0;
			intCountyID = 0;
			this.CancelButton = btn_Cancel;
			this.Text = "Select " + strLookup;
			lbl_NewLookup.Text = strLookup;
			// Width is estimated at 12 pixels per character; for example, "Marital Status" (14
			// characters) gives 168 pixels.
			lbl_NewLookup.Width = lbl_NewLookup.Text.Length * 12;
			if (!boolIsStandardLookup)
			{
				// Non-standard lookups have no inline entry, so the label and text box are hidden
				// and the list grows into their space.
				ResetControls();
			}
			
			this.lbx_ListItems.Focus();
			this.lbx_ListItems.Select();

			// The reserved lists must be filled before ShowData runs CheckForSystemReserveData
			// from the Load handler.
			SetSystemDefinedMasterData();

			// EntityType descriptions may be 50 characters; every other table keeps the designer's
			// limit of 30.
			if (strTable.Trim() == "EntityType")
			{
				txt_AddItem.Properties.MaxLength =50;
			}
				
		}
		#endregion

		#region Set data-defined Lookup
		/// <summary>
		/// Each list is cleared before it is filled, so a repeated call does not duplicate entries.
		/// The strings are matched exactly and case-sensitively by IndexOf in IsEditable and
		/// IsDeletable, and by description in CheckForSystemReserveData.
		/// </summary>
		private void SetSystemDefinedMasterData()
		{
			arlReservedEntityType.Clear();
			arlReservedEntityType.Add("Sole Trader");
			arlReservedEntityType.Add("Individual");

			arlReservedCommType.Clear();
			arlReservedCommType.Add("Private");
			
			arlReservedCommStatus.Clear();
			arlReservedCommStatus.Add("Completed");

			arlDeadlineStatus.Clear();
			arlDeadlineStatus.Add("Outstanding");
			arlDeadlineStatus.Add("Completed");
	
			arlReservedContactType.Clear();
			arlReservedContactType.Add("Other");
			arlReservedContactType.Add("Director");
			arlReservedContactType.Add("Partner");
			arlReservedContactType.Add("Shareholder");
			arlReservedContactType.Add("Company Secretary");
			arlReservedContactType.Add("Banker");
			arlReservedContactType.Add("Solicitor");
			arlReservedContactType.Add("Trustee");			
			arlReservedContactType.Add("Registered Office");
			arlReservedContactType.Add("Tax Office");
			arlReservedContactType.Add("VAT Office");

			// Besides protecting client statuses, this list drives the inserts of missing rows
			// into all four status tables. CheckForSystemReserveData also maps each value to a
			// posting flag, so any new value here needs a mapping there.
			arlReservedClientStatus.Clear();
			arlReservedClientStatus.Add("Active");
			arlReservedClientStatus.Add("Suspend");
			arlReservedClientStatus.Add("Suspend (Override)");
			arlReservedClientStatus.Add("Closed");

			arlReservedJobStatus.Clear();
			arlReservedJobStatus.Add("Active");
			arlReservedJobStatus.Add("Suspend");
			arlReservedJobStatus.Add("Suspend (Override)");
			arlReservedJobStatus.Add("Closed");

			arlReservedStaffStatus.Clear();
			arlReservedStaffStatus.Add("Active");
			arlReservedStaffStatus.Add("Suspend");
			arlReservedStaffStatus.Add("Suspend (Override)");
			arlReservedStaffStatus.Add("Closed");

			arlReservedSuppStatus.Clear();
			arlReservedSuppStatus.Add("Active");
			arlReservedSuppStatus.Add("Suspend");
			arlReservedSuppStatus.Add("Suspend (Override)");
			arlReservedSuppStatus.Add("Closed");

			arlReservedMaritalStatus.Clear();
			arlReservedMaritalStatus.Add("Married");
			arlReservedMaritalStatus.Add("Single");
			arlReservedMaritalStatus.Add("Divorced");
			arlReservedMaritalStatus.Add("Separated");

			arlReservedNameTitle.Clear();
			arlReservedNameTitle.Add("Dr.");
			arlReservedNameTitle.Add("Mr.");
			arlReservedNameTitle.Add("Mrs.");
			arlReservedNameTitle.Add("Ms.");
			arlReservedNameTitle.Add("Miss");
			arlReservedNameTitle.Add("Prof.");

			arlReservedNameSuffix.Clear();
			arlReservedNameSuffix.Add("I");
			arlReservedNameSuffix.Add("II");
			arlReservedNameSuffix.Add("III");
			arlReservedNameSuffix.Add("Jnr.");
			arlReservedNameSuffix.Add("Snr.");
		}

		#endregion

		#region Misc. Functions
		/// <summary>
		/// Moves the list and the buttons up to the label's row and grows the list by the freed
		/// label and text-box height plus 12 pixels. With the designer sizes that is 16 + 20 + 12 =
		/// 48, so the list grows from 238 to 286 pixels high and starts at y = 8.
		/// </summary>
		private void ResetControls()
		{
			lbx_ListItems.Top = lbl_NewLookup.Top;
			btn_AddItem.Top = lbl_NewLookup.Top;
			btn_EditItem.Top = btn_AddItem.Top + btn_AddItem.Height + 5;
			btn_DeleteItem.Top = btn_EditItem.Top + btn_EditItem.Height + 5;
			lbx_ListItems.Height += lbl_NewLookup.Height + txt_AddItem.Height + 12;
			lbl_NewLookup.Enabled = false;
			lbl_NewLookup.Visible = false;
			txt_AddItem.Enabled = false;
			txt_AddItem.Visible = false;
		}

		/// <summary>
		/// Recomputes the button states after the list changes. For standard lookups, Add starts
		/// disabled and is enabled only by typing (txt_AddItem_TextChanged). Edit needs a non-empty
		/// list and Delete needs a selection.
		/// </summary>
		private void SetButtons()
		{
			if (boolIsStandardLookup)
			{
				btn_AddItem.Enabled = false;
			}
			else
			{
				btn_AddItem.Enabled = CanAdd();
			}
			btn_EditItem.Enabled = CanEdit();
			btn_DeleteItem.Enabled = CanDelete();
			if(boolIsStandardLookup)
			{
				if(boolCanAddRecord == false && boolCanEditRecord == false)
				{
					txt_AddItem.Enabled = false;
				}
				else
				{
					// The text box is usable only when the database is not checked out and the
					// user has the lookup access right, matching the constructor checks.
					txt_AddItem.Enabled = BriteRel.CheckOut != "Yes" && RelateFunctions.GetDRIVEAccessRight("Access Functions", "Other", "Access Lookups");
				}
			}
		}

		/// <summary>
		/// Only reflects the permission flag; list contents do not matter for adding.
		/// </summary>
		private bool CanAdd()
		{
			bool boolCanAdd = boolCanAddRecord;

			return boolCanAdd;
		}

		/// <summary>
		/// An empty list disables Edit even when editing is permitted; a selection is checked
		/// later, in the click handler.
		/// </summary>
		private bool CanEdit()
		{
			bool boolCanEdit = boolCanEditRecord;

			if (lbx_ListItems.Items.Count == 0)
			{
				boolCanEdit = false;
			}
			return boolCanEdit;
		}
		/// <summary>
		/// Can Delete
		/// </summary>
		/// <returns></returns>
		private bool CanDelete()
		{
			// In both modes the result is true only when an item is selected and
			// boolCanDeleteRecord is true.
			bool boolCanDelete = false ;
			
			if (lbx_ListItems.SelectedIndex > -1)
			{
				boolCanDelete = boolCanDeleteRecord ;
			}

			if(!boolIsStandardLookup)
			{
				if(lbx_ListItems.SelectedIndex > -1 && boolCanDeleteRecord)
				{
					boolCanDelete = true;
				}
			}
			return boolCanDelete ;
		}
	

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Components registered by the designer are disposed only on an explicit Dispose, not
			// during finalization.
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		/// <summary>
		/// Designer-generated layout and event wiring. btn_OK carries DialogResult.OK, and
		/// btn_Cancel has no click handler wired here; InitDialog registers it as the form's
		/// CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_GenLkp = new DevExpress.XtraEditors.PanelControl();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_EditItem = new DevExpress.XtraEditors.SimpleButton();
			this.btn_DeleteItem = new DevExpress.XtraEditors.SimpleButton();
			this.btn_AddItem = new DevExpress.XtraEditors.SimpleButton();
			this.lbx_ListItems = new DevExpress.XtraEditors.ListBoxControl();
			this.txt_AddItem = new DevExpress.XtraEditors.TextEdit();
			this.lbl_NewLookup = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_GenLkp)).BeginInit();
            this.pnl_GenLkp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbx_ListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddItem.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_GenLkp
			// 
			this.pnl_GenLkp.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_GenLkp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_GenLkp.Appearance.Options.UseBackColor = true;
			this.pnl_GenLkp.Controls.Add(this.btn_OK);
			this.pnl_GenLkp.Controls.Add(this.btn_Cancel);
			this.pnl_GenLkp.Controls.Add(this.btn_EditItem);
			this.pnl_GenLkp.Controls.Add(this.btn_DeleteItem);
			this.pnl_GenLkp.Controls.Add(this.btn_AddItem);
			this.pnl_GenLkp.Controls.Add(this.lbx_ListItems);
			this.pnl_GenLkp.Controls.Add(this.txt_AddItem);
			this.pnl_GenLkp.Controls.Add(this.lbl_NewLookup);
			this.pnl_GenLkp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_GenLkp.Location = new System.Drawing.Point(0, 0);
			this.pnl_GenLkp.Name = "pnl_GenLkp";
			this.pnl_GenLkp.Size = new System.Drawing.Size(292, 335);
			this.pnl_GenLkp.TabIndex = 0;
			// 
			// btn_OK
			// 
			this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_OK.Location = new System.Drawing.Point(129, 304);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 25);
			this.btn_OK.TabIndex = 8;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(209, 304);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
			this.btn_Cancel.TabIndex = 9;
			this.btn_Cancel.Text = "&Cancel";
			// 
			// btn_EditItem
			// 
			this.btn_EditItem.Location = new System.Drawing.Point(209, 59);
			this.btn_EditItem.Name = "btn_EditItem";
			this.btn_EditItem.TabIndex = 3;
			this.btn_EditItem.Text = "&Edit";
			this.btn_EditItem.Click += new System.EventHandler(this.btn_EditItem_Click);
			// 
			// btn_DeleteItem
			// 
			this.btn_DeleteItem.Location = new System.Drawing.Point(209, 88);
			this.btn_DeleteItem.Name = "btn_DeleteItem";
			this.btn_DeleteItem.Size = new System.Drawing.Size(75, 24);
			this.btn_DeleteItem.TabIndex = 4;
			this.btn_DeleteItem.Text = "&Delete";
			this.btn_DeleteItem.Click += new System.EventHandler(this.btn_DeleteItem_Click);
			// 
			// btn_AddItem
			// 
			this.btn_AddItem.Location = new System.Drawing.Point(209, 28);
			this.btn_AddItem.Name = "btn_AddItem";
			this.btn_AddItem.Size = new System.Drawing.Size(75, 24);
			this.btn_AddItem.TabIndex = 2;
			this.btn_AddItem.Text = "&Add";
			this.btn_AddItem.Click += new System.EventHandler(this.btn_AddItem_Click);
			// 
			// lbx_ListItems
			// 
			this.lbx_ListItems.ItemHeight = 16;
			this.lbx_ListItems.Location = new System.Drawing.Point(8, 56);
			this.lbx_ListItems.Name = "lbx_ListItems";
			this.lbx_ListItems.Size = new System.Drawing.Size(193, 238);
			this.lbx_ListItems.TabIndex = 5;
			this.lbx_ListItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbx_ListItems_KeyDown);
			this.lbx_ListItems.DoubleClick += new System.EventHandler(this.lbx_ListItems_DoubleClick);
			this.lbx_ListItems.SelectedIndexChanged += new System.EventHandler(this.lbx_ListItems_SelectedIndexChanged);
			this.lbx_ListItems.Enter += new System.EventHandler(this.lbx_ListItems_Enter);
			// 
			// txt_AddItem
			// 
			this.txt_AddItem.EditValue = "";
			this.txt_AddItem.EnterMoveNextControl = true;
			this.txt_AddItem.Location = new System.Drawing.Point(8, 29);
			this.txt_AddItem.Name = "txt_AddItem";
			this.txt_AddItem.Properties.MaxLength = 30;
			this.txt_AddItem.Size = new System.Drawing.Size(193, 20);
			this.txt_AddItem.TabIndex = 1;
			this.txt_AddItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_AddItem_KeyDown);
			this.txt_AddItem.TextChanged += new System.EventHandler(this.txt_AddItem_TextChanged);
			this.txt_AddItem.Enter += new System.EventHandler(this.txt_AddItem_Enter);
			// 
			// lbl_NewLookup
			// 
			this.lbl_NewLookup.BackColor = System.Drawing.Color.Transparent;
			this.lbl_NewLookup.Location = new System.Drawing.Point(8, 8);
			this.lbl_NewLookup.Name = "lbl_NewLookup";
			this.lbl_NewLookup.Size = new System.Drawing.Size(100, 16);
			this.lbl_NewLookup.TabIndex = 0;
			this.lbl_NewLookup.Text = "label1";
			// 
			// frm_GenLkpBrw
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(292, 335);
			this.Controls.Add(this.pnl_GenLkp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_GenLkpBrw";
			this.Text = "General Lookup";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_GenLkpBrw_Closing);
			this.Load += new System.EventHandler(this.frm_GenLkpBrw_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frm_GenLkpBrw_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_GenLkp)).EndInit();
            this.pnl_GenLkp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbx_ListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddItem.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#endregion
		
		#region Events Processing
		
		/// <summary>
		/// ProcessOK stores the choice before the button's own DialogResult closes the form.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			ProcessOK();
		}
		#region ProceedOK	
  		/// <summary>
		/// Proceed Ok
		/// </summary>
		private void ProcessOK()
		{
			// Cleared first, so an empty list or no selection returns an empty Description to the
			// caller.
			strSelectedText = "";
			if (lbx_ListItems.Items.Count > 0)
			{
				if (lbx_ListItems.SelectedItem != null)
				{
					strSelectedText = lbx_ListItems.SelectedItem.ToString();
					// The ID is found by looking the text up in the Description column of
					// strTable, so it depends on descriptions being unique in that table.
					intID = RelateFunctions.GetID(strTable,"Description",strSelectedText);
				}
			}
			// Setting DialogResult on a modal form closes it; the double-click and Enter paths
			// finish here too.
			DialogResult = DialogResult.OK;
		}
		#endregion 
		#region Delete Item
		/// <summary>
		/// Delete item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_DeleteItem_Click(object sender, System.EventArgs e)
		{
			int intIndex;

			// The button is enabled only while an item is selected (CanDelete), which the
			// SelectedItem access here relies on. The order is: reserved-value and reference
			// checks, then user confirmation, then the database delete, then the list update.
			if (IsDeletable(lbx_ListItems.SelectedItem.ToString()))
			{
				intIndex = lbx_ListItems.SelectedIndex;
				if (intIndex > -1)
				{
					if(RelateMessage.MsgDelete())
					{
						DeleteRecord(lbx_ListItems.SelectedItem.ToString());
						DeleteFromList(intIndex);
					}
				}
			}
		}

		/// <summary>
		/// Selects the entry that moves into the removed slot. If the last entry was removed, the
		/// index equals the new count and steps back by one: deleting index 4 of 5 leaves 4 items
		/// and selects index 3.
		/// </summary>
		private void DeleteFromList(int intIndex)
		{
			lbx_ListItems.Items.Remove(lbx_ListItems.Items[SetIntegerValue(intIndex)]);
			// Runs before the reselection below; the SetSelected call then fires
			// SelectedIndexChanged, which enables Delete again.
			SetButtons();
			if(lbx_ListItems.Items.Count > 0)
			{
				if (intIndex == lbx_ListItems.Items.Count)
				{
					intIndex = intIndex - 1;
				}
				lbx_ListItems.SetSelected(intIndex, true);
			}
		}

		#endregion Delete Item

		#region List Item Change
		/// <summary>
		/// Any selection change ends edit mode and clears the text box, so clicking another entry
		/// in the middle of a rename discards the typed value.
		/// </summary>
		private void lbx_ListItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolIsEdit = false;
			if (lbx_ListItems.SelectedItem != null)
			{
				strSelectedText = lbx_ListItems.SelectedItem.ToString();
				btn_DeleteItem.Enabled = CanDelete();
				if (txt_AddItem.Text.Trim().Length > 0)
				{
					txt_AddItem.Text = "";
				}
			}
		}
		#endregion List Item Change

		#region Text Add change
		/// <summary>
		/// Add is allowed only outside edit mode and only with text. The length check is not
		/// trimmed, so spaces alone enable Add, but IsValidData then rejects the entry.
		/// </summary>
		private void txt_AddItem_TextChanged(object sender, System.EventArgs e)
		{
			btn_AddItem.Enabled = !boolIsEdit && (txt_AddItem.Text.Length > 0);
		}

		/// <summary>
		/// Applies the same rule when focus enters the text box.
		/// </summary>
		private void txt_AddItem_Enter(object sender, System.EventArgs e)
		{
			btn_AddItem.Enabled = !boolIsEdit && (txt_AddItem.Text.Length > 0);
		}

		#endregion Text Add change

		#region Add Item
		/// <summary>
		/// Standard lookups insert the typed text directly. The other kind opens the dialog for its
		/// table, reloads the list when the dialog returns OK, and then selects whatever entry the
		/// dialog reports.
		/// </summary>
		private void btn_AddItem_Click(object sender, System.EventArgs e)
		{
			if (boolIsStandardLookup)
			{
				if (IsValidData(txt_AddItem.Text.Trim()))
				{
					AddRecord(txt_AddItem.Text.Trim());
					AddNewToList(txt_AddItem.Text.Trim());
				}
				// Focus, buttons and the cleared text box are reset whether or not the entry was
				// accepted.
				this.lbx_ListItems.Focus();
				this.lbx_ListItems.Select();
				SetButtons();
				txt_AddItem.Text = null;
			}
			else
			{
				//For adding new record in City Lookup this will open a City 
				//Dialog From which user can assign correct county id with City.
				if(strTable == "City")
				{
					// The dialog opens with the current selection. Its strSelText is checked even
					// when the user cancels, so the dialog's last choice is selected if that entry
					// is in the list.
					frm_CityDlg objNewCity = new frm_CityDlg("Add",strSelectedText);
					if (objNewCity.ShowDialog(this)==DialogResult.OK)
					{
						RefreshList();
					}
					if(objNewCity.strSelText.Trim().Length > 0)
					{
						if(lbx_ListItems.Items.IndexOf(objNewCity.strSelText) > -1)
						{
							lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objNewCity.strSelText), true);
						}
					}
					objNewCity.Dispose();
				}
					//For adding new record in County Lookup this will open a County 
					//Dialog From which user can assign correct Country id with County.
				else if(strTable == "County")
				{
					// County follows the same steps as City, using the county dialog.
					frm_CountyDlg objNewCounty = new frm_CountyDlg("Add",strSelectedText);
					if (objNewCounty.ShowDialog(this)==DialogResult.OK)
					{
						RefreshList();
					}
					if(objNewCounty.strSelText.Trim().Length > 0)
					{
						if(lbx_ListItems.Items.IndexOf(objNewCounty.strSelText) > -1)
						{
							lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objNewCounty.strSelText), true);
						}
					}

					objNewCounty.Dispose();
				}
				else if(strTable == "EntityType")
				{
					// Entity types are added through the shared status dialog, with "Entity Type"
					// naming the kind of entry.
					frm_StatusDlg objNewStatus = null;
					objNewStatus = new frm_StatusDlg("Add",strSelectedText,"Entity Type");
					if (objNewStatus.ShowDialog(this)==DialogResult.OK)
					{
						RefreshList();
					}
					if(objNewStatus.strSelText.Trim().Length > 0)
					{
						if(lbx_ListItems.Items.IndexOf(objNewStatus.strSelText) > -1)
						{
							lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objNewStatus.strSelText), true);
						}
					}
					objNewStatus.Dispose();
				}
			}
		}


		/// <summary>
		/// An entry is valid when it is non-empty after trimming and is not a duplicate;
		/// IsDuplicate shows its own message and moves focus back to the text box.
		/// </summary>
		private bool IsValidData(string strItem)
		{
			bool boolIsValidData;
			boolIsValidData = (strItem.Trim().Length > 0);
			if (boolIsValidData)
			{
				boolIsValidData = IsDuplicate(strItem) == false;
			}
			return boolIsValidData;
		}

		/// <summary>
		/// Comparison is case-insensitive through ToUpper, so adding "mr." when "Mr." exists is
		/// refused. In edit mode the selected row is skipped, so renaming the selected "Mr." to
		/// "MR." passes here, and IsChangedValue then accepts it because that check is
		/// case-sensitive.
		/// </summary>
		private bool IsDuplicate(string strItem)
		{
			string strValue;
			bool boolIsDuplicate = false;

			// The long index is converted to int through SetIntegerValue before it is used to read
			// an item.
			long intIndex;
			for (intIndex = 0; intIndex < lbx_ListItems.Items.Count; intIndex++)
			{
				strValue = lbx_ListItems.Items[SetIntegerValue(intIndex)].ToString();
				if (boolIsEdit == false)
				{
					if (strValue.ToUpper() == strItem.ToUpper())
					{
						boolIsDuplicate = true;
						RelateMessage.MsgInformation("Duplicate " + strLookup);
						txt_AddItem.Focus();
						break;
					}
				}
				else
				{
					if (strValue.ToUpper() == strItem.ToUpper() && 
						lbx_ListItems.SelectedIndex != intIndex)
					{
						boolIsDuplicate = true;
						RelateMessage.MsgInformation("Duplicate " + strLookup);
						txt_AddItem.Focus();
						break;
					}
				}
			}
			return boolIsDuplicate;
		}

		/// <summary>
		/// Appends the entry and selects it, which fires SelectedIndexChanged and so updates
		/// strSelectedText.
		/// </summary>
		private void AddNewToList(string strItem)
		{
			int intIndex;
			intIndex = lbx_ListItems.Items.Add(strItem);
			lbx_ListItems.SetSelected(intIndex, true);
		}
		#endregion
		#endregion

		#region Show Lookup Data
		/// <summary>
		/// Picks one of three read routes: counties, cities, or a standard table, which first gets
		/// any missing reserved rows.
		/// </summary>
		private void ShowData()
		{
			if (strLookup == "County" || strLookup == "Town/City")
			{
				if (strLookup == "County")
				{
                    // With no city filter, all counties are listed (limited to one country when
                    // intCountryID is set). With a city ID, only the county of that city is shown.
                    if (intCityID == 0)
                    {
					    County();
					    CountysqlConn = BriteRel.Conn;
					    intCountyCountryID = intCountryID;
					    if (!CountyFetchData(lbx_ListItems))
					    {
						    RelateMessage.ShowException("Read County", strCountyErrMsg);
						    return;
					    }
                    }
                    else
                    {
                        // City() resets the city fields; the single-row fetch then loads the
                        // city's CountyID into intCityCountyID. City() sets the description to a
                        // single space, which trims to empty, so the fetch filters by city ID
                        // rather than by description.
                        City();
                        CitysqlConn = BriteRel.Conn;
                        intCityCityID = intCityID;
                        if (!CityFetchData())
                        {
                            RelateMessage.ShowException("Read City", strCityErrMsg);
                        }

                        // Turns the county ID into its description and replaces the whole list
                        // with that one entry.
                        string strCounty = RelateFunctions.GetString("County", "Description", intCityCountyID);
                        lbx_ListItems.Items.Clear();
                        lbx_ListItems.Items.Add(strCounty); 
                        return;
                    }
				}
				else if (strLookup == "Town/City")
				{
					// Passes both the county and the country filter; the SetCountyID and
					// SetCountryID methods leave at most one of them nonzero.
					City();
					CitysqlConn = BriteRel.Conn;
					intCityCountyID = intCountyID;
					intCityCountryID = intCountryID;
					if (!CityFetchData(lbx_ListItems))
					{
						RelateMessage.MsgInformation(strCityErrMsg);
						return;
					}
				}
			}
			else
			{
				// Missing reserved rows are inserted before the read so that they show up in the
				// list.
				CheckForSystemReserveData();
				StandardLookup();
				StandardLookupsqlConn = BriteRel.Conn;
				strStandardLookupTableName = strTable;
				strStandardLookupCatType = strCategoryType;
				if (!StandardLookupFetchData(lbx_ListItems))
				{
					RelateMessage.MsgInformation(strStandardLookupErrMsg);
				}
			}	
		}
		#endregion

		#region Update Lookup Data
		#region Add Data
		/// <summary>
		/// CreatedBy and LastChangedBy are written as 0. A category type adds GroupID to the
		/// insert. Failures are shown in a message box and the method returns nothing.
		/// </summary>
		private void AddRecord(string strItem)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			strStandardLookupTableName = strTable;
			strStandardLookupItem = strItem;
			intStandardLookupUserID = 0;
			strStandardLookupCatType = strCategoryType;
			if (!StandardLookupInsertData())
			{
				RelateMessage.MsgError(strStandardLookupErrMsg);
			}
		}
		#endregion
		#region Update Data

		/// <summary>
		/// The old value is taken from the current list selection, so this must run before
		/// UpdateToList overwrites that item. After a successful rename, dependent data is updated
		/// as well: contacts for ContactType, and the stored description columns for Category,
		/// Qualification and Service.
		/// </summary>
		private void UpdateRecord(string strNewValue)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			strStandardLookupTableName = strTable;
			strStandardLookupItem = strNewValue;
			intStandardLookupUserID = 0;
			strStandardLookupCatType = strCategoryType;
			strStandardLookupOldItem = lbx_ListItems.SelectedItem.ToString();
			if (StandardLookupUpdateData())
			{
				if (strTable == "ContactType")
				{
					UpdateAllOldContacts();
				}

				if (strTable == "Category")
				{
					if (strCategoryType == "CLNT")
					{
						UpdateCategory("Client");
					}
					if (strCategoryType == "STAF")
					{
						UpdateCategory("Staff");
					}

					if (strCategoryType == "SUPP")
					{
						UpdateCategory("Supplier");
					}

					if (strCategoryType == "JOBS")
					{
						UpdateCategory("Job");
					}
				}

				if (strTable == "Qualification")
				{
					UpdateQualification();
				}
				if (strTable == "Service")
				{
					UpdateServices("Client");
					UpdateServices("Job");
				}
			}
			else
			{
				RelateMessage.MsgInformation("Data Updation Failed!");
			}
		}

		/// <summary>
		/// Rebuilds the CategoriesDesc text for every row of the given table. It first blanks the
		/// column everywhere. Then, for each row whose Categories value is a non-empty
		/// comma-separated ID list, it looks up each ID's Category description and writes them
		/// joined by ", ". For example, "3,7" with descriptions Retail and Audit becomes "Retail,
		/// Audit". IDs with no match are skipped.
		/// </summary>
		private void UpdateCategory(string TableName)
		{

			// Every description lookup and per-row update below opens its own new connection,
			// because this connection stays busy with the open reader for the whole loop.
			SqlConnection SqlCon = new SqlConnection(BriteRel.Conn.ConnectionString);
			if (SqlCon.State != ConnectionState.Closed)
			{
				SqlCon.Close();
			}

			//clear the field CategoriesDesc first
			string strSQL = "Update " + TableName + " Set CategoriesDesc = '' ";

			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);
			SqlCon.Open();
			objSQlCmd.ExecuteNonQuery();
			SqlCon.Close();

			//now fetch data from that table
			SqlDataReader clntReader = null;
			// The LIKE '' test with no wildcard leaves out rows whose list is empty as well as
			// null ones.
			strSQL = "SELECT ID, Categories From " + TableName + " WHERE ";
			strSQL += "(Categories IS NOT NULL) AND (Categories NOT LIKE '')";

			objSQlCmd.CommandText = strSQL;
			SqlCon.Open();
			clntReader = objSQlCmd.ExecuteReader();

			string strDescList = "";
			string strCategs = "";

			while (clntReader.Read())
			{
				strCategs = clntReader["Categories"].ToString().Trim();
				strDescList = "";
				if ((strCategs != null) & (strCategs != ""))
				{
					string[] arrCat = strCategs.Split(',');
					// Counts the descriptions found so far, so the ", " separator goes before
					// every description except the first.
					int i = 1;
					string strCatDesc = "";
					foreach(object objCat in arrCat)
					{
						SqlConnection objSqlConn = new SqlConnection(BriteRel.Conn.ConnectionString);
						if (objSqlConn.State != ConnectionState.Closed)
						{
							objSqlConn.Close();
						}
						string strC = "SELECT Description FROM Category WHERE ID = @ID";
						SqlCommand objSqlComm = new SqlCommand(strC,objSqlConn);
						
						objSqlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
						// Each piece is trimmed and converted with SetIntegerValue, so a
						// non-numeric piece becomes ID 0 and normally finds no description.
						objSqlComm.Parameters["@ID"].Value = SetIntegerValue(objCat.ToString().Trim());

						objSqlConn.Open();

						SqlDataReader objReader = objSqlComm.ExecuteReader();
						strCatDesc = "";
						if (objReader.Read())
						{
							strCatDesc = objReader["Description"].ToString();
						}
						objReader.Close();
						objSqlConn.Close();
						objSqlConn.Dispose();
						objSqlComm.Dispose();

						if (strCatDesc != "")
						{
							if (i == 1)
								strDescList = strCatDesc;
							else
								strDescList = strDescList + ", " + strCatDesc;
							i = i + 1;
						}
					}

					// then update it in the table
					SqlConnection objSqlConn1 = new SqlConnection(BriteRel.Conn.ConnectionString);
					if(objSqlConn1.State != ConnectionState.Closed)
					{
						objSqlConn1.Close();
					}

					string strC1 = "Update " + TableName + " Set CategoriesDesc = @CategoriesDesc ";
						strC1 = strC1 + "WHERE ID = @ID";

					SqlCommand objSqlComm1 = new SqlCommand(strC1,objSqlConn1);
					objSqlComm1.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					// The row ID comes from the outer reader, which is still positioned on the
					// current row.
					objSqlComm1.Parameters["@ID"].Value = SetIntegerValue(clntReader["ID"]);
					objSqlComm1.Parameters.Add(new SqlParameter("@CategoriesDesc",SqlDbType.NText));
					objSqlComm1.Parameters["@CategoriesDesc"].Value = strDescList;					

					objSqlConn1.Open();
					objSqlComm1.ExecuteNonQuery();
					objSqlConn1.Close();

					objSqlConn1.Dispose();
					objSqlComm1.Dispose();
				}
			}

			clntReader.Close();
			SqlCon.Close();
			SqlCon.Dispose();
			objSQlCmd.Dispose();

		}

		/// <summary>
		/// To convert empty strings to zero
		/// </summary>
		/// <param name="Val"></param>
		/// <returns></returns>
		private int SetIntegerValue(object Val)
		{
			// Converts with Convert.ToInt32 and swallows any exception, returning 0. For example,
			// "12" gives 12, while "", "abc", DBNull.Value and values outside the int range all
			// give 0. A null reference also gives 0, because Convert.ToInt32 maps a null object to
			// zero.
			int iVal = 0;
			try
			{
				iVal = Convert.ToInt32(Val);
			}
			catch{}
			return iVal;
		}


		/// <summary>
		/// Does for Staff.Qualification what UpdateCategory does for categories: it rebuilds
		/// QualificationDesc from the comma-separated IDs, using descriptions from the
		/// Qualification table.
		/// </summary>
		private void UpdateQualification()
		{

			SqlConnection SqlCon = new SqlConnection(BriteRel.Conn.ConnectionString);
			if (SqlCon.State != ConnectionState.Closed)
			{
				SqlCon.Close();
			}

			//clear the field QualificationDesc first
			string strSQL = "Update Staff Set QualificationDesc = '' ";

			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);
			SqlCon.Open();
			objSQlCmd.ExecuteNonQuery();
			SqlCon.Close();

			//now fetch data from that table
			SqlDataReader dtrReader = null;
			strSQL = "SELECT ID, Qualification From Staff WHERE ";
			strSQL += "(Qualification IS NOT NULL) AND (Qualification NOT LIKE '')";

			objSQlCmd.CommandText = strSQL;
			SqlCon.Open();
			dtrReader = objSQlCmd.ExecuteReader();

			string strDescList = "";
			string strQuali = "";

			while (dtrReader.Read())
			{
				strQuali = dtrReader["Qualification"].ToString().Trim();
				strDescList = "";
				if ((strQuali != null) & (strQuali != ""))
				{
					string[] arrCat = strQuali.Split(',');
					int i = 1;
					string strCatDesc = "";
					foreach(object objCat in arrCat)
					{
						SqlConnection objSqlConn = new SqlConnection(BriteRel.Conn.ConnectionString);
						if (objSqlConn.State != ConnectionState.Closed)
						{
							objSqlConn.Close();
						}
						string strC = "SELECT Description FROM Qualification WHERE ID = @ID";
						SqlCommand objSqlComm = new SqlCommand(strC,objSqlConn);
						
						objSqlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
						objSqlComm.Parameters["@ID"].Value = SetIntegerValue(objCat.ToString().Trim());

						objSqlConn.Open();

						SqlDataReader objReader = objSqlComm.ExecuteReader();
						strCatDesc = "";
						if (objReader.Read())
						{
							strCatDesc = objReader["Description"].ToString();
						}
						objReader.Close();
						objSqlConn.Close();
						objSqlConn.Dispose();
						objSqlComm.Dispose();

						if (strCatDesc != "")
						{
							if (i == 1)
								strDescList = strCatDesc;
							else
								strDescList = strDescList + ", " + strCatDesc;
							i = i + 1;
						}
					}

					// then update it in the table
					SqlConnection objSqlConn1 = new SqlConnection(BriteRel.Conn.ConnectionString);
					if(objSqlConn1.State != ConnectionState.Closed)
					{
						objSqlConn1.Close();
					}

					string strC1 = "Update Staff Set QualificationDesc = @QualificationDesc ";
					strC1 = strC1 + "WHERE ID = @ID";

					SqlCommand objSqlComm1 = new SqlCommand(strC1,objSqlConn1);
					objSqlComm1.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					objSqlComm1.Parameters["@ID"].Value = SetIntegerValue(dtrReader["ID"]);
					objSqlComm1.Parameters.Add(new SqlParameter("@QualificationDesc",SqlDbType.NText));
					objSqlComm1.Parameters["@QualificationDesc"].Value = strDescList;					

					objSqlConn1.Open();
					objSqlComm1.ExecuteNonQuery();
					objSqlConn1.Close();

					objSqlConn1.Dispose();
					objSqlComm1.Dispose();
				}
			}

			dtrReader.Close();
			SqlCon.Close();
			SqlCon.Dispose();
			objSQlCmd.Dispose();

		}

		/// <summary>
		/// Does the same for the ServicesUsed ID list of the given table: it rebuilds
		/// ServicesUsedDesc from the Service table. UpdateRecord calls it for both Client and Job.
		/// </summary>
		private void UpdateServices(string strTableName)
		{

			SqlConnection SqlCon = new SqlConnection(BriteRel.Conn.ConnectionString);
			if (SqlCon.State != ConnectionState.Closed)
			{
				SqlCon.Close();
			}

			//clear the field ServicesUsedDesc first
			string strSQL = "Update " + strTableName.Trim() + " Set ServicesUsedDesc = '' ";

			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);
			SqlCon.Open();
			objSQlCmd.ExecuteNonQuery();
			SqlCon.Close();

			//now fetch data from that table
			SqlDataReader clntReader = null;
			strSQL = "SELECT ID, ServicesUsed From " + strTableName.Trim() + " WHERE ";
			strSQL += "(ServicesUsed IS NOT NULL) AND (ServicesUsed NOT LIKE '')";

			objSQlCmd.CommandText = strSQL;
			SqlCon.Open();
			clntReader = objSQlCmd.ExecuteReader();

			string strDescList = "";
			string strCategs = "";

			while (clntReader.Read())
			{
				strCategs = clntReader["ServicesUsed"].ToString().Trim();
				strDescList = "";
				if ((strCategs != null) & (strCategs != ""))
				{
					string[] arrCat = strCategs.Split(',');
					int i = 1;
					string strCatDesc = "";
					foreach(object objCat in arrCat)
					{
						SqlConnection objSqlConn = new SqlConnection(BriteRel.Conn.ConnectionString);
						if (objSqlConn.State != ConnectionState.Closed)
						{
							objSqlConn.Close();
						}
						string strC = "SELECT Description FROM Service WHERE ID = @ID";
						SqlCommand objSqlComm = new SqlCommand(strC,objSqlConn);
						
						objSqlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
						objSqlComm.Parameters["@ID"].Value = SetIntegerValue(objCat.ToString().Trim());

						objSqlConn.Open();

						SqlDataReader objReader = objSqlComm.ExecuteReader();
						strCatDesc = "";
						if (objReader.Read())
						{
							strCatDesc = objReader["Description"].ToString();
						}
						objReader.Close();
						objSqlConn.Close();
						objSqlConn.Dispose();
						objSqlComm.Dispose();

						if (strCatDesc != "")
						{
							if (i == 1)
								strDescList = strCatDesc;
							else
								strDescList = strDescList + ", " + strCatDesc;
							i = i + 1;
						}
					}

					// then update it in the table
					SqlConnection objSqlConn1 = new SqlConnection(BriteRel.Conn.ConnectionString);
					if(objSqlConn1.State != ConnectionState.Closed)
					{
						objSqlConn1.Close();
					}

					string strC1 = "Update " + strTableName.Trim() + " Set ServicesUsedDesc = @ServicesDesc ";
					strC1 = strC1 + "WHERE ID = @ID";

					SqlCommand objSqlComm1 = new SqlCommand(strC1,objSqlConn1);
					objSqlComm1.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					objSqlComm1.Parameters["@ID"].Value = SetIntegerValue(clntReader["ID"]);
					objSqlComm1.Parameters.Add(new SqlParameter("@ServicesDesc",SqlDbType.NText));
					objSqlComm1.Parameters["@ServicesDesc"].Value = strDescList;					

					objSqlConn1.Open();
					objSqlComm1.ExecuteNonQuery();
					objSqlConn1.Close();

					objSqlConn1.Dispose();
					objSqlComm1.Dispose();
				}
			}

			clntReader.Close();
			SqlCon.Close();
			SqlCon.Dispose();
			objSQlCmd.Dispose();

		}


		/// <summary>
		/// Renames ContactType and DisplayContactType on every Contact row that still has the old
		/// type. The new value comes from the text box and the old value from the selected item, so
		/// it must run before the list item is replaced; UpdateRecord calls it right after the
		/// lookup row is updated. It runs in its own transaction on its own connection, separate
		/// from the lookup update.
		/// </summary>
		private bool UpdateAllOldContacts()
		{
			string strSQL = "";
			strSQL = "UPDATE Contact SET ContactType = @NewContactType, DisplayContactType = @NewContactType Where ContactType = @OldContactType";
			SqlTransaction objSQLTran=null;
			SqlConnection SqlCon = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);

			try
			{
				if (objSQlCmd.Connection.State != ConnectionState.Closed)
				{
					objSQlCmd.Connection.Close();
				}
				objSQlCmd.Parameters.Add(new SqlParameter("@NewContactType",SqlDbType.VarChar));
				objSQlCmd.Parameters["@NewContactType"].Value = txt_AddItem.Text.Trim();
				objSQlCmd.Parameters.Add(new SqlParameter("@OldContactType",SqlDbType.VarChar));
				objSQlCmd.Parameters["@OldContactType"].Value = lbx_ListItems.SelectedItem.ToString();
				objSQlCmd.Connection.Open();
				objSQLTran = objSQlCmd.Connection.BeginTransaction();
				objSQlCmd.Transaction=objSQLTran;
				objSQlCmd.ExecuteNonQuery();
				objSQLTran.Commit();
				objSQlCmd.Connection.Close();
				objSQlCmd.Dispose();
				return true;
			}
			catch(SqlException objSQLErr)
			{
				objSQLTran.Rollback();
				objSQlCmd.Connection.Close();
				// Only SqlException is handled here; the message is shown to the user and false is
				// returned.
				RelateMessage.ShowException("Update Contact Type",objSQLErr.Message.ToString());
				return false;
			}
		}
		
		#endregion

		#region Delete Data

		/// <summary>
		/// For standard lookups, deletes rows by the given description, within GroupID when a
		/// category is set. The excluded office, banker, solicitor and tax-office names go to
		/// DeleteNonStandardLookupRecord instead. That method does nothing for the office, tax, VAT
		/// and solicitor names, but still deletes "Banker" and "Bankers" by strSelectedText.
		/// </summary>
		private void DeleteRecord(string strItem)
		{

			if(boolIsStandardLookup == true && strLookup != "Office" && strLookup != "Banker" && strLookup != "Bankers"  
				&& strLookup != "Solicitor" && strLookup != "Solicitors" && strLookup != "Tax Office" 
				&& strLookup != "VAT Office" && strLookup != "TaxOffice" && strLookup != "VATOffice")
			{
				StandardLookup();
				StandardLookupsqlConn = BriteRel.Conn;
				strStandardLookupTableName = strTable;
				strStandardLookupCatType = strCategoryType;
				strStandardLookupItem = strItem;
				if (!StandardLookupDeleteData())
				{
					RelateMessage.MsgError(strStandardLookupErrMsg);
					return;
				}
			}
			else
			{
				DeleteNonStandardLookupRecord();
			}
		}
		#endregion

		/// <summary>
		/// For each table that has reserved values, inserts any value whose GetID result is zero or
		/// less, that is, any value not found. The four status tables go through
		/// ClientStatusInsertData, which also needs a posting flag; every other table uses
		/// AddRecord.
		/// </summary>
		private void CheckForSystemReserveData()
		{
			if ((strTable == "ClientStatus") || (strTable == "JobStatus") 
				|| (strTable == "StaffStatus") || (strTable == "SupplierStatus"))
			{
				Cursor.Current = Cursors.WaitCursor;
				ClientStatus();
				ClientStatussqlConn = BriteRel.Conn;
				strClientStatusTableName = strTable;
				for(int intIndex = 0; intIndex <= arlReservedClientStatus.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedClientStatus[intIndex].ToString()) <= 0)
					{
						strClientStatusDescription = arlReservedClientStatus[intIndex].ToString();
						// Maps each reserved status to its posting rule; only the first letter (A,
						// D or W) is stored by ClientStatusInsertData.
						if (strClientStatusDescription == "Active")
						{
							strClientStatusPostFlag = "Allow Posting";
						}
						else if (strClientStatusDescription == "Suspend")
						{
							strClientStatusPostFlag = "Deny Posting";
						}
						else if (strClientStatusDescription == "Suspend (Override)")
						{
							strClientStatusPostFlag = "Warn Before Posting";
						}
						else if (strClientStatusDescription == "Closed")
						{
							strClientStatusPostFlag = "Deny Posting";
						}
						intClientStatusUserID = 0;
						dtClientStatusToday = DateTime.Now;
						if (!ClientStatusInsertData())
						{
							RelateMessage.ShowException("Insert System Reserved Data for " + strTable, strClientStatusErrMsg);
						}
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "MaritalStatus")
			{
				Cursor.Current = Cursors.WaitCursor;
				for (int intIndex = 0; intIndex <= arlReservedMaritalStatus.Count -1; intIndex++)
				{
					// Uses the same find-or-insert check as the other branches; AddRecord sends
					// strCategoryType too, so the category type must be empty for these tables.
					if (RelateFunctions.GetID(strTable,"Description",arlReservedMaritalStatus[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedMaritalStatus[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "EntityType")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedEntityType.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedEntityType[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedEntityType[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "ContactType")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedContactType.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedContactType[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedContactType[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "CommStatus")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedCommStatus.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedCommStatus[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedCommStatus[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "DeadlineStatus")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlDeadlineStatus.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlDeadlineStatus[intIndex].ToString()) <= 0)
					{
						AddRecord(arlDeadlineStatus[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "CommType")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedCommType.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedCommType[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedCommType[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "NameTitle")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedNameTitle.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedNameTitle[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedNameTitle[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
			else if (strTable == "NameSuffix")
			{
				Cursor.Current = Cursors.Default;
				for (int intIndex = 0; intIndex <= arlReservedNameSuffix.Count -1; intIndex++)
				{
					if (RelateFunctions.GetID(strTable,"Description",arlReservedNameSuffix[intIndex].ToString()) <= 0)
					{
						AddRecord(arlReservedNameSuffix[intIndex].ToString());
					}
				}
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Enter in the text box either completes a rename (edit mode with a selection) or adds a
		/// new entry. A rename needs a changed value and no duplicate. UpdateRecord reads the old
		/// value from the selection before UpdateToList replaces it, so the two calls must stay in
		/// this order.
		/// </summary>
		private void txt_AddItem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				if (txt_AddItem.Text.Trim().Length > 0)
				{
					//edit mode
					if (lbx_ListItems.SelectedIndex >= 0 && boolIsEdit)
					{
						if (IsChangedValue(txt_AddItem.Text.Trim()) && 
							IsValidData(txt_AddItem.Text.Trim()))
						{
							UpdateRecord(txt_AddItem.Text.Trim());
							UpdateToList(txt_AddItem.Text.Trim());
							boolIsEdit = false;
							SetButtons();
							txt_AddItem.Text = null;
							this.lbx_ListItems.Focus();
							this.lbx_ListItems.Select();
						}
					}
					else
					{
						//Add Mode
						if (IsValidData(txt_AddItem.Text.Trim()))
						{
							AddRecord(txt_AddItem.Text.Trim());
							AddNewToList(txt_AddItem.Text.Trim());
							this.lbx_ListItems.Focus();
							this.lbx_ListItems.Select();
							SetButtons();
							// Unlike the Add button, the text is cleared only when the entry was
							// accepted, so a rejected duplicate stays in the box for correction.
							txt_AddItem.Text = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// Compares exactly and case-sensitively: "Mr." against "Mr." counts as unchanged, while
		/// "mr." counts as changed.
		/// </summary>
		private bool IsChangedValue(string strNewValue)
		{
			bool boolIsChangedValue = (strNewValue != lbx_ListItems.SelectedItem.ToString());
			return boolIsChangedValue;
		}

		/// <summary>
		/// Replaces the item in place, reloads from the database, then selects the new value by
		/// position. If the reloaded list does not contain the value, IndexOf gives -1.
		/// </summary>
		private void UpdateToList(string strNewValue)
		{
			lbx_ListItems.Items[lbx_ListItems.SelectedIndex] = strNewValue;
			RefreshList();
			lbx_ListItems.SelectedIndex = lbx_ListItems.Items.IndexOf(strNewValue);
		}

		private void frm_GenLkpBrw_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// Double-clicking an entry selects it and closes the dialog, the same as OK.
		/// </summary>
		private void lbx_ListItems_DoubleClick(object sender, System.EventArgs e)
		{
			ProcessOK();
		}

		/// <summary>
		/// Deletes by strSelectedText, the current selection, rather than by an argument. The
		/// office, tax, VAT and solicitor names return without deleting.
		/// </summary>
		private void DeleteNonStandardLookupRecord()
		{
			if (strLookup == "Office" || strLookup == "Tax Office" 
				|| strLookup == "TaxOffice" || strLookup == "VAT Office" 
				|| strLookup == "VATOffice" || strLookup == "Solicitor" || strLookup == "Solicitors") 
				{
					return;
				}
			else
			{
				StandardLookup();
				StandardLookupsqlConn = BriteRel.Conn;
				strStandardLookupTableName = strTable;
				strStandardLookupCatType = strCategoryType;
				strStandardLookupItem = strSelectedText;
				if (!StandardLookupDeleteData())
				{
					RelateMessage.MsgError(strStandardLookupErrMsg);
				}
			}
		}

		/// <summary>
		/// Repaints, reloads the list, and reselects the previous selection when it is still
		/// present, or the first entry otherwise. For example, if "Closed" was selected and still
		/// exists after the reload, it stays selected. Selecting fires SelectedIndexChanged, so
		/// strSelectedText ends up matching the visible selection. SetButtons runs last so the
		/// buttons reflect the reloaded list.
		/// </summary>
		public void RefreshList()
		{	
			Refresh();
			ShowData();
			if (lbx_ListItems.Items.Count > 0)
			{
				if(strSelectedText.Length > 0)
				{
					if(lbx_ListItems.Items.IndexOf(strSelectedText) > -1)
					{
						lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(strSelectedText), true);
					}
					else
					{
						lbx_ListItems.SetSelected(0, true);
					}
				}
				else
				{
					lbx_ListItems.SetSelected(0, true);
				}
				this.lbx_ListItems.Focus();
				this.lbx_ListItems.Select();
			}
			SetButtons();
		}

		private void frm_GenLkpBrw_Load(object sender, System.EventArgs e)
		{
			// The list is first read here, after the constructor and any Set*ID calls made before
			// ShowDialog.
			RefreshList();
				// Added for a better look
			pnl_GenLkp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder; 
		
		}

		private void lbx_ListItems_Enter(object sender, System.EventArgs e)
		{	
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
		}

		private void lbx_ListItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter on the list confirms the current selection and closes the dialog, like OK.
			if (e.KeyData == Keys.Return)
			{
				ProcessOK();
			}
		}

		/// <summary>
		/// Matches strLookup against display names such as "Entity Type", which contain spaces,
		/// while CheckForSystemReserveData matches table names such as "EntityType". Each protected
		/// lookup shows its own message, and the message appears on every call that finds a
		/// reserved entry. Lookups with no reserved list always return true.
		/// </summary>
		private bool IsEditable(string strDesc)
		{
			bool boolIsEditable = true;

			if (strLookup == "Entity Type")
			{
				if (arlReservedEntityType.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Entity Type is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Communication Status")
			{
				if (arlReservedCommStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Communication Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Deadline Status")
			{
				if (arlDeadlineStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Deadline Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Communication Type")
			{
				if (arlReservedCommType.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Communication Type is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Contact Type")
			{
				if (arlReservedContactType.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Contact Type is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Client Account Status")
			{
				if (arlReservedClientStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Client Account Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Job Account Status")
			{
				if (arlReservedJobStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Job Account Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Staff Status")
			{
				if (arlReservedStaffStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Staff Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Supplier Account Status")
			{
				if (arlReservedSuppStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Supplier Account Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Marital Status")
			{
				if (arlReservedMaritalStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Marital Status is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Name Title")
			{
				if (arlReservedNameTitle.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Title is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			if (strLookup == "Name Suffix")
			{
				if (arlReservedNameSuffix.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Suffix is system reserved, cannot modify");
					boolIsEditable = false;
				}
			}
			return boolIsEditable;
		}
		

		/// <summary>
		/// Combines two kinds of guard. A lookup with a reserved list refuses its reserved entries
		/// and shows a message. Lookups with dependants resolve the entry's ID by description and
		/// ask the matching Is*Deletable method, which shows its own message when the entry is in
		/// use.
		/// </summary>
		private bool IsDeletable(string strDesc)
		{
			bool boolIsDeletable = true;
			int intID;
			if (strLookup == "Country")
			{
				intID = RelateFunctions.GetID("Country","Description", strDesc);
				if (!IsCountryDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "County")
			{
				intID = RelateFunctions.GetID("County","Description", strDesc);
				if (!IsCountyDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "Town/City" || strLookup == "City")
			{
				intID = RelateFunctions.GetID("City","Description", strDesc);
				if (!IsCityDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "Department")
			{
				intID = RelateFunctions.GetID("Department","Description", strDesc);
				if (!IsDepartmentDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "Office")
			{
				intID = RelateFunctions.GetID("Office","Description", strDesc);
				if (!IsOfficeDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "BusinessType")
			{
				intID = RelateFunctions.GetID("BusinessType","Description", strDesc);
				if (!IsBusinessTypeDeletable(intID))
					boolIsDeletable = false;
			}
			if (strLookup == "Entity Type")
			{
				if (arlReservedEntityType.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Entity Type is system reserved, cannot delete");
					boolIsDeletable = false;
				}
				else
				{
					intID = RelateFunctions.GetID("EntityType","Description", strDesc);
					if (!IsEntityTypeDeletable(intID))
						boolIsDeletable = false;
				}
			}
			if (strLookup == "Staff Status")
			{
				if (arlReservedStaffStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Staff Status is system reserved, cannot delete");
					boolIsDeletable = false;
				}
				else
				{
					intID = RelateFunctions.GetID("StaffStatus","Description", strDesc);
					if (!IsStaffStatusDeletable(intID))
						boolIsDeletable = false;
				}
			}
			if (strLookup == "Name Title")
			{
				if (arlReservedNameTitle.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Name Title is system reserved, cannot delete");
					boolIsDeletable = false;
				}
				else
				{
					intID = RelateFunctions.GetID("NameTitle","Description", strDesc);
					if (!IsNameTitleDeletable(intID))
						boolIsDeletable = false;
				}
			}
			if (strLookup == "Marital Status")
			{
				if (arlReservedMaritalStatus.IndexOf(strDesc) > -1)
				{
					RelateMessage.MsgInformation("This Marital Status is system reserved, cannot delete");
					boolIsDeletable = false;
				}
				else
				{
					intID = RelateFunctions.GetID("MaritalStatus","Description", strDesc);
					if (!IsMaritalStatusDeletable(intID))
						boolIsDeletable = false;
				}
			}
			if (strLookup == "Staff Grade")
			{
				intID = RelateFunctions.GetID("StaffGrade","Description", strDesc);
				if (!IsStaffGradeDeletable(intID))
					boolIsDeletable = false;
			}
			return boolIsDeletable;
		}

		/// <summary>
		/// Returns the ID of the selected entry within the current category group, or 0 when no row
		/// matches.
		/// </summary>
		private int GetCategoryID()
		{
			SqlConnection SqlCon = new SqlConnection(BriteRel.Conn.ConnectionString);
			if (SqlCon.State != ConnectionState.Closed)
			{
				SqlCon.Close();
			}
			string strSQL = "SELECT ID FROM Category WHERE GroupID = @GroupID AND ";
			strSQL += "Description = @Description";

			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);

			objSQlCmd.Parameters.Add(new SqlParameter("@GroupID",SqlDbType.VarChar));
			objSQlCmd.Parameters["@GroupID"].Value = strCategoryType;
			objSQlCmd.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
			objSQlCmd.Parameters["@Description"].Value = lbx_ListItems.SelectedItem.ToString().Trim();

			SqlCon.Open();
			SqlDataReader dtrLkp = objSQlCmd.ExecuteReader();
			int intRecordID = 0;
			if (dtrLkp.Read())
			{
				intRecordID = SetIntegerValue(dtrLkp["ID"]);
			}
			dtrLkp.Close();
			SqlCon.Close();
			SqlCon.Dispose();
			objSQlCmd.Dispose();
			return intRecordID;
		}

		/// <summary>
		/// Returns the ID of the selected qualification by description, or 0 when no row matches.
		/// </summary>
		private int GetQualificationID()
		{
			SqlConnection SqlCon = new SqlConnection(BriteRel.Conn.ConnectionString);
			if (SqlCon.State != ConnectionState.Closed)
			{
				SqlCon.Close();
			}
			string strSQL = "SELECT ID FROM Qualification WHERE Description = @Description";

			SqlCommand objSQlCmd = new SqlCommand(strSQL,SqlCon);

			objSQlCmd.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
			objSQlCmd.Parameters["@Description"].Value = lbx_ListItems.SelectedItem.ToString().Trim();

			SqlCon.Open();
			SqlDataReader dtrLkp = objSQlCmd.ExecuteReader();
			int intRecordID = 0;
			if (dtrLkp.Read())
			{
				intRecordID = SetIntegerValue(dtrLkp["ID"]);
			}
			dtrLkp.Close();
			SqlCon.Close();
			SqlCon.Dispose();
			objSQlCmd.Dispose();
			return intRecordID;
		}

		/// <summary>
		/// A country cannot be deleted while counties or addresses refer to it. StandardLookup()
		/// must run and the connection must be set before StandardLookupIsDataExists. An ID of zero
		/// or less skips both checks, so an entry whose description was not found counts as
		/// deletable.
		/// </summary>
		public bool IsCountryDeletable(int intCountryID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("County","CountryID",intCountryID))
			{
				RelateMessage.MsgInformation("County already exists for this Country, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Address","CountryID1",intCountryID))
			{
				RelateMessage.MsgInformation("Address already exists for this Country, cannot delete");
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// A county is blocked by any city or address that refers to it.
		/// </summary>
		public bool IsCountyDeletable(int intCountyID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("City","CountyID",intCountyID))
			{
				RelateMessage.MsgInformation("City already exists for this County, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Address","CountyID1",intCountyID))
			{
				RelateMessage.MsgInformation("Address already exists for this County, cannot delete");
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// A city is blocked only by addresses that use it.
		/// </summary>
		public bool IsCityDeletable(int intCityID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("Address","CityID1",intCityID))
			{
				RelateMessage.MsgInformation("Address already exists for this City, cannot delete");
				return false;
			}
			return true;
		}

		/// <summary>
		/// A department is blocked by staff, clients, jobs or recurring jobs that refer to it;
		/// checks stop at the first table that has a match.
		/// </summary>
		public bool IsDepartmentDeletable(int intDeptID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("Staff","DeptID",intDeptID))
			{
				RelateMessage.MsgInformation("Staff already exists for this Department, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Client","DeptID",intDeptID))
			{
				RelateMessage.MsgInformation("Client already exists for this Department, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Job","DeptID",intDeptID))
			{
				RelateMessage.MsgInformation("Job already exists for this Department, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("RecurringJob","DeptID",intDeptID))
			{
				RelateMessage.MsgInformation("Recurring Job already exists for this Department, cannot delete");
				return false;
			}
			return true;
		}

		/// <summary>
		/// An office is blocked by the same four tables, through their OfficeID columns.
		/// </summary>
		public bool IsOfficeDeletable(int intOfficeID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("Staff","OfficeID",intOfficeID))
			{
				RelateMessage.MsgInformation("Staff already exists for this Office, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Client","OfficeID",intOfficeID))
			{
				RelateMessage.MsgInformation("Client already exists for this Office, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("Job","OfficeID",intOfficeID))
			{
				RelateMessage.MsgInformation("Job already exists for this Office, cannot delete");
				return false;
			}
			if (StandardLookupIsDataExists("RecurringJob","OfficeID",intOfficeID))
			{
				RelateMessage.MsgInformation("Recurring Job already exists for this Office, cannot delete");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Has no reference check and always allows deletion; the other one-line Is*Deletable
		/// methods below behave the same way.
		/// </summary>
		public bool IsJobTypeDeletable(int intJobTypeID)
		{
			return true;
		}
		
		/// <summary>
		/// A business type is blocked by clients that use it.
		/// </summary>
		public bool IsBusinessTypeDeletable(int intBusinessTypeID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("Client","BusinessTypeID",intBusinessTypeID))
			{
				RelateMessage.MsgInformation("Client already exists for this Business Type, cannot delete");
				return false;
			}
			return true;
		}

		public bool IsCampaignTypeDeletable(int intCampaignTypeID)
		{
			return true;
		}
		
		/// <summary>
		/// Reached only for non-reserved entity types; clients that use the type block deletion.
		/// </summary>
		public bool IsEntityTypeDeletable(int intEntityTypeID)
		{
			StandardLookup();
			StandardLookupsqlConn = BriteRel.Conn;
			if (StandardLookupIsDataExists("Client","EntityTypeID",intEntityTypeID))
			{
				RelateMessage.MsgInformation("Client already exists for this Entity Type, cannot delete");
				return false;
			}
			return true;
		}

		public bool IsCommTypeDeletable(int intCommTypeID)
		{
			return true;
		}
		
		public bool IsCommStatusDeletable(int intCommStatusID)
		{
			return true;
		}

		public bool IsDeadlineStatusDeletable(int intDeadlineStatusID)
		{
			return true;
		}

		public bool IsContactTypeDeletable(int intContactTypeID)
		{
			return true;
		}
		
		public bool IsSuppTypeDeletable(int intSuppTypeID)
		{
			return true;
		}
		
		public bool IsCreditTermsDeletable(int intCreditTermsID)
		{
			return true;
		}
		
		public bool IsCurrencyDeletable(int intCurrencyID)
		{
			return true;
		}
		
		/// <summary>
		/// Uses IsDataExists, which opens its own connection, so the StandardLookup fields need no
		/// reset here.
		/// </summary>
		public bool IsStaffGradeDeletable(int intStaffGradeID)
		{
			if (IsDataExists("Staff","GradeID",intStaffGradeID))
			{
				RelateMessage.MsgInformation("Staff already exists for this Grade, cannot delete");
				return false;
			}
			return true;
		}

		/// <summary>
		/// IsDeletable calls this method and IsMaritalStatusDeletable, so for those lookups only
		/// the reserved lists can block a delete.
		/// </summary>
		public bool IsStaffStatusDeletable(int intStatusID)
		{
			return true;
		}
		
		public bool IsClientStatusDeletable(int intStatusID)
		{
			return true;
		}
		
		public bool IsClientSourceDeletable(int intSourceID)
		{
			return true;
		}
		
		public bool IsJobStatusDeletable(int intStatusID)
		{
			return true;
		}
		
		public bool IsSupplierStatusDeletable(int intStatusID)
		{
			return true;
		}
		
		public bool IsMaritalStatusDeletable(int intStatusID)
		{
			return true;
		}
		
		public bool IsServiceDeletable(int intServiceID)
		{
			return true;
		}
		
		public bool IsBankerDeletable(int intBankerNameID)
		{
			return true;
		}
		
		public bool IsSolicitorDeletable(int intSolicitorNameID)
		{
			return true;
		}
		
		public bool IsTaxOfficeDeletable(int intTaxOfficeNameID)
		{
			return true;
		}
		
		public bool IsVATOfficeDeletable(int intVATOfficeNameID)
		{
			return true;
		}
		
		/// <summary>
		/// Counts rows through a WHERE clause built from the integer ID, for example "Where TitleID
		/// =4". A title used by any Staff or Client row cannot be deleted.
		/// </summary>
		public bool IsNameTitleDeletable(int intTitleID)
		{
			if (RelateFunctions.GetRecordCount("Staff","Where TitleID =" + intTitleID.ToString()) > 0)
			{
				RelateMessage.MsgInformation("This Title already exists in Staff Name, cannot delete");
				return false;
			}

			if (RelateFunctions.GetRecordCount("Client","Where TitleID =" + intTitleID.ToString()) > 0)
			{
				RelateMessage.MsgInformation("This Title already exists in Client Name, cannot delete");
				return false;
			}
			return true;
		}
		
		public bool IsNameSuffixDeletable(int intSuffixID)
		{
			return true;
		}

		#region Edit Item
		/// <summary>
		/// Edit
		/// </summary>
		private void btn_EditItem_Click(object sender, System.EventArgs e)
		{
			// For standard lookups, a non-reserved selection is copied into the text box, Add and
			// Delete are disabled, and edit mode is set; Enter in the text box then completes the
			// rename. For the other kind, City and County open their dialogs. After those dialogs,
			// the flow still reaches OpenNonStandardLookup, which opens a dialog only when
			// strLookup is "Entity Type".
			if (lbx_ListItems.SelectedIndex > -1)
			{
				if (boolIsStandardLookup)
				{
					if (IsEditable(lbx_ListItems.SelectedItem.ToString()))
					{
						txt_AddItem.Text = lbx_ListItems.SelectedItem.ToString();
						btn_AddItem.Enabled = false;
						btn_DeleteItem.Enabled = false;
						boolIsEdit = true;
						txt_AddItem.Focus();
					}
				}
				else
				{
					if(strTable == "City")
					{
						frm_CityDlg objNewCity = new frm_CityDlg("Edit",strSelectedText);
						if (objNewCity.ShowDialog(this)==DialogResult.OK)
						{
							RefreshList();
						}
						if(objNewCity.strSelText.Trim().Length > 0)
						{
							if(lbx_ListItems.Items.IndexOf(objNewCity.strSelText) > -1)
							{
								lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objNewCity.strSelText), true);
							}
						}
						objNewCity.Dispose();
					}
					if(strTable == "County")
					{
						frm_CountyDlg objNewCounty = new frm_CountyDlg("Edit",strSelectedText);
						if (objNewCounty.ShowDialog(this)==DialogResult.OK)
						{
							RefreshList();
						}
						if(objNewCounty.strSelText.Trim().Length > 0)
						{
							if(lbx_ListItems.Items.IndexOf(objNewCounty.strSelText) > -1)
							{
								lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objNewCounty.strSelText), true);
							}
						}
						objNewCounty.Dispose();
					}			
					// A reserved entity type stops here after IsEditable's message. Other
					// non-editable entries fall through and open in View mode.
					if(strTable == "EntityType" && !IsEditable(lbx_ListItems.SelectedItem.ToString()))
						return;

					if(IsEditable(lbx_ListItems.SelectedItem.ToString()) && boolCanEditRecord)
						OpenNonStandardLookup("Edit");
					else
						OpenNonStandardLookup("View");
				}

			}
		}


		/// <summary>
		/// Passes "Edit" or "View" through to the status dialog for entity types. All the names
		/// listed below return without opening anything.
		/// </summary>
		private void OpenNonStandardLookup(string strOption)
		{
			if (lbx_ListItems.SelectedIndex == -1)
			{
				strSelectedText = "";
			}
			if (strLookup == "Office" || strLookup == "Tax Office" || strLookup == "TaxOffice" 
				|| strLookup == "VAT Office" || strLookup == "VATOffice" || strLookup == "Solicitor" 
				|| strLookup == "Solicitors" || strLookup == "Client Account Status" 
				|| strLookup == "Staff Status" || strLookup == "Job Account Status" 
				|| strLookup == "Project Account Status")
			{
				return;
			}
			if (strLookup == "Entity Type")
			{
				frm_StatusDlg objStatusLkp = null;
				objStatusLkp = new frm_StatusDlg(strOption,strSelectedText,"Entity Type");
				if (objStatusLkp.ShowDialog(this)==DialogResult.OK)
				{
					RefreshList();
				}
				if(objStatusLkp.strSelText.Trim().Length > 0)
				{
					if(lbx_ListItems.Items.IndexOf(objStatusLkp.strSelText) > -1)
					{
						lbx_ListItems.SetSelected(lbx_ListItems.Items.IndexOf(objStatusLkp.strSelText), true);
					}
				}
				objStatusLkp.Dispose();
				return;
			}
		}

		private void frm_GenLkpBrw_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// Marks F1 help as handled so the request is not passed on to the parent form.
			hlpevent.Handled = true;
		}

		#endregion

		#region StandardLookup
		/// <summary>
		/// Resets the argument block before each standard-lookup operation. The connection is set
		/// to null, so callers must assign StandardLookupsqlConn before they call any
		/// StandardLookup* method. The transaction and reader fields are not reset.
		/// </summary>
		private void StandardLookup()
		{
			strStandardLookupTableName = "";
			strStandardLookupFieldName = "";
			strStandardLookupItem = "";
			strStandardLookupOldItem = "";
			intStandardLookupUserID = 0;
			strStandardLookupCatType = "";
			StandardLookupsqlConn = null;
			StandardLookupsqlComm = null;
			strStandardLookupSQL = "";
			strStandardLookupErrMsg = "";
		}

		/// <summary>
		/// Adds an Int parameter and sets its value in one step.
		/// </summary>
		private void StandardLookupAddIntParameter(
			SqlCommand objCmd,
			string strParameterName,
			int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName,SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		private bool StandardLookupValidateData()
		{
			return true;
		}

		/// <summary>
		/// Opens the connection if it is closed and runs one INSERT in a transaction. With no
		/// category type and table NameTitle, the SQL is INSERT INTO NameTitle (Description,
		/// CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) with matching parameters. Office
		/// rows also get AddrID, AddrID1 and AddrID2 set to 0, and category rows get GroupID.
		/// Returns false with strStandardLookupErrMsg set on a SqlException.
		/// </summary>
		private bool StandardLookupInsertData()
		{
			if (!StandardLookupValidateData())
			{
				return false;
			}
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Closed)
				{
					StandardLookupsqlConn.Open();
				}
				StandardLookupsqlTran = StandardLookupsqlConn.BeginTransaction();
				StandardLookupsqlComm = new SqlCommand();
				StandardLookupsqlComm.Connection = StandardLookupsqlConn ;
				StandardLookupsqlComm.Transaction= StandardLookupsqlTran;

				if (strStandardLookupCatType.Length == 0)
				{
					strStandardLookupSQL = "INSERT INTO " + strStandardLookupTableName;
					strStandardLookupSQL += " (Description, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn" ;
					// ToUpper makes the Office test independent of case, so "Office" and "office"
					// both add the address columns.
					if (strStandardLookupTableName.ToUpper() == "OFFICE")
					{
						strStandardLookupSQL += ",AddrID,AddrID1,AddrID2";
					}
					strStandardLookupSQL += ") " ;
					strStandardLookupSQL += "VALUES (@Description, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn " ;
					if (strStandardLookupTableName.ToUpper() == "OFFICE")
					{
						strStandardLookupSQL += ",@AddrID,@AddrID1,@AddrID2";
					}
					strStandardLookupSQL += ") " ;
				}
				else
				{
					strStandardLookupSQL = "INSERT INTO " + strStandardLookupTableName;
					strStandardLookupSQL += " (Description, GroupID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) " ;
					strStandardLookupSQL += "VALUES (@Description, @GroupID, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)" ;
				}
				StandardLookupsqlComm.CommandText = strStandardLookupSQL;
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
				if (strStandardLookupCatType.Length != 0)
				{
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@GroupID",SqlDbType.VarChar));
				}
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@CreatedBy",SqlDbType.Int));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@CreatedOn",SqlDbType.DateTime));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedBy",SqlDbType.Int));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedOn",SqlDbType.DateTime));
				if (strStandardLookupTableName.ToUpper() == "OFFICE")
				{
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@AddrID",SqlDbType.Int));
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@AddrID1",SqlDbType.Int));
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@AddrID2",SqlDbType.Int));
				}
				StandardLookupsqlComm.Parameters["@Description"].Value = strStandardLookupItem;
				if (strStandardLookupCatType.Length != 0)
				{
					StandardLookupsqlComm.Parameters["@GroupID"].Value = strStandardLookupCatType;
				}
				StandardLookupsqlComm.Parameters["@CreatedBy"].Value = intStandardLookupUserID;
				StandardLookupsqlComm.Parameters["@CreatedOn"].Value = DateTime.Now;
				StandardLookupsqlComm.Parameters["@LastChangedBy"].Value = intStandardLookupUserID;
				StandardLookupsqlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
				if (strStandardLookupTableName.ToUpper() == "OFFICE")
				{
					StandardLookupsqlComm.Parameters["@AddrID"].Value = 0;
					StandardLookupsqlComm.Parameters["@AddrID1"].Value = 0;
					StandardLookupsqlComm.Parameters["@AddrID2"].Value = 0;
				}
				StandardLookupsqlComm.ExecuteNonQuery();
				StandardLookupsqlTran.Commit();
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				return true;
			}
			catch (SqlException objSQLErr)
			{
				strStandardLookupErrMsg = objSQLErr.Message;
				StandardLookupsqlTran.Rollback();
				StandardLookupsqlComm.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Renames every row whose description equals the old value, within GroupID when a category
		/// is set. For Country it also rewrites Address.Country1 in the same transaction, so both
		/// changes commit or roll back together.
		/// </summary>
		private bool StandardLookupUpdateData()
		{
			if (!StandardLookupValidateData())
			{
				return false;
			}
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Closed)
				{
					StandardLookupsqlConn.Open();
				}
				StandardLookupsqlTran = StandardLookupsqlConn.BeginTransaction();
				StandardLookupsqlComm = new SqlCommand();
				StandardLookupsqlComm.Connection = StandardLookupsqlConn ;
				StandardLookupsqlComm.Transaction= StandardLookupsqlTran;

				strStandardLookupSQL = "UPDATE " + strStandardLookupTableName + " SET Description = @NewDescription, ";
				strStandardLookupSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn " ;
				if (strStandardLookupCatType.Length == 0)
				{
					strStandardLookupSQL += "WHERE Description = @OldDescription";
				}
				else
				{
					strStandardLookupSQL += "WHERE Description = @OldDescription AND GroupID = @GroupID";
				}
				StandardLookupsqlComm.CommandText = strStandardLookupSQL;
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@NewDescription",SqlDbType.VarChar));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedBy",SqlDbType.Int));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedOn",SqlDbType.DateTime));
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@OldDescription",SqlDbType.VarChar));
				if (strStandardLookupCatType.Length != 0)
				{
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@GroupID",SqlDbType.VarChar));
				}
				StandardLookupsqlComm.Parameters["@NewDescription"].Value = strStandardLookupItem;
				StandardLookupsqlComm.Parameters["@LastChangedBy"].Value = intStandardLookupUserID;
				StandardLookupsqlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
				StandardLookupsqlComm.Parameters["@OldDescription"].Value = strStandardLookupOldItem;
				if (strStandardLookupCatType.Length != 0)
				{
					StandardLookupsqlComm.Parameters["@GroupID"].Value = strStandardLookupCatType;
				}
				StandardLookupsqlComm.ExecuteNonQuery();
				if (strStandardLookupTableName == "Country")
				{
					// The command object is reused, so its parameters must be cleared before the
					// same names are added again.
					StandardLookupsqlComm.Parameters.Clear();
					strStandardLookupSQL = "Update Address Set Country1 = @NewDescription, ";
					strStandardLookupSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn " ;
					strStandardLookupSQL += "WHERE Country1 = @OldDescription";
					StandardLookupsqlComm.CommandText = strStandardLookupSQL;
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@NewDescription",SqlDbType.VarChar));
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedBy",SqlDbType.Int));
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@LastChangedOn",SqlDbType.DateTime));
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@OldDescription",SqlDbType.VarChar));
					StandardLookupsqlComm.Parameters["@NewDescription"].Value = strStandardLookupItem;
					StandardLookupsqlComm.Parameters["@LastChangedBy"].Value = intStandardLookupUserID;
					StandardLookupsqlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
					StandardLookupsqlComm.Parameters["@OldDescription"].Value = strStandardLookupOldItem;
					StandardLookupsqlComm.ExecuteNonQuery();
				}
				StandardLookupsqlTran.Commit();
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				return true;
			}
			catch (SqlException objSQLErr)
			{
				strStandardLookupErrMsg = objSQLErr.Message;
				StandardLookupsqlTran.Rollback();
				StandardLookupsqlComm.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Deletes every row with the given description, restricted to GroupID when a category is
		/// set, inside one transaction.
		/// </summary>
		public bool StandardLookupDeleteData()
		{
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Closed)
				{
					StandardLookupsqlConn.Open();
				}
				StandardLookupsqlTran = StandardLookupsqlConn.BeginTransaction();
				StandardLookupsqlComm = new SqlCommand();
				StandardLookupsqlComm.Connection = StandardLookupsqlConn ;
				StandardLookupsqlComm.Transaction= StandardLookupsqlTran;

				if (strStandardLookupCatType.Length == 0) 
				{
					strStandardLookupSQL = "DELETE FROM " + strStandardLookupTableName + " WHERE Description = @Description";
				}
				else
				{
					strStandardLookupSQL = "DELETE FROM " + strStandardLookupTableName + " WHERE Description = @Description AND GroupID = @GroupID";
				}
				StandardLookupsqlComm.CommandText = strStandardLookupSQL;
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
				if (strStandardLookupCatType.Length != 0)
				{
					StandardLookupsqlComm.Parameters.Add(new SqlParameter("@GroupID",SqlDbType.VarChar));
				}
				StandardLookupsqlComm.Parameters["@Description"].Value = strStandardLookupItem;
				if (strStandardLookupCatType.Length != 0) 
				{
					StandardLookupsqlComm.Parameters["@GroupID"].Value = strStandardLookupCatType;
				}
				StandardLookupsqlComm.ExecuteNonQuery();
				StandardLookupsqlTran.Commit();
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				return true;
			}
			catch (SqlException objSQLErr)
			{
				strStandardLookupErrMsg = objSQLErr.Message;
				StandardLookupsqlTran.Rollback();
				StandardLookupsqlComm.Dispose();
				return false;
			}
		}

		private bool StandardLookupFetchData(ListBoxControl lbx_General)
		{
			StandardLookupsqlReader = null;
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Open)
				{
					// An open connection is closed first, because opening an already open
					// connection throws.
					StandardLookupsqlConn.Close();
				}
				if (strStandardLookupCatType.Length != 0)
				{
					strStandardLookupFieldName = "GroupID";
					strStandardLookupItem = strStandardLookupCatType;
				}
				if (strStandardLookupTableName == "Banker" || strStandardLookupTableName == "Solicitor" || 
					strStandardLookupTableName == "TaxOffice" || strStandardLookupTableName == "VATOffice")
				{
					strStandardLookupFieldName = "Name";
					strStandardLookupSQL = "SELECT Name FROM " + strStandardLookupTableName + ",Name";
					strStandardLookupSQL = strStandardLookupSQL + " WHERE " + strStandardLookupTableName + ".NameID = Name.ID" ;
					strStandardLookupSQL += " Order By Name";
				}
				else 
				{
					if (strStandardLookupTableName != "EntityType") 
					{
						strStandardLookupSQL = "SELECT * FROM " + strStandardLookupTableName;
						if (strStandardLookupFieldName.Trim().Length > 0)
						{
							if (strStandardLookupItem.Trim().Length > 0)
							{
								strStandardLookupSQL = strStandardLookupSQL + " WHERE " + strStandardLookupFieldName + " = @Value" ;
							}
							strStandardLookupSQL = strStandardLookupSQL + " Order By " + strStandardLookupFieldName;
						}
					}
					else 
					{
						strStandardLookupSQL = "SELECT * FROM EntityType ";
						if (strStandardLookupFieldName.Trim().Length > 0)
						{
							if (strStandardLookupItem.Trim().Length > 0)
							{
								strStandardLookupSQL = strStandardLookupSQL + " WHERE " + strStandardLookupFieldName + " = @Value" ;
							}
							strStandardLookupSQL = strStandardLookupSQL + " Order By " + strStandardLookupFieldName;
						}
						else
						{
							// Description = "Individual" or "Sole Trader" OR the Copyof of the description = "Individual" OR "Sole Trader"
							strStandardLookupSQL += "WHERE EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) ";
						}
					}
					// After the WHERE and ORDER BY clauses are built, the field name is switched
					// to Description, the column the reader takes for each list entry.
					strStandardLookupFieldName = "Description";
				}
				StandardLookupsqlComm=new SqlCommand(strStandardLookupSQL,StandardLookupsqlConn);
				if (strStandardLookupTableName != "Banker" && strStandardLookupTableName != "Solicitor" && 
					strStandardLookupTableName != "TaxOffice" && strStandardLookupTableName != "VATOffice")
				{
					if (strStandardLookupFieldName.Trim().Length > 0)
					{
						if (strStandardLookupItem.Trim().Length > 0)
						{
							StandardLookupsqlComm.Parameters.Add(new SqlParameter("@Value",SqlDbType.VarChar));
							StandardLookupsqlComm.Parameters["@Value"].Value = strStandardLookupItem;
						}
					}
				}
				StandardLookupsqlComm.Connection.Open();
				StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();
				if (StandardLookupsqlReader !=null)
				{
					lbx_General.Items.Clear();
					while (StandardLookupsqlReader.Read())
					{
						lbx_General.Items.Add(StandardLookupsqlReader[strStandardLookupFieldName].ToString());
					}
					// On this path the reader is closed but the connection stays open; the helpers
					// that open it check its state first.
					StandardLookupsqlReader.Close();
					StandardLookupsqlComm.Dispose();
					return true;
				}
				StandardLookupsqlReader.Close(); 
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				return false;
			}
			catch (SqlException objSQLErr)
			{
				strStandardLookupErrMsg = objSQLErr.Message;
				// Rolls back only when a transaction left from an earlier insert, update or delete
				// still has a connection.
				if (StandardLookupsqlTran != null && StandardLookupsqlTran.Connection != null)
				{
					StandardLookupsqlTran.Rollback();
				}
				StandardLookupsqlComm.Dispose();
				return false;
			}
		}
		
		private bool StandardLookupIsDataExists(string strTable, string strField, int intKey)
		{
			// IDs of zero or less, such as when GetID found no row, count as unreferenced and no
			// query runs.
			if (intKey <= 0)
			{
				return false;
			}

			int intCount = 0;
			// Counts rows in strTable whose strField equals the key. Both names are concatenated
			// into the SQL, so they must be fixed table and column names.
			strStandardLookupSQL = "SELECT COUNT(ID) AS RECCOUNT FROM " + strTable + " WHERE " + strField + " = @ID";
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Open)
				{
					StandardLookupsqlConn.Close();
				}
				StandardLookupsqlComm=new SqlCommand(strStandardLookupSQL,StandardLookupsqlConn);
				StandardLookupAddIntParameter(StandardLookupsqlComm,"@ID",intKey);

				StandardLookupsqlComm.Connection.Open();
				StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();

				if (StandardLookupsqlReader.Read())
				{
					intCount = SetIntegerValue(StandardLookupsqlReader["RECCOUNT"].ToString());
				}
				StandardLookupsqlReader.Close();
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				if (intCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception Err)
			{
				//If we can't determine the actual existence of the data
				//then we should think it still exists
				StandardLookupsqlComm.Dispose();
				strStandardLookupErrMsg = Err.ToString();
				return true;
			}
		}

		/// <summary>
		/// Same count as the other overload, with a second condition on strCondFieldName. A null
		/// condition value is sent as DBNull. Any exception returns true, so deletion is refused
		/// when the check cannot run.
		/// </summary>
		private bool StandardLookupIsDataExists(string strTable, string strField, int intKey,string strCondFieldName,string strCondFieldValue)
		{
			if (intKey <= 0)
			{
				return false;
			}

			int intCount = 0;
			strStandardLookupSQL = "SELECT COUNT(ID) AS RECCOUNT FROM " + strTable + " WHERE " + strField + " = @ID AND " + strCondFieldName +  " = @CondValue";
			try
			{
				if (StandardLookupsqlConn.State == System.Data.ConnectionState.Open)
				{
					StandardLookupsqlConn.Close();
				}
				StandardLookupsqlComm=new SqlCommand(strStandardLookupSQL,StandardLookupsqlConn);
				StandardLookupAddIntParameter(StandardLookupsqlComm,"@ID",intKey);
				StandardLookupsqlComm.Parameters.Add(new SqlParameter("@CondValue",SqlDbType.VarChar));
				StandardLookupsqlComm.Parameters["@CondValue"].Value = (object)strCondFieldValue ?? DBNull.Value;

				StandardLookupsqlComm.Connection.Open();
				StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();

				if (StandardLookupsqlReader.Read())
				{
					intCount = SetIntegerValue(StandardLookupsqlReader["RECCOUNT"].ToString());
				}
				StandardLookupsqlReader.Close();
				StandardLookupsqlConn.Close();
				StandardLookupsqlComm.Dispose();
				if (intCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception Err)
			{
				StandardLookupsqlComm.Dispose();
				strStandardLookupErrMsg = Err.ToString();
				return true;
			}
		}

		#endregion StandardLookUp

		#region County

		/// <summary>
		/// Resets the county fields; the caller then sets CountysqlConn and intCountyCountryID
		/// before calling CountyFetchData.
		/// </summary>
		private void County()
		{
			CountysqlConn = null;
			CountyobjSQlComm = null;
			strCountyErrMsg = "";
		}

		private bool CountyValidateData()
		{
			return true;
		}

		/// <summary>
		/// Lists all counties ordered by description, or only one country's counties when
		/// intCountyCountryID is above zero. Returns false with strCountyErrMsg set on a
		/// SqlException.
		/// </summary>
		private bool CountyFetchData(ListBoxControl lbx_County)
		{
			string strSQL;
			SqlDataReader dtrCounty = null;

			try
			{
				if (CountysqlConn.State != ConnectionState.Closed)
				{
					CountysqlConn.Close();
				}
				strSQL = "SELECT * FROM County";
				if (intCountyCountryID > 0)
				{
					strSQL += " WHERE CountryID = @ID";
				}
				strSQL += " Order By Description";
				CountyobjSQlComm=new SqlCommand(strSQL,CountysqlConn);
				if (intCountyCountryID > 0)
				{
					CountyobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CountyobjSQlComm.Parameters["@ID"].Value = intCountyCountryID;
				}
				CountyobjSQlComm.Connection.Open();
				dtrCounty=CountyobjSQlComm.ExecuteReader();
				lbx_County.Items.Clear();
				while (dtrCounty.Read())
				{
					 lbx_County.Items.Add(dtrCounty["Description"].ToString());
				}
				dtrCounty.Close();
				CountyobjSQlComm.Connection.Close();
				CountyobjSQlComm.Dispose();
				return true; 
			}
			catch (SqlException objSQLErr)
			{
				strCountyErrMsg = objSQLErr.Message;
				CountyobjSQlComm.Dispose();
				return false;
			}
		}

		#endregion

		#region City
		private void City()
		{
			// A single space trims to empty, so the description filter in CityFetchData is not
			// used unless a real value is assigned.
			strCityDescription = " ";
			intCityCountyID= 0;
			intCityCountryID = 0;
			CitysqlConn = null;
			CityobjSQlComm = null;
			strCityErrMsg = "";
		}

		private bool CityValidateData()
		{
			return true;
		}

		/// <summary>
		/// Reads a single city. Filters are tried in order: description, city ID, county ID,
		/// country ID. The first row's description and its country and county IDs are copied into
		/// the city fields. It returns false without an error message when no row matches.
		/// </summary>
		private bool CityFetchData()
		{
			string strSQL;
			SqlDataReader dtrCity = null;

			try
			{
				if (CitysqlConn.State != ConnectionState.Closed)
				{
					CitysqlConn.Close();
				}
				strSQL = "SELECT * FROM City";
				if (strCityDescription.Trim().Length > 0)
				{
					strSQL += " WHERE Description = @Description";
				}
				else if (intCityCityID > 0)
				{
					strSQL += " WHERE ID = @ID";
				}
				else if (intCityCountyID > 0)
				{
					strSQL += " WHERE CountyID = @ID";
				}
				else if (intCityCountryID > 0)
				{
					strSQL += " WHERE CountryID = @ID";
				}
				CityobjSQlComm=new SqlCommand(strSQL,CitysqlConn);
				if (strCityDescription.Trim().Length > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
					CityobjSQlComm.Parameters["@Description"].Value = strCityDescription;
				}
				else if (intCityCityID > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCityID;
				}
				else if (intCityCountyID > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountyID;
				}
				else if (intCityCountyID > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountryID;
				}
				CityobjSQlComm.Connection.Open();
				dtrCity=CityobjSQlComm.ExecuteReader();
				if (dtrCity.Read())
				{
					strCityDescription = dtrCity["Description"].ToString();
					intCityCountryID = SetIntegerValue(dtrCity["CountryID"].ToString());
					intCityCountyID = SetIntegerValue(dtrCity["CountyID"].ToString());
					dtrCity.Close();
					CityobjSQlComm.Connection.Close();
					CityobjSQlComm.Dispose();
					return true;
				}
				CityobjSQlComm.Dispose();
				return false;
			}
			catch (Exception objSQLErr)
			{
				strCityErrMsg = objSQLErr.Message.ToString();
				CityobjSQlComm.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Replaces the list with city descriptions, in no set order because the query has no ORDER
		/// BY. Any exception is caught, and its message is stored in strCityErrMsg.
		/// </summary>
		public bool CityFetchData(ListBoxControl lbx_City)
		{
			string strSQL;
			SqlDataReader dtrCity = null;

			try
			{
				if (CitysqlConn.State != ConnectionState.Closed)
				{
					CitysqlConn.Close();
				}
				strSQL = "SELECT * FROM City";
				if (intCityCountryID > 0)
				{
					strSQL += " WHERE CountryID = @ID";
				}
				else if (intCityCountyID > 0)
				{
					strSQL += " WHERE CountyID = @ID";
				}
				CityobjSQlComm=new SqlCommand(strSQL,CitysqlConn);
				if (intCityCountyID > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountyID;
				}
				else if (intCityCountryID > 0)
				{
					CityobjSQlComm.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountryID;
				}
				CityobjSQlComm.Connection.Open();
				dtrCity=CityobjSQlComm.ExecuteReader();
				lbx_City.Items.Clear();
				while (dtrCity.Read())
				{
					 lbx_City.Items.Add(dtrCity["Description"].ToString());
				}
				dtrCity.Close();
				CityobjSQlComm.Dispose();
				return true;
			}
			catch (Exception objSQLErr)
			{
				strCityErrMsg = objSQLErr.Message.ToString();
				CityobjSQlComm.Dispose();
				return false;
			}
		}

		#endregion City

		#region ClientStatus
		/// <summary>
		/// Resets the status insert fields; CheckForSystemReserveData then sets the table,
		/// description, posting flag, user and timestamp.
		/// </summary>
		private void ClientStatus()
		{
			strClientStatusTableName = "";
			strClientStatusDescription = "";
			strClientStatusPostFlag = "";
			intClientStatusUserID = 0;
			dtClientStatusToday = DateTime.Now;
			ClientStatussqlConn = null;
			ClientStatusobjSQlComm = null;
			strClientStatusErrMsg = "";
		}

		private bool ClientStatusValidateData()
		{
			return true;
		}

		/// <summary>
		/// Inserts one status row in a transaction, storing only the first character of the posting
		/// flag: "Allow Posting" gives "A" and "Warn Before Posting" gives "W". The flag must not
		/// be empty, since Substring(0,1) on "" throws, and only SqlException is caught here.
		/// </summary>
		private bool ClientStatusInsertData()
		{
			if (!ClientStatusValidateData())
			{
				return false;
			}
			try
			{
				if (ClientStatussqlConn.State == System.Data.ConnectionState.Closed)
				{
					ClientStatussqlConn.Open();
				}
				ClientStatussqlTran = ClientStatussqlConn.BeginTransaction();
				ClientStatusobjSQlComm=new SqlCommand();
				ClientStatusobjSQlComm.Connection = ClientStatussqlConn ;
				ClientStatusobjSQlComm.Transaction= ClientStatussqlTran;

				string strSQL;
				strSQL = "INSERT INTO " + strClientStatusTableName +" (Description, PostFlag, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) " ;
				strSQL += "VALUES (@Description, @PostFlag, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)" ;
				ClientStatusobjSQlComm.CommandText = strSQL;
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@Description",SqlDbType.VarChar));
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@PostFlag",SqlDbType.VarChar));
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@CreatedBy",SqlDbType.Int));
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@CreatedOn",SqlDbType.DateTime));
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy",SqlDbType.Int));
				ClientStatusobjSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn",SqlDbType.DateTime));
				ClientStatusobjSQlComm.Parameters["@Description"].Value = strClientStatusDescription;
				ClientStatusobjSQlComm.Parameters["@PostFlag"].Value = strClientStatusPostFlag.Substring(0,1);
				ClientStatusobjSQlComm.Parameters["@CreatedBy"].Value = intClientStatusUserID;
				ClientStatusobjSQlComm.Parameters["@CreatedOn"].Value = dtClientStatusToday;
				ClientStatusobjSQlComm.Parameters["@LastChangedBy"].Value = intClientStatusUserID;
				ClientStatusobjSQlComm.Parameters["@LastChangedOn"].Value = dtClientStatusToday;
				ClientStatusobjSQlComm.ExecuteNonQuery();
				ClientStatussqlTran.Commit();
				ClientStatussqlConn.Close();
				ClientStatusobjSQlComm.Dispose();
				return true;
			}
			catch (SqlException objSQLErr)
			{
				strClientStatusErrMsg = objSQLErr.Message.ToString();
				ClientStatussqlTran.Rollback();
				ClientStatussqlConn.Close();
				ClientStatusobjSQlComm.Dispose();
				return false;
			}
		}
		#endregion

		#region Is Data Exist
		/// <summary>
		/// Counts rows that refer to the key, on its own connection built from
		/// BriteRel.ConnectionString, so it does not depend on the StandardLookup fields. Keys of
		/// zero or less return false without a query. Any exception returns true, treating the row
		/// as still referenced.
		/// </summary>
		public bool IsDataExists(string strTable, string strField, int intKey)
		{
			if (intKey <= 0)
			{
				return false;
			}

			int intCount = 0;
			string strSQL = "SELECT COUNT(ID) AS RECCOUNT FROM " + strTable + " WHERE " + strField + " = @ID";
			SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand objSqlComm=new SqlCommand(strSQL,sqlConn);
			try
			{
				if (sqlConn.State == System.Data.ConnectionState.Open)
				{
					sqlConn.Close();
				}
				objSqlComm.Parameters.Add("@ID", SqlDbType.Int);
				objSqlComm.Parameters["@ID"].Value = intKey;

				objSqlComm.Connection.Open();
				SqlDataReader objSqlReader = objSqlComm.ExecuteReader();

				if (objSqlReader.Read())
				{
					intCount = SetIntegerValue(objSqlReader["RECCOUNT"].ToString());
				}
				objSqlReader.Close();
				sqlConn.Close();
				objSqlComm.Dispose();
				if (intCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				objSqlComm.Dispose();
				return true;
			}
		}

		#endregion
	}
}
#endregion
