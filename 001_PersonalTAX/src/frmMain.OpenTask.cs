/*
 * Opens a client's tax-year task window and handles the main form's toolbar and menu buttons for
 * the client and data-mining views. OpenTask checks the dataset password and, when no year is
 * given, picks the client's highest tax-year id. It seeds the ten workflow rows through
 * CheckClientTask, stores the ids in BriteRel and shows frmTaskInputBrw modally, then reloads the
 * client browser. The other handlers check access rights and set toolbar visibility and enabled
 * state from the active view and the focused grid row. Check-out, check-in and backup pass the
 * focused row's ids to objClientBrw.
 */
namespace Personal_TAX
{
	using DevExpress.LookAndFeel;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraTreeList;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Management;
	using System.Windows.Forms;

	public partial class frmMain : frm_Master
	{
		/// <summary>
		/// When boolIner is false, the period dates, entity type and check-out status come from the
		/// focused node of the client grid; when it is true, status stays empty and those BriteRel
		/// fields are left as they are. The finally block calls UnLockWindow on every exit,
		/// including each early return.
		/// </summary>
		private void OpenTask(int ClientID, int PTAXYearID, bool boolIner)
		{
			try
			{
				var intClientID = ClientID;
				var intPTAXYearID = PTAXYearID;
				string status = "";

				// A failed password check ends the method with no message here.
				if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTAXYearID))
				{
					return;
				}

				SqlDataReader dataReader = null;
				SqlCommand sqlCommand = null;
				SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);

				// A year id of 0 means "no year chosen": the client's latest year is looked up
				// instead.
				if (intPTAXYearID == 0)
				{
					if (IsAccountYearExists(intClientID) == false)
					{
						return;
					}

					// This is the fallback if the query returns no rows; a returned row overwrites
					// it.
					intPTAXYearID = BriteRel.PTaxYearID;

					// The ids are sorted descending, so the first row read is the highest
					// PTaxYearID for the client; the break stops after that row.
					string commandText = "SELECT PTaxYearID from PTaxaccountingyear where clientid=@clientid order by PTaxYearID desc ";
					sqlCommand = new SqlCommand(commandText, connection);
					sqlCommand.Parameters.Add(new SqlParameter("@clientid", SqlDbType.Int));
					sqlCommand.Parameters["@clientid"].Value = intClientID;
					try
					{
						connection.Open();
						dataReader = sqlCommand.ExecuteReader();
						while (dataReader.Read())
						{
							//Get max tax year id
							intPTAXYearID = Convert.ToInt32(dataReader["PTaxYearID"].ToString());
							break;
						}
					}
					catch (Exception e)
					{
						// A query error is shown to the user but not rethrown, so the method
						// carries on with the fallback year id.
						RelateMessage.MsgInformation(e.ToString());
					}
					if (dataReader != null)
						dataReader.Close();

					sqlCommand.Parameters.Clear();

					// Reached when the client has no year rows and the global year id is also 0.
					if (intPTAXYearID == 0)
					{
						return;
					}
				}

