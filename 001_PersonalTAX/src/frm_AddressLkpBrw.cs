/*
 * A modal Windows Forms picker over the Address table. It loads address rows into a grid and lets
 * the user narrow them, either by a text search or by address fields a caller hands in. It returns
 * the chosen row's ID and joined address text through ContactID and ContactAddress, with
 * DialogResult.OK. FetchData builds and runs the query and rebinds the shared DataTable dtbl; the
 * search, edit, add and delete paths all reload through it. Deleting sets AddressintID, runs
 * AddressIsAddressDeletable, which probes a fixed list of tables for references and leaves any
 * reason in AddressstrErrMsg, and only then calls AddressDeleteData.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Personal_TAX 
{
	/// <summary>
	/// Both populated constructors call FetchData before returning, so the grid already holds rows
	/// when the Load handler runs SelectRow.
	/// </summary>
	public class frm_AddressLkpBrw : Personal_TAX.frm_Master
	{
		private DevExpress.XtraEditors.PanelControl pnl_Center;
		private DevExpress.XtraEditors.PanelControl pnl_Find;
		private System.Windows.Forms.CheckBox chk_Anywhere;
		private DevExpress.XtraEditors.SimpleButton btn_Clear;
		private DevExpress.XtraEditors.SimpleButton btn_Find;
		private System.Windows.Forms.Label lbl_Find;
		private DevExpress.XtraEditors.TextEdit txt_Find;
		private DevExpress.XtraEditors.SimpleButton btn_Edit;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraGrid.GridControl grid_AddressMaster;
		/// <summary>
		/// Shows the rows of dtbl; every lookup of the chosen, edited or deleted row goes through
		/// its FocusedRowHandle.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewContactMaster;
		/// <summary>
		/// Bound to the ID field, which ReturnContactValue, the edit, details and delete paths read
		/// the address key from.
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gridCol_ID;
		private DevExpress.XtraGrid.Columns.GridColumn gridCol_Address;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Backing store for ContactID; the Load handler focuses the row whose ID matches it, and
		/// ReturnContactValue overwrites it.
		/// </summary>
		private int intID;
		private string strAddress;
		/// <summary>
		/// Key that the usage checks and AddressDeleteData read; it must be set before either runs.
		/// </summary>
		private int AddressintID;
		private Label label1;
		/// <summary>
		/// Holds the last refusal reason or database error text; Address() resets it to empty
		/// before each check.
		/// </summary>
		private string AddressstrErrMsg;
		/// <summary>
		/// Receives BriteRel.Conn through the Connection setter each time FetchData runs; the
		/// delete and usage checks open their own connections instead.
		/// </summary>
		private SqlConnection sqlConn;
		private DevExpress.XtraGrid.Columns.GridColumn gridCol_County;
		private DevExpress.XtraGrid.Columns.GridColumn gridCol_Country;
		private DevExpress.XtraEditors.SimpleButton btn_Delete;
		private DevExpress.XtraGrid.Columns.GridColumn gridCol_PostCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridCol_City;
		private DevExpress.XtraEditors.SimpleButton btn_Details;
		private DevExpress.XtraEditors.SimpleButton btn_Add;
		/// <summary>
		/// Selects which of the three sets of filter editors FetchData reads: 1, 2, or anything
		/// else for the third set.
		/// </summary>
		private int intTabNo;
		/// <summary>
		/// Hidden by the designer and made visible only by the filtering constructor.
		/// </summary>
		public CheckBox chk_ShowDialog;
		/// <summary>
		/// Set only by the filtering constructor; while false, FetchData adds no field filters and
		/// lists every non-blank address.
		/// </summary>
		private bool boolAdvSearch;
		/// <summary>
		/// These 24 editors are created in the filtering constructor and are not added to the
		/// form's controls, so they only carry filter values. The digit after Address, PinCode,
		/// Country, County or City picks the tab set, and the last digit of an Address name picks
		/// the line.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Address11;
		private DevExpress.XtraEditors.TextEdit txt_Address12;
		private DevExpress.XtraEditors.TextEdit txt_Address13;
		private DevExpress.XtraEditors.TextEdit txt_Address14;
		private DevExpress.XtraEditors.TextEdit txt_PinCode1;
		private ComboBox cmb_Country1;
		private ComboBox cmb_County1;
		private ComboBox cmb_City1;
		private DevExpress.XtraEditors.TextEdit txt_Address21;
		private DevExpress.XtraEditors.TextEdit txt_Address22;
		private DevExpress.XtraEditors.TextEdit txt_Address23;
		private DevExpress.XtraEditors.TextEdit txt_Address24;
		private DevExpress.XtraEditors.TextEdit txt_PinCode2;
		private ComboBox cmb_Country2;
		private ComboBox cmb_County2;
		private ComboBox cmb_City2;
		private DevExpress.XtraEditors.TextEdit txt_Address31;
		private DevExpress.XtraEditors.TextEdit txt_Address32;
		private DevExpress.XtraEditors.TextEdit txt_Address33;
		private DevExpress.XtraEditors.TextEdit txt_Address34;
		private DevExpress.XtraEditors.TextEdit txt_PinCode3;
		private ComboBox cmb_Country3;
		private ComboBox cmb_County3;
		private ComboBox cmb_City3;
		/// <summary>
		/// Resets the error text so a message from an earlier check cannot be shown for a later
		/// one.
		/// </summary>
		private void AddressInitializeFieldValue()
		{
			AddressstrErrMsg = "";

		}

		/// <summary>
		/// Called by the constructors and before each deletability check to clear state left by the
		/// previous one.
		/// </summary>
		private void Address()
		{
			AddressInitializeFieldValue();
		}

		/// <summary>
		/// Deletes the Address row whose ID is AddressintID inside a transaction on a connection of
		/// its own. It returns true after the commit. A SqlException instead stores its message in
		/// AddressstrErrMsg and returns false; other exception types are not caught here.
		/// </summary>
		private bool AddressDeleteData()
		{
			string strSql = "";
			// This local connection hides the sqlConn field, so the shared connection used by
			// FetchData is left alone.
			SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
			try
			{
				if (sqlConn.State == ConnectionState.Closed)
					sqlConn.Open();

				//create our transaction	
				SqlTransaction tran = sqlConn.BeginTransaction();
				// The command must be tied to the transaction, because SQL Server refuses a
				// command on a connection with an open transaction unless it is enlisted in it.
				SqlCommand sqlCmd = new SqlCommand();
				sqlCmd.Connection = sqlConn;
				sqlCmd.Transaction = tran;
				
				strSql = "DELETE FROM Address WHERE ID = @AddressKey";
				sqlCmd.CommandText = strSql;
				sqlCmd.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
				// Only the key is passed as a parameter; 0 or an ID that no longer exists simply
				// deletes nothing and still commits.
				sqlCmd.Parameters["@AddressKey"].Value = AddressintID;
				sqlCmd.ExecuteNonQuery();

				tran.Commit();
				sqlConn.Close();
				sqlCmd.Dispose();
				return true;
			}
			catch(SqlException SQLexc)
			{
				AddressstrErrMsg = SQLexc.Message.ToString();
				sqlConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Returns whether any row in the named table refers to AddressintID. Only the key is a
		/// parameter; the table name is joined into the SQL text from the fixed strings the callers
		/// pass.
		/// </summary>
		private bool AddressIsAddressExists(string strTableName)
		{
			SqlConnection sqlTmpConn;
			SqlCommand cmd;
			SqlDataReader myReader = null;
			sqlTmpConn = new SqlConnection(BriteRel.ConnectionString);
			int intRecCount=0;
			string strSql="";
			strSql = "SELECT COUNT(*) AS RECCOUNT from ";
			strSql += strTableName;
			// Picks the reference columns by table. RAPShareholders uses AddressID1 only, Contact
			// uses AddrID1 only, Staff uses AddrID1 and AddrID2, and every other table also checks
			// AddrID3.
			if(strTableName!= "RAPShareholders" && strTableName!="Contact")
			{
				strSql += " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
				if(strTableName!= "Staff")
				{
					strSql += " or AddrID3 = @AddressKey";
				}

			}
			else if(strTableName!="Contact" )
			{
				strSql += " Where AddressID1 = @AddressKey ";
			}
			else
			{
				strSql += " Where AddrID1 = @AddressKey ";
			}

			// PTAXPersonalInfo replaces the whole statement built above and checks only AddrID1
			// and AddrID2, whatever the earlier branches produced.
			if(strTableName.Trim().ToUpper()== "PTAXPERSONALINFO")
			{
				strSql = "Select Count(ID) As Reccount from PTAXPersonalInfo where AddrID1 = @AddressKey or AddrID2=@AddressKey ";
			}

			try
			{
				cmd = new SqlCommand(strSql, sqlTmpConn);
				if(cmd.Connection.State == ConnectionState.Open)
					cmd.Connection.Close();
				
				cmd.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
				cmd.Parameters["@AddressKey"].Value = AddressintID;

				cmd.Connection.Open();
				myReader = cmd.ExecuteReader(); 
				// COUNT returns one row even when nothing matches, so the count is read from that
				// row and stays 0 only when the count itself is 0.
				if(myReader.Read())
				{
					intRecCount = Convert.ToInt32(myReader["RECCOUNT"].ToString());
				}

				myReader.Close();
				cmd.Connection.Close();
				cmd.Dispose();
				
				if(intRecCount >0)
				{
					return true;
				}
				else
				{
					return false;
				}									
			}
			catch(Exception myException)
			{
				// Any failure, including a missing table or column, is treated as in use. Because
				// the caller stops at the first true, the deletion is refused with the table's
				// refusal message, which replaces this exception text.
				AddressstrErrMsg = myException.ToString();
				return true;
			}
		}

		/// <summary>
		/// Counts how many rows of the named table refer to AddressintID through AddrID1, AddrID2
		/// and, except for Staff, AddrID3. It returns 0 on any exception after storing the
		/// exception text.
		/// </summary>
		private int AddressGetAddressCount(string strTableName)
		{
			SqlConnection sqlTmpConn;
			SqlCommand cmd;
			SqlDataReader myReader = null;
			int intRecCount=0;
			string strSql="";
			sqlTmpConn = new SqlConnection(BriteRel.ConnectionString);

			strSql = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
			if(strTableName!= "Staff") strSql += "or AddrID3 = @AddressKey";
			
			try
			{
				cmd = new SqlCommand(strSql, sqlTmpConn);
				if(cmd.Connection.State == ConnectionState.Open)
					cmd.Connection.Close();
				
				cmd.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
				cmd.Parameters["@AddressKey"].Value = AddressintID;

				cmd.Connection.Open();
				myReader = cmd.ExecuteReader(); 
				if(myReader.Read())
				{
					intRecCount = Convert.ToInt32(myReader["RECCOUNT"].ToString());
				}

				myReader.Close();
				cmd.Connection.Close();
				cmd.Dispose();
				
				return intRecCount;
			}
			catch(Exception myException)
			{
				AddressstrErrMsg = myException.ToString();
				return 0;
			}
		}

		/// <summary>
		/// Runs every usage check in a fixed order and stops at the first hit, so the message in
		/// AddressstrErrMsg always names the first table found. strOption names the table the
		/// caller is editing from. For most tables, one row in that table may still point at the
		/// address, because that row is the one being changed; a count above one refuses. Settings,
		/// PTAXPersonalInfo, CTaxCompanyDetails and Contact have no such exemption,
		/// so any reference there refuses deletion. A value that matches no table name, such as "Address", gives no
		/// exemption at all.
		/// </summary>
		private bool AddressIsAddressDeletable(string strOption)
		{
			// Personal and corporation tax clients are probed first and block unconditionally, so
			// their message wins even if the address is also used elsewhere.
			if(this.AddressIsAddressExists("PTAXPersonalInfo"))
			{
				AddressstrErrMsg = "Address already exists for Personal Tax Clients, cannot delete";
				return false;
			}
			
			if(this.AddressIsAddressExists("CTaxCompanyDetails"))
			{
				AddressstrErrMsg = "Address already exists for Corporation Tax Clients, cannot delete";
				return false;
			}

			// Example of the exemption: editing from Client with the address used by one client
			// gives a count of 1, which passes; a second client gives 2, which refuses. A row that
			// holds the key in several of its address columns is counted once.
			if(this.AddressIsAddressExists("Client"))
			{
				if(strOption == "Client")
				{
					if(this.AddressGetAddressCount("Client") >1)
					{
						AddressstrErrMsg = "Address already exists for other Clients, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Client, cannot delete";
					return false;
				}
			}
			// From here on each table is probed only if every earlier table passed.
			if(this.AddressIsAddressExists("Settings"))
			{
				AddressstrErrMsg = "Address already exists for Settings, cannot delete";
				return false;
			}
			if(this.AddressIsAddressExists("Staff"))
			{
				if(strOption == "Staff")
				{
					if(this.AddressGetAddressCount("Staff") >1)
					{
						AddressstrErrMsg = "Address already exists for other Staff, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Staff, cannot delete";
					return false;
				}
			}

			if(this.AddressIsAddressExists("Supplier"))
			{
				if(strOption == "Supplier")
				{
					if(this.AddressGetAddressCount("Supplier") >1)
					{
						AddressstrErrMsg = "Address already exists for other Suppliers, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Supplier, cannot delete";
					return false;
				}
			}
			if(this.AddressIsAddressExists("Job"))
			{
				if(strOption == "Job")
				{
					if(this.AddressGetAddressCount("Job") >1)
					{
						AddressstrErrMsg = "Address already exists for other Jobs, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Job, cannot delete";
					return false;
				}
			}
			if(this.AddressIsAddressExists("RecurringJob"))
			{
				if(strOption == "RecurringJob")
				{
					if(this.AddressGetAddressCount("RecurringJob") >1)
					{
						AddressstrErrMsg = "Address already exists for other RecurringJobs, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for RecurringJob, cannot delete";
					return false;
				}
			}

			if(this.AddressIsAddressExists("Banker"))
			{
				if(strOption == "Banker")
				{
					if(this.AddressGetAddressCount("Banker") >1)
					{
						AddressstrErrMsg = "Address already exists for other Bankers, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Banker, cannot delete";
					return false;
				}
			}
			if(this.AddressIsAddressExists("Solicitor"))
			{
				if(strOption == "Solicitor")
				{
					if(this.AddressGetAddressCount("Solicitor") >1)
					{
						AddressstrErrMsg = "Address already exists for other Solicitors, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Solicitor, cannot delete";
					return false;
				}
			}
			if(this.AddressIsAddressExists("Office"))
			{
				if(strOption == "Office")
				{
					if(this.AddressGetAddressCount("Office") >1)
					{
						AddressstrErrMsg = "Address already exists for other Offices, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Office, cannot delete";
					return false;
				}
			}
			if(this.AddressIsAddressExists("TaxOffice"))
			{
				if(strOption == "TaxOffice")
				{
					if(this.AddressGetAddressCount("TaxOffice") >1)
					{
						AddressstrErrMsg = "Address already exists for other Tax Offices, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for Tax Office, cannot delete";
					return false;
				}
			}

			if(this.AddressIsAddressExists("VATOffice"))
			{
				if(strOption == "VATOffice")
				{
					if(this.AddressGetAddressCount("VATOffice") >1)
					{
						AddressstrErrMsg = "Address already exists for other VAT Offices, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for VAT Office, cannot delete";
					return false;
				}
			}
			// Same exemption pattern as the tables above, applied to ClientFundContact.
			if(this.AddressIsAddressExists("ClientFundContact"))
			{
				if(strOption == "ClientFundContact")
				{
					if(this.AddressGetAddressCount("ClientFundContact") >1)
					{
						AddressstrErrMsg = "Address already exists for other Client Fund Contact, cannot delete";
						return false;
					}
				}
				else
				{
					AddressstrErrMsg = "Address already exists for other Client Fund Contact, cannot delete";
					return false;
				}
			}
			// Contact is the last table probed; it uses only AddrID1, per the column choice in
			// AddressIsAddressExists.
			if(this.AddressIsAddressExists("Contact"))
			{
				AddressstrErrMsg = "Address already exists for Contact, cannot delete";
				return false;
			}

			// Reached only when no probed table refers to the key, or only the exempt table does
			// with a count of one.
			return true;
		}

		/// <summary>
		/// Clears the old message, stores the key, and runs the table-by-table check without
		/// showing anything to the user.
		/// </summary>
		private bool IsAddressDeletable(int intID, string strTable)
		{
			this.Address();
			this.AddressintID = intID;
			return this.AddressIsAddressDeletable(strTable);
		}

		/// <summary>
		/// Same as the two-argument overload, but shows the stored reason to the user when
		/// WantMessage is true and the address is refused.
		/// </summary>
		private bool IsAddressDeletable(int intID, string strTable,bool WantMessage)
		{
			this.Address();
			this.AddressintID = intID;
			bool IsDeletable = AddressIsAddressDeletable(strTable);
			if(IsDeletable==false)
			{
				if(WantMessage)
					RelateMessage.MsgInformation(AddressstrErrMsg);
			}
			return IsDeletable;
		}

		/// <summary>
		/// Set by ReturnContactValue to the chosen row's ID, or to 0 when the grid is empty; a
		/// caller may also set it before showing the form to preselect a row.
		/// </summary>
		public int ContactID
		{
			get	{ return intID; }
			set { intID = value; }
		}
		/// <summary>
		/// The joined Addr text of the chosen row, or empty when nothing was chosen.
		/// </summary>
		public string ContactAddress
		{
			get	{ return strAddress; }
			set { strAddress = value; }
		}

		/// <summary>
		/// Write-only; FetchData uses it to point sqlConn at BriteRel.Conn.
		/// </summary>
		private SqlConnection Connection { set { sqlConn = value; } }	// The connection to use

		/// <summary>
		/// Bound to the grid. A successful FetchData replaces it, and FindRoutine refills it in
		/// place with the matching rows.
		/// </summary>
		private DataTable dtbl = new DataTable();

		/// <summary>
		/// Lists every non-blank address without field filters, because boolAdvSearch keeps its
		/// default of false.
		/// </summary>
		public frm_AddressLkpBrw()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Address();
			this.FetchData();
			// In checkout mode the Add, Delete and OK buttons are hidden. Edit and Details move up
			// into the first two button slots, and Cancel is relabelled Close.
			if(BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_Add.Visible = false;
				btn_Delete.Visible = false;
				btn_Edit.Location = new System.Drawing.Point(598,86);
				btn_Details.Location = new System.Drawing.Point(598,115);
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}
		}

		public frm_AddressLkpBrw(TextBox memStreet,ComboBox cmbTown,ComboBox cmbCountry,ComboBox cmbCounty,TextBox txtPinCode,int intTab) 
		{
		}
		
		/// <summary>
		/// Opens the picker already filtered by an address from the caller's form. The street memo
		/// and the town, country and county boxes are copied into the filter editors of tab set
		/// intTab.
		/// </summary>
		public frm_AddressLkpBrw(DevExpress.XtraEditors.MemoEdit memStreet,DevExpress.XtraEditors.ComboBoxEdit cmbTown,DevExpress.XtraEditors.ComboBoxEdit cmbCountry,DevExpress.XtraEditors.ComboBoxEdit cmbCounty,DevExpress.XtraEditors.TextEdit txtPinCode,int intTab)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Address();
			// Fresh editors are needed here because FetchData reads their Text whether or not this
			// tab's branch fills them.
			txt_Address11 = new DevExpress.XtraEditors.TextEdit();
			txt_Address12 = new DevExpress.XtraEditors.TextEdit();
			txt_Address13 = new DevExpress.XtraEditors.TextEdit();
			txt_Address14 = new DevExpress.XtraEditors.TextEdit();
			txt_PinCode1 = new DevExpress.XtraEditors.TextEdit();
			cmb_City1 = new System.Windows.Forms.ComboBox();
			cmb_County1 = new System.Windows.Forms.ComboBox();
			cmb_Country1 = new System.Windows.Forms.ComboBox();
			txt_Address21 = new DevExpress.XtraEditors.TextEdit();
			txt_Address22 = new DevExpress.XtraEditors.TextEdit();
			txt_Address23 = new DevExpress.XtraEditors.TextEdit();
			txt_Address24 = new DevExpress.XtraEditors.TextEdit();
			txt_PinCode2 = new DevExpress.XtraEditors.TextEdit();
			cmb_City2 = new System.Windows.Forms.ComboBox();
			cmb_County2 = new System.Windows.Forms.ComboBox();
			cmb_Country2 = new System.Windows.Forms.ComboBox();
			txt_Address31 = new DevExpress.XtraEditors.TextEdit();
			txt_Address32 = new DevExpress.XtraEditors.TextEdit();
			txt_Address33 = new DevExpress.XtraEditors.TextEdit();
			txt_Address34 = new DevExpress.XtraEditors.TextEdit();
			txt_PinCode3 = new DevExpress.XtraEditors.TextEdit();
			cmb_City3 = new System.Windows.Forms.ComboBox();
			cmb_County3 = new System.Windows.Forms.ComboBox();
			cmb_Country3 = new System.Windows.Forms.ComboBox();


			if (intTab==1)
			{
				if(memStreet.Lines.Length>=4)
				{
					txt_Address11.Text = memStreet.Lines[0].ToString();
					txt_Address12.Text = memStreet.Lines[1].ToString();
					txt_Address13.Text = memStreet.Lines[2].ToString();
					txt_Address14.Text = memStreet.Lines[3].ToString();
				}
				if(memStreet.Lines.Length==3)
				{
					txt_Address11.Text = memStreet.Lines[0].ToString();
					txt_Address12.Text = memStreet.Lines[1].ToString();
					txt_Address13.Text = memStreet.Lines[2].ToString();
					txt_Address14.Text = "";
				}
				if(memStreet.Lines.Length==2)
				{
					txt_Address11.Text = memStreet.Lines[0].ToString();
					txt_Address12.Text = memStreet.Lines[1].ToString();
					txt_Address13.Text = "";
					txt_Address14.Text = "";
				}
				if(memStreet.Lines.Length==1)
				{
					txt_Address11.Text = memStreet.Lines[0].ToString();
					txt_Address12.Text = "";
					txt_Address13.Text = "";
					txt_Address14.Text = "";
				}
				// Town, country and county are copied verbatim; FetchData trims them before using
				// them as filters.
				cmb_City1.Text = cmbTown.Text;
				cmb_Country1.Text = cmbCountry.Text;
				cmb_County1.Text = cmbCounty.Text;
			}
			if (intTab==2)
			{
				if(memStreet.Lines.Length>=4)
				{
					txt_Address21.Text = memStreet.Lines[0].ToString();
					txt_Address22.Text = memStreet.Lines[1].ToString();
					txt_Address23.Text = memStreet.Lines[2].ToString();
					txt_Address24.Text = memStreet.Lines[3].ToString();
				}
				if(memStreet.Lines.Length==3)
				{
					txt_Address21.Text = memStreet.Lines[0].ToString();
					txt_Address22.Text = memStreet.Lines[1].ToString();
					txt_Address23.Text = memStreet.Lines[2].ToString();
					txt_Address24.Text = "";
				}
				if(memStreet.Lines.Length==2)
				{
					txt_Address21.Text = memStreet.Lines[0].ToString();
					txt_Address22.Text = memStreet.Lines[1].ToString();
					txt_Address23.Text = "";
					txt_Address24.Text = "";
				}
				if(memStreet.Lines.Length==1)
				{
					txt_Address21.Text = memStreet.Lines[0].ToString();
					txt_Address22.Text = "";
					txt_Address23.Text = "";
					txt_Address24.Text = "";
				}
				cmb_City2.Text = cmbTown.Text;
				cmb_Country2.Text = cmbCountry.Text;
				cmb_County2.Text = cmbCounty.Text;
			}
			if (intTab==3)
			{
				if(memStreet.Lines.Length>=4)
				{
					txt_Address31.Text = memStreet.Lines[0].ToString();
					txt_Address32.Text = memStreet.Lines[1].ToString();
					txt_Address33.Text = memStreet.Lines[2].ToString();
					txt_Address34.Text = memStreet.Lines[3].ToString();
				}
				if(memStreet.Lines.Length==3)
				{
					txt_Address31.Text = memStreet.Lines[0].ToString();
					txt_Address32.Text = memStreet.Lines[1].ToString();
					txt_Address33.Text = memStreet.Lines[2].ToString();
					txt_Address34.Text = "";
				}
				if(memStreet.Lines.Length==2)
				{
					txt_Address31.Text = memStreet.Lines[0].ToString();
					txt_Address32.Text = memStreet.Lines[1].ToString();
					txt_Address33.Text = "";
					txt_Address34.Text = "";
				}
				if(memStreet.Lines.Length==1)
				{
					txt_Address31.Text = memStreet.Lines[0].ToString();
					txt_Address32.Text = "";
					txt_Address33.Text = "";
					txt_Address34.Text = "";
				}
				cmb_City3.Text = cmbTown.Text;
				cmb_Country3.Text = cmbCountry.Text;
				cmb_County3.Text = cmbCounty.Text;
			}			
			// An intTab other than 1, 2 or 3 fills no editors, so FetchData's third branch finds
			// every field empty and adds no filters.
			intTabNo= intTab;
			boolAdvSearch = true;
			this.chk_ShowDialog.Visible = true;
			this.FetchData();
			if(BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_Add.Visible = false;
				btn_Delete.Visible = false;
				btn_Edit.Location = new System.Drawing.Point(598,86);
				btn_Details.Location = new System.Drawing.Point(598,115);
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}
		}

		#region AddressFunctions
		private string AddFilterParam(List<SqlParameter> sqlParams, string strColumn, string strValue)
		{
			sqlParams.Add(new SqlParameter("@" + strColumn, strValue));
			return " AND (LTRIM(RTRIM(" + strColumn + ")) = @" + strColumn + ") ";
		}

		/// <summary>
		/// Reloads dtbl from the Address table and rebinds the grid. Field filters are applied only
		/// when boolAdvSearch is set. The wait cursor is restored in the finally block.
		/// </summary>
		private void FetchData()
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			System.Data.DataSet myDataSet	=	new System.Data.DataSet();
			SqlDataAdapter	myCommand = new SqlDataAdapter();

			//Clear the row explicitly before refreshing to it, otherwise duplicate will remianed!!
			dtbl.Rows.Clear();

			// Any open state on the shared connection is closed first, so Fill below can manage
			// opening and closing it itself.
			this.Connection = BriteRel.Conn;
			if(sqlConn.State == ConnectionState.Open)
				sqlConn.Close();
			
			// Rows are kept only when their trimmed address lines, city, county, postcode and
			// country together are not empty. The grid's Addr column is the four trimmed lines
			// joined with single spaces, and Orphan is the constant 'No'.
			string sSQL="SELECT ID, LTRIM(RTRIM(Addr11))+' '+ LTRIM(RTRIM(Addr12))+' '+LTRIM(RTRIM(Addr13))+' '+LTRIM(RTRIM(Addr14)) AS Addr,LTRIM(RTRIM(City1)) as City,LTRIM(RTRIM(County1)) as County,LTRIM(RTRIM(PostCode1)) as PostCode,LTRIM(RTRIM(Country1)) as Country,'No' As Orphan FROM Address WHERE (LTRIM(RTRIM(Addr11))+ LTRIM(RTRIM(Addr12))+LTRIM(RTRIM(Addr13))+LTRIM(RTRIM(Addr14))+LTRIM(RTRIM(City1))+LTRIM(RTRIM(County1))+LTRIM(RTRIM(PostCode1))+LTRIM(RTRIM(Country1)) <> '') ";
			List<SqlParameter> sqlParams = new List<SqlParameter>();

			if(boolAdvSearch)
			{
				// Every tab set filters the same first-address columns, Addr11 to Addr14, City1,
				// County1, PostCode1 and Country1; only the source editors differ.
				if(this.intTabNo==1)
				{
					if(txt_Address11.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr11", txt_Address11.Text.Trim());

					if(txt_Address12.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr12", txt_Address12.Text.Trim());
				

					if(txt_Address13.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr13", txt_Address13.Text.Trim());

					if(txt_Address14.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr14", txt_Address14.Text.Trim());

					if(cmb_City1.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "City1", cmb_City1.Text.Trim());

					if(cmb_County1.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "County1", cmb_County1.Text.Trim());

					if(txt_PinCode1.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "PostCode1", txt_PinCode1.Text.Trim());

					if(cmb_Country1.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Country1", cmb_Country1.Text.Trim());
				
				}
				else if(this.intTabNo==2)
				{
					if(txt_Address21.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr11", txt_Address21.Text.Trim());

					if(txt_Address22.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr12", txt_Address22.Text.Trim());
				

					if(txt_Address23.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr13", txt_Address23.Text.Trim());

					if(txt_Address24.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr14", txt_Address24.Text.Trim());

					if(cmb_City2.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "City1", cmb_City2.Text.Trim());

					if(cmb_County2.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "County1", cmb_County2.Text.Trim());

					if(txt_PinCode2.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "PostCode1", txt_PinCode2.Text.Trim());

					if(cmb_Country2.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Country1", cmb_Country2.Text.Trim());
				
				}
				else
				{
					// Covers tab set 3 and any other intTabNo value.
					if(txt_Address31.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr11", txt_Address31.Text.Trim());

					if(txt_Address32.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr12", txt_Address32.Text.Trim());
				

					if(txt_Address33.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr13", txt_Address33.Text.Trim());

					if(txt_Address34.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Addr14", txt_Address34.Text.Trim());

					if(cmb_City3.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "City1", cmb_City3.Text.Trim());

					if(cmb_County3.Text.Trim()!="")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "County1", cmb_County3.Text.Trim());

					if(txt_PinCode3.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "PostCode1", txt_PinCode3.Text.Trim());

					if(cmb_Country3.Text.Trim()!= "")
						sSQL = sSQL + this.AddFilterParam(sqlParams, "Country1", cmb_Country3.Text.Trim());
				
				}
			}
			// ORDER BY is added after all filters so that it ends the statement.
			sSQL = sSQL + " ORDER BY Addr11";

			myCommand.SelectCommand = new SqlCommand(sSQL, sqlConn);
			// The parameters collected by AddFilterParam are attached here; without them the @
			// names in the conditions would be undefined.
			myCommand.SelectCommand.Parameters.AddRange(sqlParams.ToArray());
			try
			{
				// Fill opens the closed connection itself and closes it again when done; the query
				// result is Tables[0].
				myCommand.Fill(myDataSet);
				dtbl = myDataSet.Tables[0];
				sqlConn.Close();
				myCommand.Dispose();
				myDataSet.Dispose();
			}
			catch (SqlException exc)
			{
				sqlConn.Close();
				myCommand.Dispose();
				myDataSet.Dispose();
				RelateMessage.ShowException("Open Address Record",exc.Message);
			}
			finally
			{
				// Runs on success and failure. After a failed query the grid is rebound to the
				// old, already cleared table, so it shows no rows.
				gridViewContactMaster.BeginUpdate();
				grid_AddressMaster.DataSource = dtbl;
				gridViewContactMaster.EndUpdate();
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_Center = new DevExpress.XtraEditors.PanelControl();
			this.chk_ShowDialog = new System.Windows.Forms.CheckBox();
			this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Details = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.grid_AddressMaster = new DevExpress.XtraGrid.GridControl();
			this.gridViewContactMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridCol_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_Address = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_City = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_County = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_PostCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCol_Country = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnl_Find = new DevExpress.XtraEditors.PanelControl();
			this.chk_Anywhere = new System.Windows.Forms.CheckBox();
			this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_Find = new System.Windows.Forms.Label();
			this.txt_Find = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Center)).BeginInit();
			this.pnl_Center.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_AddressMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContactMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Find)).BeginInit();
			this.pnl_Find.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Center
			// 
			this.pnl_Center.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Center.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Center.Appearance.Options.UseBackColor = true;
			this.pnl_Center.Controls.Add(this.chk_ShowDialog);
			this.pnl_Center.Controls.Add(this.btn_Add);
			this.pnl_Center.Controls.Add(this.btn_Details);
			this.pnl_Center.Controls.Add(this.btn_Delete);
			this.pnl_Center.Controls.Add(this.btn_Edit);
			this.pnl_Center.Controls.Add(this.btn_Cancel);
			this.pnl_Center.Controls.Add(this.btn_OK);
			this.pnl_Center.Controls.Add(this.grid_AddressMaster);
			this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Center.Location = new System.Drawing.Point(0, 0);
			this.pnl_Center.Name = "pnl_Center";
			this.pnl_Center.Size = new System.Drawing.Size(682, 435);
			this.pnl_Center.TabIndex = 0;
			// 
			// chk_ShowDialog
			// 
			this.chk_ShowDialog.BackColor = System.Drawing.Color.Transparent;
			this.chk_ShowDialog.Location = new System.Drawing.Point(9, 404);
			this.chk_ShowDialog.Name = "chk_ShowDialog";
			this.chk_ShowDialog.Size = new System.Drawing.Size(183, 20);
			this.chk_ShowDialog.TabIndex = 37;
			this.chk_ShowDialog.Text = "Do not show this dialog again";
			this.chk_ShowDialog.UseVisualStyleBackColor = false;
			this.chk_ShowDialog.Visible = false;
			// 
			// btn_Add
			// 
			this.btn_Add.Location = new System.Drawing.Point(598, 86);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(75, 23);
			this.btn_Add.TabIndex = 33;
			this.btn_Add.Text = "&Add";
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// btn_Details
			// 
			this.btn_Details.Location = new System.Drawing.Point(598, 173);
			this.btn_Details.Name = "btn_Details";
			this.btn_Details.Size = new System.Drawing.Size(75, 23);
			this.btn_Details.TabIndex = 36;
			this.btn_Details.Text = "&Show Detail";
			this.btn_Details.Click += new System.EventHandler(this.btn_Details_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.Location = new System.Drawing.Point(598, 144);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(75, 23);
			this.btn_Delete.TabIndex = 35;
			this.btn_Delete.Text = "&Delete";
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Edit
			// 
			this.btn_Edit.Location = new System.Drawing.Point(598, 115);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(75, 23);
			this.btn_Edit.TabIndex = 34;
			this.btn_Edit.Text = "&Edit";
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(598, 404);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 32;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(517, 404);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 31;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// grid_AddressMaster
			// 
			this.grid_AddressMaster.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grid_AddressMaster.Location = new System.Drawing.Point(9, 86);
			this.grid_AddressMaster.MainView = this.gridViewContactMaster;
			this.grid_AddressMaster.Name = "grid_AddressMaster";
			this.grid_AddressMaster.Size = new System.Drawing.Size(583, 308);
			this.grid_AddressMaster.TabIndex = 30;
			this.grid_AddressMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContactMaster});
			this.grid_AddressMaster.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grid_AddressMaster_ProcessGridKey);
			this.grid_AddressMaster.DoubleClick += new System.EventHandler(this.grid_AddressMaster_DoubleClick);
			// 
			// gridViewContactMaster
			// 
			this.gridViewContactMaster.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewContactMaster.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewContactMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewContactMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewContactMaster.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridViewContactMaster.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridViewContactMaster.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridViewContactMaster.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewContactMaster.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewContactMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCol_ID,
            this.gridCol_Address,
            this.gridCol_City,
            this.gridCol_County,
            this.gridCol_PostCode,
            this.gridCol_Country});
			this.gridViewContactMaster.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridViewContactMaster.GridControl = this.grid_AddressMaster;
			this.gridViewContactMaster.Name = "gridViewContactMaster";
			this.gridViewContactMaster.OptionsBehavior.AutoSelectAllInEditor = false;
			this.gridViewContactMaster.OptionsBehavior.AutoUpdateTotalSummary = false;
			this.gridViewContactMaster.OptionsBehavior.Editable = false;
			this.gridViewContactMaster.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.gridViewContactMaster.OptionsDetail.AllowZoomDetail = false;
			this.gridViewContactMaster.OptionsDetail.EnableDetailToolTip = true;
			this.gridViewContactMaster.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewContactMaster.OptionsMenu.EnableColumnMenu = false;
			this.gridViewContactMaster.OptionsMenu.EnableFooterMenu = false;
			this.gridViewContactMaster.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewContactMaster.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridViewContactMaster.OptionsNavigation.UseTabKey = false;
			this.gridViewContactMaster.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewContactMaster.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewContactMaster.OptionsView.ShowGroupPanel = false;
			this.gridViewContactMaster.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewContactMaster.OptionsView.ShowIndicator = false;
			// 
			// gridCol_ID
			// 
			this.gridCol_ID.Caption = "ID";
			this.gridCol_ID.FieldName = "ID";
			this.gridCol_ID.Name = "gridCol_ID";
			this.gridCol_ID.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridCol_Address
			// 
			this.gridCol_Address.Caption = "Address";
			this.gridCol_Address.FieldName = "Addr";
			this.gridCol_Address.Name = "gridCol_Address";
			this.gridCol_Address.OptionsFilter.AllowFilter = false;
			this.gridCol_Address.Visible = true;
			this.gridCol_Address.VisibleIndex = 0;
			this.gridCol_Address.Width = 208;
			// 
			// gridCol_City
			// 
			this.gridCol_City.Caption = "Town/City";
			this.gridCol_City.FieldName = "City";
			this.gridCol_City.Name = "gridCol_City";
			this.gridCol_City.OptionsFilter.AllowFilter = false;
			this.gridCol_City.Visible = true;
			this.gridCol_City.VisibleIndex = 1;
			this.gridCol_City.Width = 95;
			// 
			// gridCol_County
			// 
			this.gridCol_County.Caption = "County";
			this.gridCol_County.FieldName = "County";
			this.gridCol_County.Name = "gridCol_County";
			this.gridCol_County.OptionsFilter.AllowFilter = false;
			this.gridCol_County.Visible = true;
			this.gridCol_County.VisibleIndex = 2;
			this.gridCol_County.Width = 95;
			// 
			// gridCol_PostCode
			// 
			this.gridCol_PostCode.Caption = "Post Code";
			this.gridCol_PostCode.FieldName = "PostCode";
			this.gridCol_PostCode.Name = "gridCol_PostCode";
			this.gridCol_PostCode.OptionsFilter.AllowFilter = false;
			this.gridCol_PostCode.Visible = true;
			this.gridCol_PostCode.VisibleIndex = 3;
			// 
			// gridCol_Country
			// 
			this.gridCol_Country.Caption = "Country";
			this.gridCol_Country.FieldName = "Country";
			this.gridCol_Country.Name = "gridCol_Country";
			this.gridCol_Country.OptionsFilter.AllowFilter = false;
			this.gridCol_Country.Visible = true;
			this.gridCol_Country.VisibleIndex = 4;
			this.gridCol_Country.Width = 90;
			// 
			// pnl_Find
			// 
			this.pnl_Find.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.pnl_Find.Appearance.Options.UseBackColor = true;
			this.pnl_Find.Controls.Add(this.chk_Anywhere);
			this.pnl_Find.Controls.Add(this.btn_Clear);
			this.pnl_Find.Controls.Add(this.btn_Find);
			this.pnl_Find.Controls.Add(this.label1);
			this.pnl_Find.Controls.Add(this.lbl_Find);
			this.pnl_Find.Controls.Add(this.txt_Find);
			this.pnl_Find.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_Find.Location = new System.Drawing.Point(0, 0);
			this.pnl_Find.Name = "pnl_Find";
			this.pnl_Find.Size = new System.Drawing.Size(682, 75);
			this.pnl_Find.TabIndex = 9;
			// 
			// chk_Anywhere
			// 
			this.chk_Anywhere.BackColor = System.Drawing.Color.Transparent;
			this.chk_Anywhere.Checked = true;
			this.chk_Anywhere.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_Anywhere.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk_Anywhere.Location = new System.Drawing.Point(61, 46);
			this.chk_Anywhere.Name = "chk_Anywhere";
			this.chk_Anywhere.Size = new System.Drawing.Size(13, 13);
			this.chk_Anywhere.TabIndex = 5;
			this.chk_Anywhere.UseVisualStyleBackColor = true;
			// 
			// btn_Clear
			// 
			this.btn_Clear.Location = new System.Drawing.Point(363, 39);
			this.btn_Clear.Name = "btn_Clear";
			this.btn_Clear.Size = new System.Drawing.Size(75, 23);
			this.btn_Clear.TabIndex = 3;
			this.btn_Clear.Text = "Clear";
			this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
			// 
			// btn_Find
			// 
			this.btn_Find.Location = new System.Drawing.Point(363, 10);
			this.btn_Find.Name = "btn_Find";
			this.btn_Find.Size = new System.Drawing.Size(75, 23);
			this.btn_Find.TabIndex = 2;
			this.btn_Find.Text = "Find";
			this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(77, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Search Anywhere in Field";
			// 
			// lbl_Find
			// 
			this.lbl_Find.AutoSize = true;
			this.lbl_Find.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Find.Location = new System.Drawing.Point(7, 14);
			this.lbl_Find.Name = "lbl_Find";
			this.lbl_Find.Size = new System.Drawing.Size(27, 13);
			this.lbl_Find.TabIndex = 1;
			this.lbl_Find.Text = "Find";
			// 
			// txt_Find
			// 
			this.txt_Find.EditValue = "";
			this.txt_Find.Location = new System.Drawing.Point(61, 10);
			this.txt_Find.Name = "txt_Find";
			this.txt_Find.Size = new System.Drawing.Size(291, 20);
			this.txt_Find.TabIndex = 0;
			this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
			// 
			// frm_AddressLkpBrw
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(682, 435);
			this.Controls.Add(this.pnl_Find);
			this.Controls.Add(this.pnl_Center);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(698, 474);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(698, 474);
			this.Name = "frm_AddressLkpBrw";
			this.Text = "Select Address Details";
			this.Closed += new System.EventHandler(this.frm_AddressLkpBrw_Closed);
			this.Load += new System.EventHandler(this.frm_AddressLkpBrw_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_AddressLkpBrw_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pnl_Center)).EndInit();
			this.pnl_Center.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_AddressMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContactMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Find)).EndInit();
			this.pnl_Find.ResumeLayout(false);
			this.pnl_Find.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lets Return, Up and Down move between input fields like Tab and Shift+Tab, and makes
		/// Escape cancel the dialog.
		/// </summary>
		private void frm_AddressLkpBrw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{			
			if(e.KeyData == Keys.Return)
			{
				// The grid is excluded because its own key handler uses Return to pick the row.
				if(this.ActiveControl.GetType().Name != "GridControl")
					this.ProcessTabKey(true);
			}

			// The check compares exact runtime class names, so Up and Down still move focus out of
			// a control derived from one of these types, since its name differs.
			if(this.ActiveControl.GetType().Name != "ComboBox" && this.ActiveControl.GetType().Name != "CheckedListBox" && this.ActiveControl.GetType().Name != "GridControl")
			{
				if (e.KeyData == Keys.Down)
				{
					this.ProcessTabKey(true);
				}
				if (e.KeyData == Keys.Up)
				{
					this.ProcessTabKey(false);
				}
			}
			if(e.KeyData == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}

		private void grid_AddressMaster_DoubleClick(object sender, System.EventArgs e)
		{
			ReturnContactValue();
		}

		#region System_Functions

		/// <summary>
		/// Reads the focused row's ID and address into the public properties and closes the dialog
		/// with OK. An empty grid still returns OK, with ContactID 0 and an empty address.
		/// </summary>
		private void ReturnContactValue()
		{
			ContactID = 0;		
			ContactAddress = "";
			if(gridViewContactMaster.RowCount.ToString() != "0")
			{

				ContactID = Convert.ToInt32(gridViewContactMaster.GetRowCellValue(gridViewContactMaster.FocusedRowHandle,gridCol_ID).ToString());
				ContactAddress = gridViewContactMaster.GetRowCellValue(gridViewContactMaster.FocusedRowHandle,gridCol_Address).ToString();
			}

			this.DialogResult=DialogResult.OK;				
		}
		#endregion

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
				ReturnContactValue();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult= System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Stores the form's size and position through SaveFrmDimensions; the Load handler reads
		/// them back.
		/// </summary>
		private void frm_AddressLkpBrw_Closed(object sender, System.EventArgs e)
		{
			SaveFrmDimensions objFD = new SaveFrmDimensions();  
			objFD.SaveParameters(this);
		}

		private void btn_Find_Click(object sender, System.EventArgs e)
		{
			gridViewContactMaster.BeginUpdate();
			this.FindRoutine();
			gridViewContactMaster.EndUpdate();
		}

		/// <summary>
		/// Reloads all rows, then keeps only those where a column other than ID matches the search
		/// text, ignoring case. The match is a substring when chk_Anywhere is checked and a prefix
		/// otherwise.
		/// </summary>
		private void FindRoutine()
		{
		
			// An empty search leaves the grid as it is; use Clear to reload everything.
			if(txt_Find.Text.Trim()== "")
			{
				return;
			}

			// FetchData runs first so each search covers the full list, not the result of the
			// previous search, and still honours the caller's field filters.
			gridViewContactMaster.BeginUpdate();
			this.FetchData();

			DataTable dtblTemp = new DataTable("TEMPTABLE");
			// The copy keeps the loaded rows while dtbl is emptied and refilled with the matches,
			// so the grid binding to dtbl stays the same object.
			dtblTemp = dtbl.Copy();
			dtbl.Rows.Clear();

			DataRowCollection drows;
			drows = dtblTemp.Rows;
			bool boolOK = false;
			string strTemp = "";
			int intColCount =0;

			int n=drows.Count-1;
			intColCount = dtbl.Columns.Count-1;

			for(int r=0;r<=n;r++)
			{
				DataRow drow;
				drow = drows[r];
				boolOK = false;
				strTemp ="";
				// Column 0 is ID, so the loop starts at 1. For example, searching "lee" without
				// Anywhere matches a City of "Leeds", because "LEEDS" starts with "LEE".
				for(int c=1;c<=intColCount;c++)
				{
					strTemp = drow[c].ToString().Trim().ToUpper();
					if(chk_Anywhere.Checked)
					{
						if(strTemp.IndexOf(txt_Find.Text.Trim().ToUpper())>=0)
						{
							boolOK = true;
							break;	
						}

					}
					else
					{
						if(strTemp.StartsWith(txt_Find.Text.Trim().ToUpper()))
						{
							boolOK=true;
							break;
						}
					}		
				}
				if(boolOK)
				{
					// Values are copied by column name into dtbl, whose column order comes from
					// the SELECT in FetchData.
					dtbl.Rows.Add(new object[]{drows[r]["ID"],drows[r]["Addr"],drows[r]["City"],drows[r]["County"],drows[r]["PostCode"],drows[r]["Country"]});
				}
			}
		
			// Marks the added rows as unchanged.
			dtbl.AcceptChanges();
			gridViewContactMaster.EndUpdate();
		}

		/// <summary>
		/// Clears the search box and reloads the full list, still applying any caller field
		/// filters.
		/// </summary>
		private void btn_Clear_Click(object sender, System.EventArgs e)
		{
			txt_Find.Text = "";
			gridViewContactMaster.BeginUpdate();
			this.FetchData();
			gridViewContactMaster.EndUpdate();	
		}

		private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				gridViewContactMaster.BeginUpdate();
				this.FindRoutine();
				gridViewContactMaster.EndUpdate();
			}
		}

		/// <summary>
		/// In the grid, Return picks the focused row, Delete removes it when rows exist, and Escape
		/// cancels.
		/// </summary>
		private void grid_AddressMaster_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				ReturnContactValue();
			}

			if(e.KeyData == Keys.Delete && this.gridViewContactMaster.RowCount > 0)
			{
				DeleteAddress();
			}

			if(e.KeyData == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
			}

		}



		/// <summary>
		/// Runs after the constructor has loaded the rows, so the row whose ID equals ContactID can
		/// be focused here.
		/// </summary>
		private void frm_AddressLkpBrw_Load(object sender, System.EventArgs e)
		{
		
			pnl_Center.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnl_Find.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			SaveFrmDimensions objFD = new SaveFrmDimensions();  
			objFD.GetParameters(this);
			this.SelectRow(ContactID);
		}


		
		/// <summary>
		/// Scans row handles from 0 and focuses the first row whose ID matches. When none matches,
		/// the current focus is left unchanged.
		/// </summary>
		private void SelectRow(int intUniqueID)
		{
			int intRowCount = gridViewContactMaster.RowCount;
			for(int intRowHandle = 0; intRowHandle < intRowCount;intRowHandle++)
			{ 
				if(Convert.ToInt32(gridViewContactMaster.GetDataRow(intRowHandle)["ID"].ToString()) == intUniqueID)
				{
					gridViewContactMaster.FocusedRowHandle = intRowHandle;
					break;
				}
			}
		}

		/// <summary>
		/// Opens the edit dialog for the focused row. On OK it reloads and refocuses the same ID,
		/// because the edited row may sort to a new position by Addr11.
		/// </summary>
		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			if(gridViewContactMaster.RowCount <= 0)
			{
				return;
			}

			this.ContactID = Convert.ToInt32(gridViewContactMaster.GetRowCellValue(gridViewContactMaster.FocusedRowHandle,gridCol_ID).ToString());

			frm_AddressLkpDlg frmAddressLkpDlg = new frm_AddressLkpDlg("Edit",this.ContactID);

			if(frmAddressLkpDlg.ShowDialog() == DialogResult.OK)
			{
				this.Refresh();
				this.FetchData();
				gridViewContactMaster.BeginUpdate();
				this.SelectRow(this.ContactID);
				gridViewContactMaster.EndUpdate();
			}
			frmAddressLkpDlg.Dispose();

			RelateFunctions.SetFocus(btn_Edit);
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			if(this.gridViewContactMaster.RowCount <= 0)
			{
				return;
			}
			this.DeleteAddress();

		}

		/// <summary>
		/// Refuses the deletion when any probed table still refers to the address. Passing
		/// "Settings" gives no exemption, because Settings always blocks before its option is
		/// consulted. The user is shown the reason, then asked to confirm before the row is
		/// removed.
		/// </summary>
		private void DeleteAddress()
		{
			int intFocusedHandle = this.gridViewContactMaster.FocusedRowHandle;
			int intID = Convert.ToInt32(gridViewContactMaster.GetRowCellValue(gridViewContactMaster.FocusedRowHandle,gridCol_ID).ToString());
				
			if (this.IsAddressDeletable(intID, "Settings", true))
			{

				if (RelateMessage.MsgDelete("Address"))
				{
					// Set again here because AddressDeleteData reads the key from the field, not
					// from a parameter.
					this.AddressintID = intID;
					if (this.AddressDeleteData() == true)
					{
						gridViewContactMaster.BeginUpdate();
						this.FetchData();
						
						// Keeps the focus at the same position. For example, with five rows and
						// handle 4 focused, four rows remain after the delete, so handle 3 is
						// focused instead.
						if(intFocusedHandle <= this.gridViewContactMaster.RowCount - 1)
						{
							this.gridViewContactMaster.FocusedRowHandle = intFocusedHandle;
						}
						else if(this.gridViewContactMaster.RowCount > 0)
						{
							this.gridViewContactMaster.FocusedRowHandle = this.gridViewContactMaster.RowCount - 1;
						}
						gridViewContactMaster.EndUpdate();
					}
					else
					{
						// AddressDeleteData stored the database message on failure, and it is
						// shown here.
						RelateMessage.ShowException("Delete Address",AddressstrErrMsg);
					}
				}
			}

		}

		/// <summary>
		/// Opens the detail dialog only for an address that something refers to; an unused address
		/// gets an information message instead.
		/// </summary>
		private void btn_Details_Click(object sender, System.EventArgs e)
		{

			if(gridViewContactMaster.RowCount==0)
				return;

			int intFocusedHandle = this.gridViewContactMaster.FocusedRowHandle;
			int intID = Convert.ToInt32(gridViewContactMaster.GetRowCellValue(gridViewContactMaster.FocusedRowHandle,gridCol_ID).ToString());

			// "Address" matches no probed table name, so no exemption applies and any reference
			// counts as use.
			if (this.IsAddressDeletable(intID, "Address"))
			{
				RelateMessage.MsgInformation("This Address has not been used anywhere");
				return;
			}
			
			frm_AddressDetailDlg frmAddressDetailDlg = new frm_AddressDetailDlg(intID);
			frmAddressDetailDlg.ShowDialog();
			frmAddressDetailDlg.Dispose();


		}

		/// <summary>
		/// Opens the entry dialog in Add mode with ID 0. On OK it reloads and focuses the ID the
		/// dialog reports.
		/// </summary>
		private void btn_Add_Click(object sender, System.EventArgs e)
		{

			frm_AddressLkpDlg frmAddressLkpDlg = null; 

			frmAddressLkpDlg = new frm_AddressLkpDlg("Add",0);
			

			if(frmAddressLkpDlg.ShowDialog() == DialogResult.OK)
			{
				this.Refresh();
				this.FetchData();
				gridViewContactMaster.BeginUpdate();
				this.SelectRow(frmAddressLkpDlg.ID);
				gridViewContactMaster.EndUpdate();
			}
			frmAddressLkpDlg.Dispose();

			RelateFunctions.SetFocus(btn_Add);
		}




	}
}
