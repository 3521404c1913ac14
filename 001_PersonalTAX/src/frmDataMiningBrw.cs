/*
 * Runs a browse window that lists saved data-mining queries in a two-level tree: one bold group
 * node for each distinct QryGroup, with its queries beneath it. LoadData rebuilds the tree from
 * the PTaxDataMining table and calls AddChildNode once per group, which counts the added queries
 * into intRecCnt for the status bar. Add, edit, delete and copy each check an access right, change
 * the database, call LoadData, and then refocus a node by record ID or by its old visible
 * position. The grid layout is stored per staff member in PTAXgridsettings by passing it through a
 * temporary XML file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using PT_BusinessLayer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace Personal_TAX
{
	/// <summary>
	/// Every node appended to grd_DataMining is an object array in column order RecID, Name, Type,
	/// Source, LastRunBy, LastRunDate, matching Columns.AddRange in InitializeComponent, so any new
	/// AppendNode call must keep that order.
	/// </summary>
	public class frmDataMiningBrw : frm_Master
	{
		/// <summary>
		/// Instance connection used by LoadData, DeleteDataMining, isDuplicateDescription,
		/// InsertData and GetSQLStatement; methods that read its ConnectionString or State assume
		/// LoadData or the Connection setter has assigned it first.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConn;
		/// <summary>
		/// Connection used only by the static SetDataMiningProperty, which creates a new one on
		/// each call.
		/// </summary>
		private static System.Data.SqlClient.SqlConnection sqlConnSet;
		private static string	strErrMsg;
		/// <summary>
		/// Number of query nodes added during the latest LoadData; it is reset at the start of
		/// LoadData and raised in AddChildNode, and group nodes are not counted.
		/// </summary>
		private int intRecCnt;
	
		private System.ComponentModel.IContainer components;
		private DevExpress.Utils.ImageCollection ils_data;
		public System.Windows.Forms.Panel pnl_Body;
		public DevExpress.XtraTreeList.TreeList grd_DataMining;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colRecID;
		public DevExpress.XtraTreeList.Columns.TreeListColumn colName;
		public DevExpress.XtraTreeList.Columns.TreeListColumn colType;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colSource;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colLastRunBy;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colLastRunDate;

		/// <summary>
		/// Lets isDuplicateDescription, InsertData and GetSQLStatement swap sqlConn for the shared
		/// BriteRel.Conn before they use it.
		/// </summary>
		private System.Data.SqlClient.SqlConnection Connection
		{
			set{this.sqlConn = value;}
			get{return this.sqlConn;}
		}
		
		private static System.Data.SqlClient.SqlConnection ConnectionSet
		{
			set{sqlConnSet = value;}
		}

		/// <summary>
		/// Builds the controls and loads the data-mining path setting; the tree stays empty until a
		/// caller invokes LoadData.
		/// </summary>
		public frmDataMiningBrw()
		{
			InitializeComponent();
			SetDataMiningProperty();
		}
		/// <summary>
		/// Loads DataMiningPath from the settings table into BriteRel. If the table has
		/// several rows, the last row read wins. SQL errors are stored in strErrMsg and not shown.
		/// </summary>
		public static void SetDataMiningProperty()
		{
			Cursor.Current = Cursors.WaitCursor;
			
			string strSQL;
		
			strSQL = "SELECT * FROM PTAXSETTINGS";

			sqlConnSet = new SqlConnection();
			sqlConnSet.ConnectionString = BriteRel.ConnectionString;
			SqlCommand oCmdSet = new SqlCommand(strSQL, sqlConnSet);
			try
			{
				if(sqlConnSet.State == System.Data.ConnectionState.Closed) 
				{
					sqlConnSet.Open();
				}

				SqlDataReader sqlDtrSet = null;
				sqlDtrSet = oCmdSet.ExecuteReader();

				while(sqlDtrSet.Read()) 
				{				
					// If the result has no DataMiningPath column, the reader indexer throws and
					// this inner catch swallows it, so BriteRel.DataMiningPath keeps its previous
					// value.
					try
					{
                        BriteRel.DataMiningPath = sqlDtrSet["DataMiningPath"].ToString();
					}
					catch
					{}
					
				}
			}
			catch(SqlException sqlExc)
			{	
				Cursor.Current = Cursors.Default;
				strErrMsg = sqlExc.ToString();
				oCmdSet.Dispose();
				sqlConnSet.Close();
			}
		}
		//check blank date
		public static bool IsBlankDate(DateTime dt)
		{
			if(dt.Year == 1 && dt.Month ==1 && dt.Day==1 && dt.Hour==0 && dt.Minute==0 && dt.Second==0)
			{
				return true;
			}
			return false;
		}
		
		//convert Datetime
		private DateTime SetDateTimeValue(object Val)
		{
			DateTime dtmRetDateTime = new System.DateTime(1,1,1);
			try
			{
				dtmRetDateTime = System.Convert.ToDateTime(Val);
			}
			catch{}
			return dtmRetDateTime;
		}

		//convert Integer
		private int SetIntegerValue(object Val)
		{
			int	intRetInt = 0;
			try
			{
				intRetInt = System.Convert.ToInt32(Val);
			}
			catch{}
			return intRetInt;
		}


		//convert Double
		private double SetDoubleValue(object Val)
		{
			double dblRetDouble = 0;
			try
			{
				dblRetDouble = System.Convert.ToDouble(Val);
			}
			catch{}
			return dblRetDouble;
		}

		/// <summary>
		/// Rebuilds the whole tree. It clears the tree, appends one group node for each distinct
		/// QryGroup outside the PreBilling source, and fills each group through AddChildNode. It
		/// then expands every node and reports intRecCnt.
		/// </summary>
		public void LoadData()
		{
		
			intRecCnt = 0;
			// BeginUpdate suspends repainting while nodes are removed and added; its matching
			// EndUpdate below still runs after a SqlException, because the catch does not return.
			grd_DataMining.BeginUpdate();
			if(grd_DataMining.Nodes.Count > 0)
			{
				// Root nodes are deleted one at a time, together with their children, by always
				// taking the node at visible index 0 until no root node remains.
				while(grd_DataMining.Nodes.Count > 0) 
				{
					grd_DataMining.DeleteNode(grd_DataMining.GetNodeByVisibleIndex(0));
				}
			}
			
			sqlConn = new SqlConnection(BriteRel.ConnectionString);
			if(sqlConn.State != System.Data.ConnectionState.Closed) 
			{
				sqlConn.Close();
			}

			SqlDataReader sqlDtrTemp = null;
			TreeListNode GroupNode;
			// DISTINCT yields one group node for each QryGroup value; with no ORDER BY, groups
			// appear in whatever order the server returns them.
			SqlCommand oCmdFindTemp = new SqlCommand("SELECT DISTINCT QryGroup "
				+ "FROM PTaxDataMining WHERE QrySource != 'PreBilling'", 
				sqlConn);

			try
			{
				// open connection
				sqlConn.Open();

				sqlDtrTemp = oCmdFindTemp.ExecuteReader();
				// Each group row becomes a root node (parent -1) with RecID 0, Type "Group" and
				// empty source, last-run user and date; the Type text is what every other method
				// checks to tell groups from queries.
				while(sqlDtrTemp.Read())
				{
					//Group Node
					GroupNode = grd_DataMining.AppendNode(new object [] {0, sqlDtrTemp["QryGroup"].ToString()
																   , "Group", "", "", null}, -1);
					// Children are fetched while this reader is still open on sqlConn, so
					// AddChildNode opens its own connection from the same connection string.
					AddChildNode(sqlDtrTemp["QryGroup"].ToString(), GroupNode);
				}
			}
			catch(SqlException sqlExc)
			{	
				
				// On a SQL error the partly built tree is kept, and the cleanup and EndUpdate
				// below still run.
				RelateMessage.ShowException("Open Data Mining Records", sqlExc.Message);
			}
			// sqlDtrTemp stays null if Open or ExecuteReader failed, hence the null check before
			// Close.
			if(sqlDtrTemp != null) sqlDtrTemp.Close();
			sqlConn.Close();
			oCmdFindTemp.Dispose();
			grd_DataMining.ExpandAll();
			grd_DataMining.EndUpdate();
			//Show number if record found
			RelateFunctions.SetRecordCountStatus(intRecCnt);
			Cursor.Current = Cursors.Default;
		}
		//create child node
		private void AddChildNode(string StrGroup, TreeListNode NodeParent)
		{
			SqlConnection cnFind = new SqlConnection(sqlConn.ConnectionString);

			SqlDataReader dtrFind = null;
			SqlCommand oCmdFindSTGDT = new SqlCommand("SELECT ID, QryDesc, LastRunDate, LastRunBy, QrySource " + 
															"FROM PTaxDataMining WHERE QryGroup = @QryGroup",
															cnFind);

			oCmdFindSTGDT.Parameters.Add(new SqlParameter("@QryGroup", SqlDbType.VarChar));
			oCmdFindSTGDT.Parameters["@QryGroup"].Value = StrGroup;
			try
			{
				// open connection
				cnFind.Open();

				dtrFind = oCmdFindSTGDT.ExecuteReader();
				while(dtrFind.Read()) 
				{
					// When RelateFunctions.IsBlankDate reports the converted date as blank, the
					// cell gets null instead of a DateTime, so the column shows nothing.
					DateTime dtmLastRunDateTime = SetDateTimeValue(dtrFind["LastRunDate"]);
					object LastRunDate = dtmLastRunDateTime;
					if(RelateFunctions.IsBlankDate(dtmLastRunDateTime))
					{
						LastRunDate = null;
					}
					if(dtrFind["QryDesc"].ToString().Trim() != "")
					{
						// LastRunBy is converted to an integer (0 if missing) and passed with
						// "Staff", "Code" and "Name" to RelateFunctions.GetDescComboText; the
						// returned text fills the Last Run By column.
						string StrLastRunBy = RelateFunctions.GetDescComboText("Staff", "Code", "Name", SetIntegerValue(dtrFind["LastRunBy"]));
					
						this.grd_DataMining.AppendNode(new object [] 
							{SetIntegerValue(dtrFind["ID"]), dtrFind["QryDesc"].ToString(),
							"Detail", dtrFind["QrySource"].ToString(), 
							StrLastRunBy, LastRunDate},	
							NodeParent);
						intRecCnt++;
					}
				}
			}
			catch(SqlException sqlExc)
			{	
				Cursor.Current = Cursors.Default;
				RelateMessage.ShowException("Open Data Mining Records", sqlExc.Message);
			}
			// Cleanup runs after the catch, so the reader and the per-group connection are
			// released on success and on SQL errors alike.
			if(dtrFind != null) dtrFind.Close();
			cnFind.Close();
			oCmdFindSTGDT.Dispose();
			cnFind.Dispose();

		}

		/// <summary>
		/// Opens frm_DataMiningDlg for the focused query's RecID, then reloads the tree and
		/// refocuses that ID; it does nothing without the "Edit Data Mining" right, with no focused
		/// node, or on a group node.
		/// </summary>
		public void EditDataMining()
		{
			//check user have edit right
			if(RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Edit Data Mining") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient Access rights to edit Data Mining");
				return;
			}
			if(grd_DataMining.FocusedNode == null)
			{
				return;
			}
			//Group not allow
			if(grd_DataMining.FocusedNode.GetDisplayText(colType).Trim() == "Group")
			{
				return;
			}
			
			//Save Last Select
			int intOldRecID = this.SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID));
	
			frm_DataMiningDlg oDlg = new frm_DataMiningDlg(intOldRecID);
			oDlg.ShowDialog();
			oDlg.Dispose();

			// The reload runs whatever the dialog did, because its result is not checked.
			this.LoadData();
			//Find back the last select
			if(grd_DataMining.VisibleNodesCount > 0)
			{
				SelectNode(intOldRecID);
			}
		}

		/// <summary>
		/// Passing 0 to frm_DataMiningDlg opens it for a new record; its intRecID is read before
		/// Dispose, and if it is still 0, SelectNode only expands the tree without moving the
		/// focus.
		/// </summary>
		public void AddDataMining()
		{
			//check user have add right
			if(RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Data Mining") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient rights to add Data Mining");
				return;
			}

			frm_DataMiningDlg oDlg = new frm_DataMiningDlg(0);
			oDlg.ShowDialog();
			int intNewRecID = oDlg.intRecID;
			oDlg.Dispose();

			this.LoadData();
			//Select the new record
			if(grd_DataMining.VisibleNodesCount > 0)
			{
				SelectNode(intNewRecID);
			}
		}

		/// <summary>
		/// Deletes either one query or every query in the focused group, removing each query's
		/// PTaxDataMiningDetail rows by MasterID in the same transaction, then reloads and
		/// refocuses by the old visible index.
		/// </summary>
		public void DeleteDataMining()
		{
			//check user have delete right
			if(RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Delete Data Mining") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient rights to delete Data Mining");
				return;
			}
			if(grd_DataMining.FocusedNode == null)
			{
				return;
			}
			//Save Last Select
			int intNodeIndex = grd_DataMining.GetVisibleIndexByNode(grd_DataMining.FocusedNode);

			//Check Group Record
			if(grd_DataMining.FocusedNode.GetDisplayText(colType).Trim() == "Group")
			{
				//Delete Group
				if(RelateMessage.MsgDelete("Query Group"))
				{
					Cursor.Current = Cursors.WaitCursor;
					SqlConnection cnDelete = null;
					SqlTransaction trnDelete = null;
					SqlCommand oCmdFind = null;
					SqlCommand oCmdDelete = null;
					SqlDataReader dtrFind = null;

					try
					{
						//Find data
						cnDelete = new SqlConnection(sqlConn.ConnectionString);
						// open connection
						cnDelete.Open();
						// The group's IDs are read on cnDelete while the deletes run on sqlConn
						// inside trnDelete, because an open reader keeps its connection busy until
						// it is closed.
						string strSQl = "SELECT ID FROM PTaxDataMining WHERE QryGroup = @QryGroup";
						oCmdFind = new SqlCommand(strSQl, cnDelete);
						oCmdFind.Parameters.Add(new SqlParameter("@QryGroup", SqlDbType.VarChar));
						// The group name is taken from the focused node's Name display text,
						// trimmed, and must equal QryGroup exactly for its rows to be found.
						oCmdFind.Parameters["@QryGroup"].Value = grd_DataMining.FocusedNode.GetDisplayText(colName).Trim();
						
						//Delete data
						if(sqlConn.State == System.Data.ConnectionState.Closed) 
						{
							sqlConn.Open();
						}
						// All deletions for the group share this one transaction, so a failure on
						// any ID also undoes the IDs already deleted.
						trnDelete = sqlConn.BeginTransaction();
						oCmdDelete = new SqlCommand();
						oCmdDelete.Connection = sqlConn;
						oCmdDelete.Transaction = trnDelete;
						dtrFind = oCmdFind.ExecuteReader();
						bool blnCommit = true;
						while(dtrFind.Read())
						{
							try
							{
								// One command object runs both deletes for each ID, swapping
								// CommandText and parameters between the master and detail
								// statements.
								strSQl = "DELETE FROM PTaxDataMining WHERE ID = @ID";
								oCmdDelete.CommandText = strSQl;
								oCmdDelete.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
								oCmdDelete.Parameters["@ID"].Value = System.Convert.ToInt32(dtrFind["ID"]);
								oCmdDelete.ExecuteNonQuery();
								oCmdDelete.Parameters.Clear();

								//Delete PTAXDataMingDetail
								strSQl = "DELETE FROM PTaxDataMiningDetail WHERE MasterID = @MasterID";
								oCmdDelete.CommandText = strSQl;
								oCmdDelete.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int));
								oCmdDelete.Parameters["@MasterID"].Value = System.Convert.ToInt32(dtrFind["ID"]);
								oCmdDelete.ExecuteNonQuery();
							}
							catch(SqlException sqlExc)
							{
								Cursor.Current = Cursors.Default;
								trnDelete.Rollback();
								blnCommit = false;
								RelateMessage.ShowException("Delete Data Mining Records", sqlExc.Message);
								// On the first failure the transaction is rolled back and the loop
								// stops, so no later ID is tried and Commit below is skipped.
								break;
							}
						}
						if(blnCommit)
						{
							// commit changes
							trnDelete.Commit();
						}
						oCmdDelete.Dispose();
						trnDelete.Dispose();
						dtrFind.Close();
						sqlConn.Close();
						cnDelete.Dispose();
						oCmdFind.Dispose();

						// The reload runs even after a rolled-back delete, so the tree always
						// reflects what is in the database.
						this.LoadData();
						//Find back the last select
						if(intNodeIndex <= grd_DataMining.VisibleNodesCount - 1)
						{
							grd_DataMining.FocusedNode = grd_DataMining.GetNodeByVisibleIndex(intNodeIndex);
						}
						else if(grd_DataMining.VisibleNodesCount > 0)
						{
							grd_DataMining.FocusedNode = grd_DataMining.GetNodeByVisibleIndex(grd_DataMining.VisibleNodesCount - 1);
						}
						Cursor.Current = Cursors.Default;
					}
					catch(SqlException sqlExc)
					{
						Cursor.Current = Cursors.Default;
						RelateMessage.ShowException("Delete Data Mining Records", sqlExc.Message);
					}
				}
			}
			else
			{
				//Delete Record
				if(RelateMessage.MsgDelete())
				{
					Cursor.Current = Cursors.WaitCursor;
					SqlTransaction trnTransaction = null;
					
					try
					{
						if(sqlConn.State == System.Data.ConnectionState.Closed) 
						{
							sqlConn.Open();
						}
						//Delete Record
						string strSQl = "DELETE FROM PTaxDataMining WHERE ID = @ID";
						// The master row and its detail rows are deleted in one transaction; a
						// SqlException on either statement rolls back both.
						trnTransaction = sqlConn.BeginTransaction();
						SqlCommand oCmd = new SqlCommand(strSQl, sqlConn);
						oCmd.Transaction = trnTransaction;
						oCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
						oCmd.Parameters["@ID"].Value = SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID));
						oCmd.ExecuteNonQuery();
						oCmd.Parameters.Clear();

						//Delete PTAXDataMingDetail
						strSQl = "DELETE FROM PTaxDataMiningDetail WHERE MasterID = @MasterID";
						oCmd.CommandText = strSQl;
						oCmd.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int));
						oCmd.Parameters["@MasterID"].Value = SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID));
						oCmd.ExecuteNonQuery();
						//Commit Transaction	
						trnTransaction.Commit();
						sqlConn.Close();
						oCmd.Dispose();
						trnTransaction.Dispose();

						this.LoadData();
						if(intNodeIndex <= grd_DataMining.VisibleNodesCount - 1)
						{
							grd_DataMining.FocusedNode = grd_DataMining.GetNodeByVisibleIndex(intNodeIndex);
						}
						else if(grd_DataMining.VisibleNodesCount > 0)
						{
							grd_DataMining.FocusedNode = grd_DataMining.GetNodeByVisibleIndex(grd_DataMining.VisibleNodesCount - 1);
						}
						Cursor.Current = Cursors.Default;

					}
					catch(SqlException sqlExc)
					{	
						Cursor.Current = Cursors.Default;
						// trnTransaction is still null if Open or BeginTransaction failed, so
						// Rollback is called only once a transaction exists.
						if(trnTransaction != null) trnTransaction.Rollback();
						RelateMessage.ShowException("Delete Data Mining Record", sqlExc.Message);
					}
				}
			}

		}

		/// <summary>
		/// Copies the focused query under a new description typed into frm_ReportGroup, rejects
		/// blank descriptions and ones already used outside PreBilling, then reloads the tree and
		/// focuses the copy.
		/// </summary>
		public void CopyQuery()
		{
			//check user have copy right
			if(RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Copy Data Mining") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient rights to Copy Data Mining");
				return;
			}
			if(grd_DataMining.FocusedNode == null)
			{
				return;
			}
			//Group not allow
			if(grd_DataMining.FocusedNode.GetDisplayText(colType).Trim() == "Group")
			{
				return;
			}

			//Key in query desc
			string strQryDesc = "";
			frm_ReportGroup oFRG = new frm_ReportGroup();
			// If the dialog is cancelled, strQryDesc stays empty and the blank check below ends
			// the method.
			if(oFRG.ShowDialog() == DialogResult.OK)
			{
                strQryDesc = oFRG.txt_Group.Text;
			}
			oFRG.Dispose();
			//blank return
			if(strQryDesc.Trim() == "")
			{
				return;
			}
			
			//Save Last Select
			int intRecID = this.SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID));
			//Insert Data
			if(isDuplicateDescription(strQryDesc))
			{
				RelateMessage.MsgInformation("Duplicate Query Description Entered");
				return;

			}
			else
			{
				// InsertData returns the new record's ID on success; if it fails before reading
				// that ID, it returns the source ID, so the original query gets the focus instead.
				intRecID = this.InsertData(strQryDesc, intRecID);
			}
			this.LoadData();
			//Find back the last select
			if(grd_DataMining.VisibleNodesCount > 0)
			{
				SelectNode(intRecID);
			}
		}

		//check duplicate entry
		private bool isDuplicateDescription(string strQryDesc)
		{
			bool blnTemp = false;
			// sqlConn is switched to the shared BriteRel.Conn and closed if open, so the Open
			// below does not throw on a connection that is already open.
			Connection = BriteRel.Conn;
			if(sqlConn.State != System.Data.ConnectionState.Closed) 
			{
				sqlConn.Close();
			}
			SqlDataReader sqlDtrDesc = null;

			SqlCommand oCmd = new SqlCommand("SELECT Count(ID) AS CNT FROM PTaxDataMining WHERE "
				+ "QryDesc  = @QryDesc And QrySource != 'PreBilling' ", 
				sqlConn);

			oCmd.Parameters.Add(new SqlParameter("@QryDesc", SqlDbType.VarChar));
			oCmd.Parameters["@QryDesc"].Value = strQryDesc;
			try
			{
				// open connection
				sqlConn.Open();
				sqlDtrDesc = oCmd.ExecuteReader();

				if(sqlDtrDesc.Read())
				{
					if(System.Convert.ToInt32(sqlDtrDesc["CNT"].ToString()) > 0)
					{
						blnTemp = true;
					}
				}
				sqlDtrDesc.Close();
				sqlConn.Close();
				oCmd.Dispose();
			}
			catch(SqlException sqlExc)
			{	
				RelateMessage.ShowException("Validate Data Mining Record", sqlExc.Message);
			}
			return blnTemp;
		}

		/// <summary>
		/// Copies master row intRecID and all its detail rows into new records, with QryDesc
		/// replaced by strQryDesc and CreatedBy and CreatedOn set to the current staff member and
		/// time. Reads run without a transaction; both inserts then share one.
		/// </summary>
		private int InsertData(string strQryDesc, int intRecID)
		{
			//Run Query SQL
			Cursor.Current = Cursors.WaitCursor;

			//DataTable for store detail
			DataTable tbDetail;
			// tbDetail buffers the detail rows so the reader can be closed before the inserts
			// reuse the same connection; its FieldName and Value columns carry DisField and
			// FieldValue.
			tbDetail = new DataTable();
			tbDetail.Columns.Add("DataType", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("OrgField", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("OpenBrace", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("FieldName", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("Condition", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("Value", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("CloseBrace", System.Type.GetType("System.String"));
			tbDetail.Columns.Add("Operator", System.Type.GetType("System.String"));
			
			string strQryGroup = "";
			string strQrySource = "";
			string strQryEnglish = "";
			string strQrySQL = "";
			string strQryOrgSQL = "";
			string strShowBrakets ="";
			string strSelFieldName = "";
	
			Connection = BriteRel.Conn;

			if(sqlConn.State != System.Data.ConnectionState.Closed) 
			{
				sqlConn.Close();
			}
			SqlDataReader sqlDtr = null;
			SqlTransaction trnTransaction = null;
			//Find Record from PTAXDataMining
			try
			{
				string strSQL = "SELECT * FROM PTaxDataMining WHERE ID  = @ID";
				SqlCommand oCmd = new SqlCommand(strSQL, sqlConn);
				oCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				oCmd.Parameters["@ID"].Value = intRecID;
				sqlConn.Open();
				sqlDtr = oCmd.ExecuteReader();
				// If no row has this ID, the copied strings stay empty and an empty copy is still
				// inserted.
				if(sqlDtr.Read())
				{
					strQryGroup = sqlDtr["QryGroup"].ToString();
					strQrySource = sqlDtr["QrySource"].ToString();
					strQryEnglish = sqlDtr["QryEnglish"].ToString().Trim();
					strQrySQL = sqlDtr["QrySQL"].ToString().Trim();
					strQryOrgSQL = sqlDtr["QryOrgSQL"].ToString().Trim();
					// ShowBrakets is normalised: only a trimmed "Y" stays "Y", and anything else,
					// including NULL, becomes "N".
					strShowBrakets ="N";
					if(sqlDtr["ShowBrakets"].ToString().Trim() == "Y")
					{
						strShowBrakets ="Y";
					}
					strSelFieldName = sqlDtr["SelectedField"].ToString().Trim();
				}
				sqlDtr.Close();
				sqlConn.Close();
				// Parameters are cleared so the same command can be reused for the detail query
				// and then both inserts.
				oCmd.Parameters.Clear();

				strSQL = "SELECT * FROM PTaxDataMiningDetail WHERE MasterID  = @MasterID";
				oCmd.CommandText = strSQL;
				oCmd.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int));
				oCmd.Parameters["@MasterID"].Value = intRecID;
				sqlConn.Open();
				sqlDtr = oCmd.ExecuteReader();
				while(sqlDtr.Read())
				{
					tbDetail.Rows.Add( new object[]						
						{sqlDtr["DataType"].ToString(), sqlDtr["OrgField"].ToString(), 
						sqlDtr["OpenBrace"].ToString(),sqlDtr["DisField"].ToString(),
						sqlDtr["Condition"].ToString(),sqlDtr["FieldValue"].ToString(),
						sqlDtr["CloseBrace"].ToString(),sqlDtr["Operator"].ToString()});
				}
				sqlDtr.Close();
				sqlConn.Close();
				oCmd.Parameters.Clear();
				//Insert Record into PTAXDataMining		
				if(sqlConn.State == System.Data.ConnectionState.Closed) 
				{
					sqlConn.Open();
				}
				strSQL = "INSERT INTO PTaxDataMining (QryGroup, QryDesc, QrySource, QryEnglish, ";
				strSQL += "ShowBrakets, QrySQL, QryOrgSQL, SelectedField, CreatedBy, CreatedOn) ";
				strSQL += " VALUES (@QryGroup, @QryDesc, @QrySource, @QryEnglish, ";
				strSQL += "@ShowBrakets, @QrySQL, @QryOrgSQL, @SelectedField, @CreatedBy, @CreatedOn) ";
				// SELECT @@IDENTITY in the same batch returns the identity value generated by the
				// insert, read below as column ID.
				strSQL += "SELECT @@IDENTITY AS ID";

				trnTransaction = sqlConn.BeginTransaction();

				oCmd.CommandText = strSQL;
				oCmd.Transaction = trnTransaction;
				oCmd.Parameters.Add(new SqlParameter("@QryGroup", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@QryDesc", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@QrySource", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@QryEnglish", SqlDbType.NText));
				oCmd.Parameters.Add(new SqlParameter("@ShowBrakets", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@QrySQL", SqlDbType.NText));
				oCmd.Parameters.Add(new SqlParameter("@QryOrgSQL", SqlDbType.NText));
				oCmd.Parameters.Add(new SqlParameter("@SelectedField", SqlDbType.NText));
				oCmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
				
				oCmd.Parameters["@QryGroup"].Value = strQryGroup;
				oCmd.Parameters["@QryDesc"].Value = strQryDesc;
				oCmd.Parameters["@QrySource"].Value = strQrySource;
				oCmd.Parameters["@QryEnglish"].Value = strQryEnglish;
				oCmd.Parameters["@QrySQL"].Value = strQrySQL;
				oCmd.Parameters["@QryOrgSQL"].Value = strQryOrgSQL;
				oCmd.Parameters["@SelectedField"].Value = strSelFieldName;
				oCmd.Parameters["@ShowBrakets"].Value = strShowBrakets;
				oCmd.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
				oCmd.Parameters["@CreatedOn"].Value = System.DateTime.Now;

				sqlDtr = oCmd.ExecuteReader();
				if(sqlDtr.Read())
				{		
					intRecID = System.Convert.ToInt32(sqlDtr["ID"]);
				}
				// This reader must be closed before the detail inserts, since a connection cannot
				// run another command while a reader is open on it.
				sqlDtr.Close();
				oCmd.Parameters.Clear();
				//Insert to Detail
				strSQL = "INSERT INTO PTaxDataMiningDetail (MasterID, DataType, OrgField, OpenBrace, ";
				strSQL += "DisField, Condition, FieldValue, CloseBrace, Operator, CreatedBy, CreatedOn) ";
				strSQL += "VALUES (@MasterID, @DataType, @OrgField, @OpenBrace, @DisField, @Condition, ";
				strSQL += "@FieldValue, @CloseBrace, @Operator, @CreatedBy, @CreatedOn) ";

				oCmd.CommandText = strSQL;
				oCmd.Parameters.Add(new SqlParameter("@MasterID", SqlDbType.Int));
				oCmd.Parameters.Add(new SqlParameter("@DataType", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@OrgField", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@OpenBrace", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@DisField", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@FieldValue", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@CloseBrace", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@Operator", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar));
				oCmd.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));

				// Each buffered detail row is inserted under the new MasterID; the parameters are
				// added once, and only their values change per row.
				foreach (DataRow dr in tbDetail.Rows)
				{
					oCmd.Parameters["@MasterID"].Value = intRecID;
					oCmd.Parameters["@DataType"].Value = dr["DataType"].ToString().Trim();
					oCmd.Parameters["@OrgField"].Value = dr["OrgField"].ToString().Trim();
					oCmd.Parameters["@OpenBrace"].Value = dr["OpenBrace"].ToString().Trim();
					oCmd.Parameters["@DisField"].Value = dr["FieldName"].ToString().Trim();
					oCmd.Parameters["@Condition"].Value = dr["Condition"].ToString().Trim();
					oCmd.Parameters["@FieldValue"].Value = dr["Value"].ToString().Trim();
					oCmd.Parameters["@CloseBrace"].Value = dr["CloseBrace"].ToString().Trim();
					oCmd.Parameters["@Operator"].Value = dr["Operator"].ToString().Trim();
					oCmd.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
					oCmd.Parameters["@CreatedOn"].Value = System.DateTime.Now;
					
					//execute
					oCmd.ExecuteNonQuery();
				}
				//Commit Transaction	
				trnTransaction.Commit();

				Cursor.Current = Cursors.Default;
				sqlConn.Close();
				oCmd.Dispose();
				trnTransaction.Dispose();
			}
			catch(SqlException sqlExc)
			{	
				Cursor.Current = Cursors.Default;
				// Rolling back undoes the master insert and any detail rows already written, so no
				// partial copy is left behind.
				if(trnTransaction != null) trnTransaction.Rollback();
				RelateMessage.ShowException("Save Data Mining Record", sqlExc.Message);
			}
			Cursor.Current = Cursors.Default;
			return intRecID;
		}

		//customtreelist
		private void grd_DataMining_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			if(e.Node.GetDisplayText(colType) == "Group")
			{
				if(e.Node ==  grd_DataMining.FocusedNode)
				{
					e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
					e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
					e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
					e.Appearance.Options.UseFont = true;
					e.Appearance.Options.UseForeColor = true;
					e.Appearance.Options.UseImage = false;
					e.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
					e.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
					e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
					e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
					
				}
				else
				{
					e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
					e.Appearance.BackColor = System.Drawing.SystemColors.Window;
					e.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
					e.Appearance.Options.UseFont = true;
					e.Appearance.Options.UseForeColor = true;
					e.Appearance.Options.UseImage = false;
					e.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
					e.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
					e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
					e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
				}
			}

		}
		//Move Node with specific ID
		private void SelectNode(int SelID)
		{
			//Show Node
			this.grd_DataMining.ExpandAll();

			if(SelID == 0)
			{
				return;
			}
			// The bound is inclusive: with 7 visible nodes, indices 0 to 6 are checked.
			for(int i = 0; i <= this.grd_DataMining.VisibleNodesCount - 1; i++)
			{
				if(SetIntegerValue(this.grd_DataMining.GetNodeByVisibleIndex(i).GetDisplayText(colRecID)) == SelID)
				{
					grd_DataMining.FocusedNode = grd_DataMining.GetNodeByVisibleIndex(i);
					break;
				}
			}
			return;
		}

		/// <summary>
		/// Opens frm_DataMiningViewDlg for the focused query's RecID; unlike add, edit, delete and
		/// copy, there is no access-right check here.
		/// </summary>
		public void ExecuteQuery()
		{
			if(grd_DataMining.FocusedNode == null)
			{
				return;
			}
			//Group not allow
			if(grd_DataMining.FocusedNode.GetDisplayText(colType).Trim() == "Group")
			{
				return;
			}
			
			frm_DataMiningViewDlg oView = new frm_DataMiningViewDlg(this.SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID)));
			//Run Query SQL
			oView.ShowDialog();
			oView.Dispose();
		}

		/// <summary>
		/// Returns the focused query's QryOrgSQL text, or an empty string when nothing is focused,
		/// when a group node is focused, or when no row matches the ID.
		/// </summary>
		private string GetSQLStatement()
		{
			if(grd_DataMining.FocusedNode == null)
			{
				return "";
			}
			//Group not allow
			if(grd_DataMining.FocusedNode.GetDisplayText(colType).Trim() == "Group")
			{
				return "";
			}

			Connection = BriteRel.Conn;
			if(sqlConn.State != System.Data.ConnectionState.Closed) 
			{
				sqlConn.Close();
			}
			SqlDataReader sqlDtr = null;
			string strSQL = "";
			//SQL Statement
			SqlCommand oCmd = new SqlCommand("SELECT QryOrgSQL FROM PTaxDataMining WHERE ID  = @ID", 
				sqlConn);

			oCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.VarChar));
			oCmd.Parameters["@ID"].Value = SetIntegerValue(grd_DataMining.FocusedNode.GetValue(colRecID));
			try
			{
				// open connection
				sqlConn.Open();
				sqlDtr = oCmd.ExecuteReader();
				if(sqlDtr.Read())
				{
					strSQL = sqlDtr["QryOrgSQL"].ToString();
				}
			}
			catch(SqlException sqlExc)
			{	
				RelateMessage.MsgError(sqlExc.Message);
			}
			sqlDtr.Close();
			sqlConn.Close();
			oCmd.Dispose();
			Cursor.Current = Cursors.Default;
			return strSQL;
		}

		/// <summary>
		/// KeyData includes modifier keys, so only plain Insert adds and plain Delete deletes;
		/// Shift+Insert or Ctrl+Delete match neither.
		/// </summary>
		private void grd_DataMining_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == System.Windows.Forms.Keys.Insert)
			{
				AddDataMining();
			}
			if(e.KeyData == System.Windows.Forms.Keys.Delete)
			{
				DeleteDataMining();
			}
		}

		private void grd_DataMining_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is the carriage return sent by Enter, which opens the focused query for
			// editing.
			if(e.KeyChar == (char)13)
			{
				EditDataMining();
			}

		}

		/// <summary>
		/// Chooses the node icon from ils_data: index 1 for an expanded group, 0 for a collapsed
		/// group, and 2 for any query node.
		/// </summary>
		private void grd_DataMining_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
		{
			if(e.Node.GetDisplayText(colType).Trim() == "Group")
			{
				if(e.Node.Expanded == true)
				{
					e.NodeImageIndex = 1;
				}
				else
				{
					e.NodeImageIndex = 0;
				}
			}
			else
			{
				e.NodeImageIndex = 2;
			}
		}

		private void grd_DataMining_DoubleClick(object sender, System.EventArgs e)
		{
			EditDataMining();
		}

		public void ShowSettings()
		{
			frm_DataMiningSettings oFDS = new frm_DataMiningSettings();
			oFDS.ShowDialog();
			oFDS.Dispose();
		}

		/// <summary>
		/// Loads this staff member's saved layout for grd_DataMining from PTAXgridsettings and
		/// writes it to a temporary XML file under the local application data folder. It then
		/// restores the tree layout from that file and deletes the file. When no row exists nothing
		/// changes, and any exception is swallowed.
		/// </summary>
		public void RestoreGridSettings()
		{
			try
			{
				string s1="";
				string strSQL = "Select * from PTAXgridsettings where staffid=@StaffID and GridName=@GridName"; 
				SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
				SqlCommand cmd = new SqlCommand(strSQL,Conn);
				cmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
				cmd.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
				cmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
				cmd.Parameters["@GridName"].Value = this.grd_DataMining.Name.ToString().Trim();
				cmd.Connection.Open();
				SqlDataReader dtr=cmd.ExecuteReader() ;
	
				if(dtr.Read())
				{
					s1 = dtr["Settings"].ToString();
					// RestoreLayoutFromXml takes a file path, so the stored text goes through
					// disk; the name comes from the current time.
					string fileName =Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + System.DateTime.Now.ToString("yyyyddmmhhmm") +  ".xml" ;
					RelateFunctions.CreateXMLFile(fileName, s1);
					this.grd_DataMining.RestoreLayoutFromXml(fileName);
					if (System.IO.File.Exists(fileName))
					{
						System.IO.File.Delete(fileName);
					}				
				}
				dtr.Close();
				Conn.Close();
				cmd.Dispose();
				Conn.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes the grid layout to a temporary XML file and reads it back as text. It then
		/// updates this staff member's PTAXGridSettings row if one exists, or inserts one, and
		/// deletes the file. Any exception is swallowed.
		/// </summary>
		public void SaveGridSettings()
		{
			try
			{
				SqlCommand cmd;
				SqlConnection Conn;
				string strSQL = "";
				int intTmpRecordCount = 0;

				Conn = new SqlConnection(BriteRel.ConnectionString);
				//save layout to file
				string fileName =Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + System.DateTime.Now.ToString("yyyyddmmhhmm") +  ".xml" ;
				this.grd_DataMining.SaveLayoutToXml(fileName);
	
				//Create XML string
				string strSettings = RelateFunctions.ReadXMLFile(fileName);

				SqlDataReader dtrTemp = null;

				//Check Record count in database
				if(Conn.State != System.Data.ConnectionState.Closed) 
				{
					Conn.Close();
				}
				// The count decides between the two statements: 0 leads to an INSERT, and any
				// higher count updates every row matching the staff ID and grid name.
				strSQL = "Select count(*) as RECCOUNT from PTAXgridsettings where staffid=@StaffID and GridName=@GridName";

				cmd = new SqlCommand(strSQL, Conn);
				cmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
				cmd.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
				cmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
				cmd.Parameters["@GridName"].Value = this.grd_DataMining.Name.ToString().Trim();
				if(cmd.Connection.State != System.Data.ConnectionState.Closed) 
				{
					cmd.Connection.Close();
				}
				cmd.Connection.Open();
				dtrTemp = cmd.ExecuteReader();
				if(dtrTemp.Read()) 
				{
					intTmpRecordCount = System.Convert.ToInt32(dtrTemp["RECCOUNT"].ToString());
				}
				dtrTemp.Close();
				cmd.Connection.Close();
				// Parameters are cleared so the same command and connection can be reused for the
				// write, with @Settings added.
				cmd.Parameters.Clear();

				if(intTmpRecordCount > 0)
				{
					strSQL = "UPDATE PTAXGridSettings set Settings=@Settings";
					strSQL += " where StaffID=@StaffID and GridName=@GridName";
				}
				else
				{
					strSQL = "INSERT INTO PTAXGridSettings (StaffID, GridName, Settings)";
					strSQL += "VALUES (@StaffID, @GridName, @Settings)";
				}
				cmd.Connection.Open();
				cmd.CommandText = strSQL;
				cmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
				cmd.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
				cmd.Parameters.Add(new SqlParameter("@Settings", SqlDbType.NText));
				cmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
				cmd.Parameters["@GridName"].Value = this.grd_DataMining.Name;
				cmd.Parameters["@Settings"].Value = strSettings.ToString().Trim();
				
				// execute
				cmd.ExecuteNonQuery();
				
				//delete temp file
				if (System.IO.File.Exists(fileName))
				{
					System.IO.File.Delete(fileName);
				}
			}
			catch
			{
			}

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose; the base form then
			// frees its own resources.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataMiningBrw));
			this.pnl_Body = new System.Windows.Forms.Panel();
			this.grd_DataMining = new DevExpress.XtraTreeList.TreeList();
			this.colRecID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colSource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colLastRunBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colLastRunDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.ils_data = new DevExpress.Utils.ImageCollection(this.components);
			this.pnl_Body.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd_DataMining)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_data)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Body
			// 
			this.pnl_Body.Controls.Add(this.grd_DataMining);
			this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Body.Location = new System.Drawing.Point(0, 0);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(712, 397);
			this.pnl_Body.TabIndex = 0;
			// 
			// grd_DataMining
			// 
			this.grd_DataMining.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.Empty.Options.UseFont = true;
			this.grd_DataMining.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.EvenRow.Options.UseFont = true;
			this.grd_DataMining.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.grd_DataMining.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grd_DataMining.Appearance.FocusedCell.Options.UseBackColor = true;
			this.grd_DataMining.Appearance.FocusedCell.Options.UseFont = true;
			this.grd_DataMining.Appearance.FocusedCell.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.grd_DataMining.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grd_DataMining.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grd_DataMining.Appearance.FocusedRow.Options.UseFont = true;
			this.grd_DataMining.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.FooterPanel.Options.UseFont = true;
			this.grd_DataMining.Appearance.GroupButton.BackColor = System.Drawing.SystemColors.Window;
			this.grd_DataMining.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.GroupButton.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.grd_DataMining.Appearance.GroupButton.Options.UseBackColor = true;
			this.grd_DataMining.Appearance.GroupButton.Options.UseFont = true;
			this.grd_DataMining.Appearance.GroupButton.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.GroupFooter.Options.UseFont = true;
			this.grd_DataMining.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.HeaderPanel.Options.UseFont = true;
			this.grd_DataMining.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grd_DataMining.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grd_DataMining.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.grd_DataMining.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grd_DataMining.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grd_DataMining.Appearance.HideSelectionRow.Options.UseFont = true;
			this.grd_DataMining.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.HorzLine.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.grd_DataMining.Appearance.HorzLine.Options.UseFont = true;
			this.grd_DataMining.Appearance.HorzLine.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.OddRow.Options.UseFont = true;
			this.grd_DataMining.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.Preview.Options.UseFont = true;
			this.grd_DataMining.Appearance.Preview.Options.UseTextOptions = true;
			this.grd_DataMining.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.grd_DataMining.Appearance.Row.BackColor = System.Drawing.SystemColors.Window;
			this.grd_DataMining.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.Row.ForeColor = System.Drawing.SystemColors.WindowText;
			this.grd_DataMining.Appearance.Row.Options.UseFont = true;
			this.grd_DataMining.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.grd_DataMining.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grd_DataMining.Appearance.SelectedRow.Options.UseFont = true;
			this.grd_DataMining.Appearance.TreeLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.TreeLine.Options.UseFont = true;
			this.grd_DataMining.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Appearance.VertLine.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.grd_DataMining.Appearance.VertLine.Options.UseFont = true;
			this.grd_DataMining.Appearance.VertLine.Options.UseForeColor = true;
			this.grd_DataMining.Appearance.VertLine.Options.UseTextOptions = true;
			this.grd_DataMining.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.grd_DataMining.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.grd_DataMining.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colRecID,
            this.colName,
            this.colType,
            this.colSource,
            this.colLastRunBy,
            this.colLastRunDate});
			this.grd_DataMining.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd_DataMining.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grd_DataMining.Location = new System.Drawing.Point(0, 0);
			this.grd_DataMining.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grd_DataMining.Name = "grd_DataMining";
			this.grd_DataMining.OptionsBehavior.AutoChangeParent = false;
			this.grd_DataMining.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.grd_DataMining.OptionsBehavior.Editable = false;
			this.grd_DataMining.OptionsBehavior.KeepSelectedOnClick = false;
			this.grd_DataMining.OptionsBehavior.ShowToolTips = false;
			this.grd_DataMining.OptionsBehavior.SmartMouseHover = false;
			this.grd_DataMining.OptionsMenu.EnableColumnMenu = false;
			this.grd_DataMining.OptionsMenu.EnableFooterMenu = false;
			this.grd_DataMining.OptionsView.EnableAppearanceEvenRow = true;
			this.grd_DataMining.OptionsView.ShowFocusedFrame = false;
			this.grd_DataMining.OptionsView.ShowHorzLines = false;
			this.grd_DataMining.OptionsView.ShowIndicator = false;
			this.grd_DataMining.SelectImageList = this.ils_data;
			this.grd_DataMining.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
			this.grd_DataMining.Size = new System.Drawing.Size(712, 397);
			this.grd_DataMining.TabIndex = 2;
			this.grd_DataMining.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.grd_DataMining_CustomDrawNodeCell);
			this.grd_DataMining.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grd_DataMining_KeyPress);
			this.grd_DataMining.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grd_DataMining_KeyUp);
			this.grd_DataMining.DoubleClick += new System.EventHandler(this.grd_DataMining_DoubleClick);
			this.grd_DataMining.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.grd_DataMining_GetSelectImage);
			// 
			// colRecID
			// 
			this.colRecID.FieldName = "RecID";
			this.colRecID.Name = "colRecID";
			this.colRecID.Width = 20;
			// 
			// colName
			// 
			this.colName.Caption = "Description";
			this.colName.FieldName = "Name";
			this.colName.MinWidth = 35;
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 293;
			// 
			// colType
			// 
			this.colType.Caption = "Type";
			this.colType.FieldName = "Type";
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colType.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colSource
			// 
			this.colSource.Caption = "Source of Information";
			this.colSource.FieldName = "Source";
			this.colSource.Name = "colSource";
			this.colSource.Visible = true;
			this.colSource.VisibleIndex = 1;
			this.colSource.Width = 141;
			// 
			// colLastRunBy
			// 
			this.colLastRunBy.Caption = "Last Run By";
			this.colLastRunBy.FieldName = "LastRunBy";
			this.colLastRunBy.Name = "colLastRunBy";
			this.colLastRunBy.Visible = true;
			this.colLastRunBy.VisibleIndex = 2;
			this.colLastRunBy.Width = 106;
			// 
			// colLastRunDate
			// 
			this.colLastRunDate.Caption = "Last Run Date";
			this.colLastRunDate.FieldName = "LastRunDate";
			this.colLastRunDate.Format.FormatString = "d";
			this.colLastRunDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colLastRunDate.Name = "colLastRunDate";
			this.colLastRunDate.Visible = true;
			this.colLastRunDate.VisibleIndex = 3;
			this.colLastRunDate.Width = 128;
			// 
			// ils_data
			// 
			this.ils_data.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_data.ImageStream")));
			// 
			// frmDataMiningBrw
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(712, 397);
			this.Controls.Add(this.pnl_Body);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDataMiningBrw";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "frmDataMiningBrw";
			this.pnl_Body.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd_DataMining)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_data)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