				if (!boolIner)
				{
					BriteRel.PeriodTo = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_YearEnd).ToString();
					BriteRel.PeriodStartDate = SetDateTimeValue(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_PeriodFrom).ToString());
					BriteRel.EntityType = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_EntityType).ToString();
					status = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_CheckOut).ToString();
				}

				//*************************GET CLIENT CODE**********************************
				string commandSelectClient = " SELECT Code, Name.Name, client.RegNumber "
					+ "FROM Client, Name "
					+ "WHERE Client.NameID = Name.ID AND Client.ID = @ClientID ";

				// The year lookup may have left the connection open, and SqlConnection.Open throws
				// on a connection that is already open, so it is closed before it is reused.
				if (connection.State != ConnectionState.Closed)
				{
					connection.Close();
				}

				sqlCommand = new SqlCommand(commandSelectClient, connection);
				sqlCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
				sqlCommand.Parameters["@ClientID"].Value = intClientID;
				try
				{
					connection.Open();
					dataReader = sqlCommand.ExecuteReader();
					while (dataReader.Read())
					{
						string clientName = dataReader["Name"].ToString();
					}
				}
				catch
				{
				}


				// Workflow rows must exist for this client and year before the task window opens.
				CheckClientTask(intClientID, intPTAXYearID);

				// The global ids are set before the registry save and before the dialog is
				// created.
				BriteRel.ClientID = intClientID;
				BriteRel.PTaxYearID = intPTAXYearID;

				RelateFunctions.ClientIDSaveInRegistry();
				// ShowDialog blocks until the task window closes; only then is the client list
				// below reloaded.
				frmTaskInputBrw objTask = new frmTaskInputBrw(intClientID, intPTAXYearID, objLookAndFeel.LookAndFeel.SkinName, status);
				objTask.ShowDialog();
				objTask.Dispose();

				connection.Close();
				connection.Dispose();

				// After the dialog, the client list is reloaded. Staff id 0 loads with the
				// browser's current filter controls. Other staff use their saved filter when one
				// exists, and otherwise a plain "All" load.
				if (objClientBrw == null)
					return;

				if (BriteRel.StaffID == 0)
				{
					objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet,
						objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
				}
				else
				{
					if (objClientBrw.ClientFilterExists(BriteRel.StaffID) == true)
					{
						objClientBrw.LoadClientFilter(BriteRel.StaffID);
						objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet,
							objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
					}
					else
					{
						objClientBrw.LoadClient("All");
					}
				}
			}
			finally
			{
				RelateFunctions.UnLockWindow();
			}
		}

		/// <summary>
		/// Public entry point that only forwards to IsTaskExists.
		/// </summary>
		public void CheckClientTask(int intClientID, int intPTaxYearID)
		{
			IsTaskExists(intClientID, intPTaxYearID);
		}

		/// <summary>
		/// Makes sure there is one PTaxworkflow row for each of ten fixed task names, with
		/// positions 1 to 10. For each name it selects a matching row. If there is none, it inserts
		/// the row with status 'Not Started'; otherwise it rewrites that row's position to the loop
		/// index. Note that blnExist is true when no row was found. Example: on a new dataset all
		/// ten passes insert; a second call finds all ten and only updates positionid, so no rows
		/// are duplicated.
		/// </summary>
		private void IsTaskExists(int intClientID, int intPTaxYearID)
		{
			bool blnExist = false;

			SqlConnection cnSql = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand sqlCommand = null;
			SqlDataReader sqlDataReader = null;
			string strQuery = "";
			string strStatus = "";
			int intRecordId = 0;

			strQuery = "select * from PTaxworkflow where clientid=@clientid and PTAXYearid=@ptaxyearid and Task=@task";

			sqlCommand = new SqlCommand();
			sqlCommand.Connection = cnSql;
			sqlCommand.Parameters.Add(new SqlParameter("@clientid", SqlDbType.Int));
			sqlCommand.Parameters["@clientid"].Value = intClientID;
			sqlCommand.Parameters.Add(new SqlParameter("@ptaxyearid", SqlDbType.Int));
			sqlCommand.Parameters["@ptaxyearid"].Value = intPTaxYearID;
			sqlCommand.Parameters.Add(new SqlParameter("@task", SqlDbType.VarChar, 100));
			// @positionid and @id are added up front so the same command can be reused for the
			// select, insert and update. The select ignores their values, but each must have one.
			sqlCommand.Parameters.Add(new SqlParameter("@positionid", SqlDbType.Int));
			sqlCommand.Parameters.Add(new SqlParameter("@id", SqlDbType.Int));
			sqlCommand.Parameters["@id"].Value = 0;

			if (sqlCommand.Connection.State != ConnectionState.Closed)
				sqlCommand.Connection.Close();

			// A single connection is opened for the whole loop; each reader is closed before
			// ExecuteNonQuery runs on the same connection.
			sqlCommand.Connection.Open();

			for (int intJndex = 1; intJndex <= 10; intJndex++)
			{
				switch (intJndex)
				{
					case 1:
						strStatus = "Information Requested";
						break;
					case 2:
						strStatus = "Reminder Sent";
						break;
					case 3:
						strStatus = "Information Received";
						break;
					case 4:
						strStatus = "Further Information Requested";
						break;
					case 5:
						strStatus = "Draft Return Generated";
						break;
					case 6:
						strStatus = "Sent to Client for Signing";
						break;
					case 7:
						strStatus = "Sign Off";
						break;
					case 8:
						strStatus = "On Hold";
						break;
					case 9:
						strStatus = "Submitted";
						break;
					case 10:
						strStatus = "Assessment Received";
						break;

				}

				sqlCommand.Parameters["@task"].Value = strStatus;
				sqlCommand.Parameters["@positionid"].Value = intJndex;
				// The previous pass left the insert or update text in CommandText, so the select
				// is set again every pass.
				sqlCommand.CommandText = strQuery;

				sqlDataReader = sqlCommand.ExecuteReader();

				if (sqlDataReader.Read() == false)
				{
					blnExist = true;
				}
				else
				{
					// Only the first matching row's id is kept; if the select matched more than
					// one row, only that row gets the update.
					intRecordId = Convert.ToInt32(sqlDataReader["id"].ToString());
					blnExist = false;
				}

				if (blnExist == true)
				{
					sqlDataReader.Close();
					// strStatus now holds SQL text; the task name is already bound in @task.
					strStatus = "INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status) values (@clientid,@positionid,@ptaxyearid,@task,'Not Started')";

					sqlCommand.CommandText = strStatus;
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					sqlDataReader.Close();
					// @id is set only for the update; the insert and select do not reference it.
					sqlCommand.Parameters["@id"].Value = intRecordId;
					strStatus = "update PTAXWORKFLOW set positionid=@positionid where id=@id";

					sqlCommand.CommandText = strStatus;
					sqlCommand.ExecuteNonQuery();
				}
			}

			// The connection is closed only after all ten passes.
			sqlCommand.Dispose();

			cnSql.Close();
			cnSql.Dispose();
		}

		#region Start of menu handler

		/// <summary>
		/// Prints only while the client view is active, and only for users with the "Print Client"
		/// right.
		/// </summary>
		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
			{
				if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Print Client") == false)
				{
					RelateMessage.MsgInformation("You do not have sufficient Access Rights to Print Client");
					return;
				}
				frmReportCriteria objReportCriteria = new frmReportCriteria(objLookAndFeel.LookAndFeel.SkinName);
				objReportCriteria.ShowDialog();
			}
		}

		private void barbtnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The side-bar style is applied before the access check, so it runs even when the user
			// is refused.
			GetSideBarStyle();

			if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Settings") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient Access Rights to open Settings");
				return;
			}

			frm_Settings objSetting = new frm_Settings(0, 0, objLookAndFeel.LookAndFeel.SkinName);
			objSetting.ShowDialog();
			objSetting.Dispose();
			objSetting.Close();

			// UseOffice and UseDept are read after the settings dialog closes, so these buttons
			// match their values at that point.
			if (BriteRel.UseOffice == false)
			{
				bbtn_Office.Visibility = BarItemVisibility.Never;
			}
			else
			{
				bbtn_Office.Visibility = BarItemVisibility.Always;
			}

			if (BriteRel.UseDept == false)
			{
				this.bbtn_Department.Visibility = BarItemVisibility.Never;
			}
			else
			{
				this.bbtn_Department.Visibility = BarItemVisibility.Always;
			}

			// This is an exact match, unlike the StartsWith test in btnPrint_ItemClick; when it
			// matches, the client browser is rebuilt.
			if (lbl_Header.Text == "Clients and Tax Returns")
			{
				InvokeClientBrowse();
			}
		}


		private void barbtnAccessGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "User Access Groups") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient rights to access User Access Groups");
				return;
			}

			frm_AccessGroupBrw objAccessGroup = new frm_AccessGroupBrw(objLookAndFeel.LookAndFeel.SkinName);
			objAccessGroup.ShowDialog();
			objAccessGroup.Dispose();
		}

		#endregion End of menu handler

		#region Tooling Menu Bar

		/// <summary>
		/// BeginUpdate and EndUpdate wrap the expand so the tree redraws once.
		/// </summary>
		private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			objClientBrw.grd_Client.BeginUpdate();
			objClientBrw.grd_Client.ExpandAll();
			objClientBrw.grd_Client.Refresh();
			objClientBrw.grd_Client.EndUpdate();
		}

		private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			objClientBrw.grd_Client.BeginUpdate();
			objClientBrw.grd_Client.CollapseAll();
			objClientBrw.grd_Client.Refresh();
			objClientBrw.grd_Client.EndUpdate();
			// After collapsing, the buttons follow the focused row type: a "Detail" row enables
			// backup, check-out and rollover and disables payment; any other row does the reverse.
			if (objClientBrw != null)
			{
				if (objClientBrw.grd_Client.Nodes.Count == 0)
				{
					return;
				}

				if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
				{
					btnPayment.Enabled = false;
					btnBackup.Enabled = true;
					btnCheckOut.Enabled = true;
					btnRollover.Enabled = true;
				}
				else
				{
					btnPayment.Enabled = true;
					btnBackup.Enabled = false;
					btnCheckOut.Enabled = false;
					btnRollover.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Only nodes whose type is "Group" can be edited; the list reloads only when the dialog
		/// returns OK.
		/// </summary>
		private void btnEditDataMiningGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (objDataMiningBrw == null || objDataMiningBrw.grd_DataMining.FocusedNode == null)
				return;
			if (objDataMiningBrw.grd_DataMining.FocusedNode.GetDisplayText(objDataMiningBrw.colType).Trim() != "Group")
				return;
			frm_ReportGroup oFRG = new frm_ReportGroup(objDataMiningBrw.grd_DataMining.FocusedNode.GetDisplayText(objDataMiningBrw.colName));
			if (oFRG.ShowDialog() == DialogResult.OK)
				objDataMiningBrw.LoadData();
			oFRG.Dispose();
		}

		private void grd_Staff_MouseDown(object sender, MouseEventArgs e)
		{
			GridControl grid = sender as GridControl;
			GridView view = (GridView)grid.DefaultView;

			// The menu is cleared first, so a click that does not qualify below shows no menu.
			barManager1.SetPopupContextMenu(grid, null);

			System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
			GridHitInfo info = view.CalcHitInfo(pt);

			if (e.Button == MouseButtons.Right)
			{
				// Right-clicks on column headers, the column panel or the group panel get no staff
				// menu.
				if (!info.InColumn && !info.InColumnPanel && !info.InGroupPanel && !info.InGroupColumn)
				{
					barManager1.SetPopupContextMenu(grid, popupMenuStaff);
				}
			}
		}
		#endregion

		/// <summary>
		/// Toggles the return-summary panel, sets the button hint to match and saves "Yes" or "No"
		/// in the registry.
		/// </summary>
		private void btn_ShowHide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (objClientBrw.pnl_ClientStatus.Visible == false)
			{
				objClientBrw.pnl_ClientStatus.Visible = true;
				btn_ShowHide.Hint = "Hide Return Summary";
				RelateFunctions.ClientReturnStatusSaveInRegistry("Yes");
			}
			else
			{
				objClientBrw.pnl_ClientStatus.Visible = false;
				btn_ShowHide.Hint = "Show Return Summary";
				RelateFunctions.ClientReturnStatusSaveInRegistry("No");
			}
		}

		private void barbtnYearEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			YearEnd();
		}

		private void barBtnDataMining_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Refresh();
			InvokeDataMiningBrowse();
		}

		/// <summary>
		/// The previous views are disposed and the toolbar is reset before the access check, so a
		/// refused user is left with the cleared toolbar and no new view.
		/// </summary>
		private void InvokeDataMiningBrowse()
		{
			DisposeForms();
			btnPayment.Visibility = BarItemVisibility.Never;
			bbtn_Print.Visibility = BarItemVisibility.Never;
			barpopupDelete.Visibility = BarItemVisibility.Always;
			bar_ClientCount.Caption = "";

			if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Access Data Mining") == false)
			{
				RelateMessage.MsgInformation("You do not have sufficient rights to access Data Mining");
				return;
			}

			try
			{
				// LockWindow is inside the try so the finally always pairs it with UnLockWindow.
				RelateFunctions.LockWindow(this.Handle);
				this.Refresh();
				Cursor.Current = Cursors.WaitCursor;
				ShowDataMiningbarMgr();

				// An existing data-mining browser is reused; its body panel is moved into this
				// form's pnl_Body to display it.
				if (objDataMiningBrw == null)
				{
					objDataMiningBrw = new frmDataMiningBrw();
				}
				pnl_Body.Refresh();
				objDataMiningBrw.pnl_Body.Parent = pnl_Body;
				objDataMiningBrw.RestoreGridSettings();
				objDataMiningBrw.grd_DataMining.MouseDown += tree_DataMining_MouseDown;
				objDataMiningBrw.LoadData();

				objDataMiningBrw.grd_DataMining.OptionsView.EnableAppearanceOddRow = false;
				objDataMiningBrw.grd_DataMining.OptionsView.EnableAppearanceEvenRow = true;
				bbtn_Open.Enabled = true;
				btnDelete.Enabled = true;
				btnPrint.Enabled = false;
				lbl_Header.Text = "Data Mining";
				lbl_Header.Refresh();
				btnSearch.Enabled = false;
				// Edit, delete and open are enabled only when the tree has at least one node.
				if (objDataMiningBrw.grd_DataMining.Nodes.Count > 0)
				{
					btnEdit.Enabled = true;
					btnDelete.Enabled = true;
					bbtn_Open.Enabled = true;
				}
				else
				{
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
					bbtn_Open.Enabled = false;
				}
				Cursor.Current = Cursors.Default;
				GetSideBarStyle();
			}
			finally
			{
				RelateFunctions.UnLockWindow();
			}
		}

		/// <summary>
		/// Toolbar layout for the data-mining view: the data-mining buttons are shown, and the
		/// client-only tools are hidden.
		/// </summary>
		private void ShowDataMiningbarMgr()
		{
			btnExpandAll.Visibility = BarItemVisibility.Never;
			btnCollapseAll.Visibility = BarItemVisibility.Never;
			btnMailMerge.Visibility = BarItemVisibility.Never;
			btnStatus.Visibility = BarItemVisibility.Never;
			btnNewDataSet.Visibility = BarItemVisibility.Never;
			btnRollover.Visibility = BarItemVisibility.Never;
			btnCopy.Visibility = BarItemVisibility.Always;
			btnQuery.Visibility = BarItemVisibility.Always;
			btnDMSetting.Visibility = BarItemVisibility.Always;
			btnNew.Visibility = BarItemVisibility.Always;
			btnEdit.Visibility = BarItemVisibility.Always;
			btnDelete.Visibility = BarItemVisibility.Always;
			btnPrint.Visibility = BarItemVisibility.Always;
			btnSearch.Visibility = BarItemVisibility.Always;
			btnBackup.Visibility = BarItemVisibility.Never;
			btnRestore.Visibility = BarItemVisibility.Never;
			btnCheckIn.Visibility = BarItemVisibility.Never;
			btnCheckOut.Visibility = BarItemVisibility.Never;
			btnRosImport.Visibility = BarItemVisibility.Never;
			btnMELRILIXImport.Visibility = BarItemVisibility.Never;
		}

		private void tree_DataMining_MouseDown(object sender, MouseEventArgs e)
		{
			TreeList tree = sender as TreeList;
			barManager1.SetPopupContextMenu(tree, null);

			System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
			TreeListHitInfo info = tree.GetHitInfo(pt);

			// The data-mining menu appears only on a right-click over some tree element; a click
			// on empty space leaves it cleared.
			if (e.Button == MouseButtons.Right && info.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Empty)
			{
				barManager1.SetPopupContextMenu(tree, mnu_DataMining);
			}
		}

		/// <summary>
		/// Disposes the data-mining browser unless it is frm. Its pnl_Body is first moved back
		/// under its own form, so the panel leaves this form and is disposed with its owner.
		/// </summary>
		private void DisposeAllForms(System.Windows.Forms.Form frm)
		{
			if (objDataMiningBrw != null)
			{
				if (objDataMiningBrw != frm)
				{
					objDataMiningBrw.pnl_Body.Parent = objDataMiningBrw;
					objDataMiningBrw.Dispose();
					objDataMiningBrw = null;
				}
			}
		}

		private void lbl_Header_Click(object sender, EventArgs e)
		{

		}

		private void btnRollover_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Any focused row other than a "Header" row runs YearEnd.
			if (objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_RowType).ToString() != "Header")
			{
				YearEnd();
			}
			else
			{
				RelateMessage.MsgInformation("Please Select a Tax Year first");
			}
		}

		private void btnCheckOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Refresh();
			if (objClientBrw == null)
				return;
			if (objClientBrw.grd_Client.Nodes.Count <= 0)
				return;

			try
			{
				// The ids are parsed from the display text. Non-numeric text throws
				// FormatException, which the empty catch below swallows, so the click does
				// nothing.
				int intClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
				int intPTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());

				if (intClientID == 0 && intPTaxYearID == 0)
				{
					return;
				}

				// A year id of 0 stops here whatever the client id, which also covers the
				// both-zero test above.
				if (intPTaxYearID == 0)
				{
					return;
				}

				BriteRel.ClientID = intClientID;
				BriteRel.PTaxYearID = intPTaxYearID;
				// TaxYear is parsed from the YearEnd column, so that column must hold a whole
				// number.
				BriteRel.TaxYear = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());

				if (lbl_Header.Text.StartsWith("Clients and Tax Returns") && objClientBrw != null)
				{
					// Check-out goes ahead only if CheckClientOpen("Check-Out") returns true.
					if (!CheckClientOpen("Check-Out"))
						return;

					objClientBrw.CheckOut("CheckOut");
					objClientBrw.strOption = "All";
				}
			}
			catch
			{
			}
		}

		private void btnCheckIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Refresh();
			if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
			{
				if (objClientBrw != null)
				{
					objClientBrw.CheckIn("CheckIn");
					objClientBrw.strOption = "All";
				}

				// After check-in, the toolbar is rebuilt by node count: a non-empty grid shows the
				// full client tool set, and an empty grid leaves only Restore and Check-In
				// visible.
				if (objClientBrw.grd_Client.Nodes.Count > 0)
				{
					btnDelete.Visibility = BarItemVisibility.Always;
					btnEdit.Visibility = BarItemVisibility.Always;
					btnSearch.Visibility = BarItemVisibility.Always;
					btnPrint.Visibility = BarItemVisibility.Always;
					btnNewDataSet.Visibility = BarItemVisibility.Always;
					btnCollapseAll.Visibility = BarItemVisibility.Always;
					btnMailMerge.Visibility = BarItemVisibility.Always;
					btnExpandAll.Visibility = BarItemVisibility.Always;
					btnStatus.Visibility = BarItemVisibility.Always;
					btnRollover.Visibility = BarItemVisibility.Always;
					btnCopy.Visibility = BarItemVisibility.Never;
					btnQuery.Visibility = BarItemVisibility.Never;
					btnDMSetting.Visibility = BarItemVisibility.Never;
					btnPayment.Visibility = BarItemVisibility.Always;
					btnRosImport.Visibility = BarItemVisibility.Always;
					btnBackup.Visibility = BarItemVisibility.Always;
					btnRestore.Visibility = BarItemVisibility.Always;
					btnCheckIn.Visibility = BarItemVisibility.Always;
					btnCheckOut.Visibility = BarItemVisibility.Always;

					// Only one of the two import buttons is shown, chosen by the MELRILIXVersion
					// setting.
					if (BriteRel.MELRILIXVersion)
					{
						btnMELRILIXImport.Visibility = BarItemVisibility.Always;
						btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Never;
					}
					else
					{
						btnMELRILIXImport.Visibility = BarItemVisibility.Never;
						btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Always;
					}

					btnSearch.Enabled = true;
				}
				else
				{
					btnDelete.Visibility = BarItemVisibility.Never;
					btnEdit.Visibility = BarItemVisibility.Never;
					btnSearch.Visibility = BarItemVisibility.Never;
					btnPrint.Visibility = BarItemVisibility.Never;
					btnNewDataSet.Visibility = BarItemVisibility.Never;
					btnCollapseAll.Visibility = BarItemVisibility.Never;
					btnMailMerge.Visibility = BarItemVisibility.Never;
					btnExpandAll.Visibility = BarItemVisibility.Never;
					btnStatus.Visibility = BarItemVisibility.Never;
					btnRollover.Visibility = BarItemVisibility.Never;
					btnCopy.Visibility = BarItemVisibility.Never;
					btnQuery.Visibility = BarItemVisibility.Never;
					btnDMSetting.Visibility = BarItemVisibility.Never;
					btnPayment.Visibility = BarItemVisibility.Never;
					btnBackup.Visibility = BarItemVisibility.Never;
					btnRestore.Visibility = BarItemVisibility.Always;
					btnCheckIn.Visibility = BarItemVisibility.Always;
					btnCheckOut.Visibility = BarItemVisibility.Never;
					btnRosImport.Visibility = BarItemVisibility.Never;
				}
				// The same row-type rule as after collapsing: "Detail" rows enable backup,
				// check-out and rollover, and other rows enable payment.
				if (objClientBrw != null)
				{
					if (objClientBrw.grd_Client.Nodes.Count == 0)
					{
						return;
					}

					if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
					{
						btnPayment.Enabled = false;
						btnBackup.Enabled = true;
						btnCheckOut.Enabled = true;
						btnRollover.Enabled = true;
					}
					else
					{
						btnPayment.Enabled = true;
						btnBackup.Enabled = false;
						btnCheckOut.Enabled = false;
						btnRollover.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Follows the check-out handler step for step but has no CheckClientOpen check; it calls
		/// CheckOut with "Backup".
		/// </summary>
		private void btnBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Refresh();
			if (objClientBrw == null) return;
			if (objClientBrw.grd_Client.Nodes.Count <= 0)
				return;

			try
			{
				int intClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
				int intPTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());

				if (intClientID == 0 && intPTaxYearID == 0)
				{
					return;
				}

				if (intPTaxYearID == 0)
				{
					return;
				}

				BriteRel.ClientID = intClientID;
				BriteRel.PTaxYearID = intPTaxYearID;
				BriteRel.TaxYear = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());

				if (lbl_Header.Text.StartsWith("Clients and Tax Returns") && objClientBrw != null)
				{
					objClientBrw.CheckOut("Backup");
					objClientBrw.strOption = "All";
				}
			}
			catch
			{
			}
		}



	}
}
