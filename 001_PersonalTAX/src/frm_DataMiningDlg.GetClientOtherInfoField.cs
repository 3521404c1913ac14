/*
 * Builds the field lists, joins and alias maps for the data-mining query builder, and handles its
 * grid and toolbar events. Each comma-separated field list is parsed into DataMinningQry, which
 * pairs source columns with aliases, and into arrFill, which pairs each alias with a category for
 * the field tree. When a field is picked in the builder grid, its DataMinningQry entry supplies
 * the column and data type; the entered value is then reformatted and the condition choices are
 * rebuilt. Nearly every edit or tab change ends by calling GenerateSQLStatement, and Run saves the
 * query, opens the result dialog, then reloads the run statistics.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
	public partial class frm_DataMiningDlg : frm_Master
	{
		/// <summary>
		/// Builds a SELECT over Staff with its two addresses and lookup descriptions; partner and
		/// manager come from two more self-joins on Staff under the aliases P and M.
		/// </summary>
		private string PopulateStaffSQL()
		{
			// Both shared strings are reset first, so a second call starts clean instead of
			// appending to the last query.
			strQryFields = "" ;
			strQryJoins = "" ;
			strQryFields = "S.Code as Code,S.Name as Name,S.Title,S.FirstName,S.MiddleName,S.LastName,";
			strQryFields += "S.Suffix,S.Gender,S.FormalSalutation,S.Informalsalutation,";
			strQryFields += "AD1.Addr11 as First_Address1,AD1.Addr12 as First_Address2,AD1.Addr13 as First_Address3,AD1.Addr14 as First_Address4,";
			strQryFields += "AD1.City1 as First_City,Ad1.County1 as First_County,AD1.PostCode1 as First_PostCode,";
			strQryFields += "AD1.Country1 as First_Country,";
			strQryFields += "AD2.Addr11 as Second_Address1,AD2.Addr12 as Second_Address2,AD2.Addr13 as Second_Address3,AD2.Addr14 as Second_Address4,";
			strQryFields += "AD2.City1 as Second_City,AD2.County1 as Second_County,AD2.PostCode1 as Second_PostCode,";
			strQryFields += "AD2.Country1 as Second_Country,";
			strQryFields += "S.Phone1,S.Phone2,S.Mobile1,S.Mobile2,S.Fax,S.Email1,S.Email2,S.Web,";
			strQryFields += "S.Other1,S.Other2,";
			strQryFields += "S.DateOfBirth, S.TakeOnDate, S.LeavingDate,MS.Description as MaritalStatus,";
			strQryFields += "S.SpouseName,S.StaffType,GD.Description as Grade, S.QualificationDesc as Qualification, ";
			strQryFields += "O.Description as Office,D.Description as Department,P.Name as Partner,M.Name as Manager,";
			strQryFields += "SS.Description as Status, S.CategoriesDesc as Category, ";
			strQryFields += "S.AccUnits as DailyAccountableUnits, S.Budgetch as ChargeableBudget, ";
			strQryFields += "S.BudgetNonch as NonChargeableBudget ";

			// SplitFieldName parses strQryFields, so it must run after the field list is complete;
			// the joins do not affect it.
			SplitFieldName();

			strQryJoins += " From Staff S ";
			strQryJoins += "Left Join Address AD1 on (AD1.Id = S.AddrId1) ";
			strQryJoins += "Left Join Address AD2 on (AD2.Id = S.AddrId2) ";
			strQryJoins += "Left Join Office O On O.Id=S.OfficeId ";
			strQryJoins += "Left Join Department D On D.Id=S.DeptId ";
			strQryJoins += "Left Join Staff P On P.Id=S.PartnerId ";
			strQryJoins += "Left Join Staff M On M.Id=S.ManagerId ";
			strQryJoins += "Left Join MaritalStatus MS On MS.Id=S.MaritalStatusId ";
			strQryJoins += "Left Join StaffGrade GD On GD.Id=S.GradeId ";
			strQryJoins += "Left Join StaffStatus SS On SS.Id=S.StatusId ";

			// The filter S.ID = 0 limits the result to a staff row with that ID.
			string strWhere = " WHERE S.ID = 0 " ;

			return ("Select " + strQryFields + strQryJoins + strWhere);
		}

		/// <summary>
		/// Returns one ", OTF.&lt;FieldName&gt; AS &lt;alias&gt;" fragment per client other-info
		/// definition, excluding Group, Tab Page and Table types, in SerialNo order. The leading
		/// comma lets the result be appended straight after an existing field list; with no rows it
		/// returns an empty string.
		/// </summary>
		private string GetClientOtherInfoField()
		{
			string strOHFlds = "" ;

			this.Connection = BriteRel.Conn;
				
			// The shared connection is closed before Open so that Open is not called on a
			// connection left open elsewhere.
			if (sqlConn.State != ConnectionState.Closed) 
			{
				sqlConn.Close();
			}

			System.Data.SqlClient.SqlDataReader reader = null;
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("SELECT FieldName, FieldDesc FROM ClientOtherInfoDef " + "WHERE FieldType Not IN ('Group', 'Tab Page', 'Table') ORDER BY SerialNo", sqlConn);
			try 
			{
				sqlConn.Open();
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					string strFieldDesc;
					string[] strFieldDescArr;
					strFieldDesc = reader["FieldDesc"].ToString().Trim();
					// Only one underscore is ever added: once the prefix is applied, none of the
					// later digit checks match, because the text now starts with "_". For example
					// "1st Contact" becomes "_1st Contact".
					if ((strFieldDesc.StartsWith("0"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("1"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("2"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("3"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("4"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("5"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("6"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("7"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("8"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("9"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					// Every listed character becomes an underscore. Adjacent separators give empty
					// pieces, so "Tax (Year)" splits into "Tax", "", "Year", "" and is rebuilt as
					// "Tax__Year_".
					char[] charSeparators = new char[]{' ', ',', '/', '\\', '?', '<', '>', '\"', '[', ']', '{', '}', '!', '@', '#', '$', '%', '^', '&', '*', '(', ')', '-', '=', '+', '|' };
					strFieldDescArr = strFieldDesc.Split(charSeparators);
					int i = 0;
					foreach (string strSpliteName in strFieldDescArr) 
					{
						if (i == 0) 
						{
							strFieldDesc = strSpliteName.ToString();
						}
						else 
						{
							strFieldDesc = strFieldDesc + "_" + strSpliteName.ToString();
						}
						i++;
					}

					// Apostrophes are not in the separator list, so they are replaced here to keep
					// the alias valid. The staff version does the same.
					strFieldDesc = strFieldDesc.Replace("\'", "_");
					// The alias is not bracketed, so the cleaned description is written directly
					// into the SQL text.
					strOHFlds = strOHFlds + ", OTF." + reader["FieldName"].ToString() + " AS " + strFieldDesc;
				}
				reader.Close();
				sqlConn.Close();
				command.Dispose();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				RelateMessage.ShowException("Fetching Client Other Info Data", ex.Message);
			}

			return strOHFlds;
		}

		/// <summary>
		/// Works the same way as GetClientOtherInfoField, but reads StaffOtherInfoDef and excludes
		/// only the Group and Tab Page types.
		/// </summary>
		private string GetStaffOtherInfoField()
		{
			string strOHFlds = "" ;

			this.Connection = BriteRel.Conn;
				
			if (sqlConn.State != ConnectionState.Closed) 
			{
				sqlConn.Close();
			}

			System.Data.SqlClient.SqlDataReader reader = null;
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("SELECT FieldName, FieldDesc FROM StaffOtherInfoDef " + "WHERE FieldType Not IN ('Group', 'Tab Page') ORDER BY SerialNo", sqlConn);
			try 
			{
				sqlConn.Open();
				reader = command.ExecuteReader();
				while (reader.Read()) 
				{
					string strFieldDesc;
					string[] strFieldDescArr;
					strFieldDesc = reader["FieldDesc"].ToString().Trim();
					if ((strFieldDesc.StartsWith("0"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("1"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("2"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("3"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("4"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("5"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("6"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("7"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("8"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					if ((strFieldDesc.StartsWith("9"))) 
					{
						strFieldDesc = "_" + strFieldDesc;
					}
					char[] charSeparators = new char[]{' ', ',', '/', '\\', '?', '<', '>', '\"', '[', ']', '{', '}', '!', '@', '#', '$', '%', '^', '&', '*', '(', ')', '-', '=', '+', '|' };
					strFieldDescArr = strFieldDesc.Split(charSeparators);
					int i = 0;
					foreach (string strSpliteName in strFieldDescArr) 
					{
						if (i == 0) 
						{
							strFieldDesc = strSpliteName.ToString();
						}
						else 
						{
							strFieldDesc = strFieldDesc + "_" + strSpliteName.ToString();
						}
						i++;
					}
					strFieldDesc = strFieldDesc.Replace("\'", "_");
					strOHFlds = strOHFlds + ", OTF." + reader["FieldName"].ToString() + " AS " + strFieldDesc;
				}
				reader.Close();
				sqlConn.Close();
				command.Dispose();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				RelateMessage.ShowException("Fetching Client Other Info Data", ex.Message);
			}

			return strOHFlds;
		}

		/// <summary>
		/// Parses strQryFields into DataMinningQry, then rebuilds arrFill from the category field
		/// lists and refreshes the lookup combo.
		/// </summary>
		private void SplitFieldName()
		{
			string[] strQryFldsArr = null ;
			strQryFldsArr = strQryFields.Split(',');
			DataMinningQry = null;

			// For sources other than Staff, two extra slots are allocated past the parsed fields;
			// this loop does not fill them.
			if (cmb_SourceInfo.Text != "Staff")
			{
				DataMinningQry = new StructQry[strQryFldsArr.Length + 2];
			}
			else 
			{
				DataMinningQry = new StructQry[strQryFldsArr.Length];
			}

			int intAsPos = 0 ;
			int intChrPos = 0 ;
			int i = 0 ;
			foreach (string strQryFldVal in strQryFldsArr)
			{	
				// The " AS " match ignores case. For "S.Code as Code", strOrgField becomes
				// "S.Code" and strNewField becomes "Code".
				intAsPos = strQryFldVal.ToString().ToUpper().IndexOf(" AS ");
				
				if (intAsPos > - 1)
				{							
					DataMinningQry[i].strOrgField = strQryFldVal.ToString().Substring(0,intAsPos).Trim() ;
					DataMinningQry[i].strNewField = strQryFldVal.ToString().Substring(intAsPos + 4).Trim() ;
				}
				else
				{
					// Without an alias, the text after the first dot is used as the name:
					// "S.Title" gives strNewField "Title" and strOrgField "S.Title". Text with no
					// dot is used as it is for both.
					intChrPos = strQryFldVal.ToString().ToUpper().IndexOf(".");

					if (intChrPos > - 1)
					{
						DataMinningQry[i].strNewField = strQryFldVal.ToString().Substring(intChrPos + 1).Trim() ;
					}
					else
					{
						DataMinningQry[i].strNewField = strQryFldVal.ToString().Trim() ;
					}

					DataMinningQry[i].strOrgField = strQryFldVal.ToString().Trim() ;
				}
				i ++ ;
			}

			// Every slot starts as "0","0". The combined entries from all
			// SplitFieldNameForTreeList calls must fit within intMAXFill rows, because the shared
			// index is not bounded.
			arrFill = new string[intMAXFill, 2] ;

			for (int k = 0; k < intMAXFill; k ++)
			{
				arrFill[k, 0] = "0" ;
				arrFill[k, 1] = "0" ;
			}

			intarrFill = 0 ;
			// The table name decides whether only the staff fields are listed or the ten category
			// lists are; the array sizing above uses the source combo text instead.
			if (strTableName == "Staff")
			{
				SplitFieldNameForTreeList(strQryFields, "General Details");
			}
			else
			{
				SplitFieldNameForTreeList(strGeneralCat, "General Details");
				SplitFieldNameForTreeList(strSelfEmpCat, "Self Employed");
				SplitFieldNameForTreeList(strIrishRentalCat, "Irish Rental Income");
				SplitFieldNameForTreeList(strPAYECat, "PAYE");
				SplitFieldNameForTreeList(strForeignCat, "Foreign Income");
				SplitFieldNameForTreeList(strIrishOtherCat, "Irish Other Income");
				SplitFieldNameForTreeList(strPersonalTaxCreditCat, "Personal Tax Credits");
                SplitFieldNameForTreeList(strPaymentCat, "Client Payment");
                SplitFieldNameForTreeList(strWorkFlowCat, "Client Task");
                SplitFieldNameForTreeList(strCalculationCat, "Calculation");
            }

            populateLookUpComboBox();
        }

		/// <summary>
		/// Appends one arrFill row per comma-separated entry, pairing the alias (or the name after
		/// the dot) with strCategory, starting at the shared intarrFill position.
		/// </summary>
		private void SplitFieldNameForTreeList(string strFieldString, string strCategory)
		{
			string[] strQryFldsArr = strFieldString.Split(',');

			int intAsPos = 0 ;
			int intChrPos = 0 ;

			foreach (string strQryFldVal in strQryFldsArr)
			{	
				intAsPos = strQryFldVal.ToString().ToUpper().IndexOf(" AS ");

				if (strQryFldVal.ToString().Trim() != "")
				{
					if (intAsPos > - 1)
					{							
						arrFill[intarrFill, 0] = strQryFldVal.ToString().Substring(intAsPos + 4).Trim();
						arrFill[intarrFill, 1] = strCategory;
					}
					else
					{
						intChrPos = strQryFldVal.ToString().ToUpper().IndexOf(".");

						if (intChrPos > - 1)
						{
							arrFill[intarrFill, 0] = strQryFldVal.ToString().Substring(intChrPos + 1).Trim();
							arrFill[intarrFill, 1] = strCategory;
						}
						else
						{
							arrFill[intarrFill, 0] = strQryFldVal.ToString().Trim();
							arrFill[intarrFill, 1] = strCategory;
						}
					}
				}

                // The index moves forward even for blank entries, so a blank entry leaves its
                // "0","0" placeholder row in arrFill.
                this.intarrFill++;
            }
		}

		/// <summary>
		/// Resets the builder grid's edit state and enables the toolbar buttons that apply to the
		/// new page, then regenerates the SQL.
		/// </summary>
		private void tbc_Query_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			grdVew_QryBuider.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

			// This is called before the page switches, so an open cell edit is closed or the
			// current row committed before the SQL is rebuilt.
			CancelEditingValue();

			// On the builder page, focus goes to the first row and first visible column, and an
			// editor opens so the user can type straight away.
			if (tbc_Query.SelectedTabPage == tbp_QueryBuilder)
			{
				rgrdcntrl_QryBuider.Focus();
				grdVew_QryBuider.FocusedRowHandle = 0;
				DevExpress.XtraGrid.Columns.GridColumn col = grdVew_QryBuider.GetVisibleColumn(0);
				grdVew_QryBuider.FocusedColumn = col;

				grdVew_QryBuider.ShowEditor();
			}
			else
			{
				tbn_Delete.Enabled = false;
			}

			if (tbc_Query.SelectedTabPage == tbp_QueryFields)
			{
				int i = 0;
				int j = 0;

				// The loop stops at the first top-level category that has child fields. j then
				// holds that child count, or the last node's count if none has children.
				for (i=0;i < grd_Fields.Nodes.Count;i ++)
				{
					j = grd_Fields.Nodes[i].Nodes.Count;

					if (j > 0)
					{
						break;
					}
				}

				// When no category has children the four buttons keep their earlier state; they
				// are only switched off when leaving this page.
				if (j > 0)
				{
					tbn_SelectAll.Enabled = true;
					tbn_UnSelectAll.Enabled = true;
					tbn_ExpandAll.Enabled = true;
					tbn_CollapseAll.Enabled = true;
				}
			}
			else
			{
				tbn_SelectAll.Enabled = false;
				tbn_UnSelectAll.Enabled = false;
				tbn_ExpandAll.Enabled = false;
				tbn_CollapseAll.Enabled = false;
			}

			GenerateSQLStatement();
		}

		/// <summary>
		/// With an editor open, HideEditor closes it and discards the uncommitted edit; otherwise
		/// UpdateCurrentRow validates and saves the focused row.
		/// </summary>
		public void CancelEditingValue()
		{
			if (grdVew_QryBuider.ActiveEditor != null)
			{
				grdVew_QryBuider.HideEditor();
			}
			else
			{
				grdVew_QryBuider.UpdateCurrentRow();
			}
		}

		private void tbn_Run_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Posting the tree editor first makes sure a checkbox still being edited is counted by
			// ValidateData and SaveData.
			if (grd_Fields.ActiveEditor != null)
			{
				grd_Fields.PostEditor();
			}

			if (!ValidateData())
			{
				return;
			}

			// The record must be saved before the view dialog opens, because that dialog is only
			// given intRecID.
			SaveData();

			frm_DataMiningViewDlg frmViewDlg = new frm_DataMiningViewDlg(intRecID);
			frmViewDlg.ShowDialog(this);
			frmViewDlg.Dispose();

			//last Run Date, Last Run By and Records Affected
			if (sqlConn.State != ConnectionState.Closed)    
			{
				sqlConn.Close();
			}
			// After the dialog closes, the run date, run-by staff code, option and record count
			// are read back for this record.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			System.Data.SqlClient.SqlDataReader reader=null;
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("SELECT LastRunDate,LastRunBy," + "RecordsAffected,OptionRun FROM " + "PTaxDataMining WHERE " + "ID  = @ID", sqlConn);

			command.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID",System.Data.SqlDbType.Int ));
			command.Parameters["@ID"].Value = intRecID;
			try 
			{
				sqlConn.Open();

				reader = command.ExecuteReader();
				// Each column is checked for DBNull before it is converted. OptionRun is not
				// checked, because ToString turns DBNull into an empty string.
				if(reader.Read())
				{
					if(!reader.IsDBNull(reader.GetOrdinal("LastRunDate"))) 
					{
						txt_LastRun.DateTime = Convert.ToDateTime(reader["LastRunDate"].ToString());
					}
					if(!reader.IsDBNull(reader.GetOrdinal("LastRunBy"))) 
					{
						txt_RunBy.Text = RelateFunctions.GetString("Staff", "Code", Convert.ToInt32(reader["LastRunBy"]));
					}
					txt_OptionRun.Text = reader["OptionRun"].ToString();
					if(!reader.IsDBNull(reader.GetOrdinal("RecordsAffected"))) 
					{
						txt_NumRec.Value = (System.Decimal) Convert.ToInt32(reader["RecordsAffected"].ToString());
					}
				}
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				RelateMessage.ShowException("Open Data Mining Record", ex.Message);
			}
			// Cleanup runs after the catch, so the reader and connection are closed whether or not
			// the query failed.
			if (reader != null)
			{
				reader.Close();
			}
			sqlConn.Close();
			command.Dispose();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void tbn_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			// The Enabled check makes the action do nothing while the fields page is not active.
			if (tbn_SelectAll.Enabled) 
			{

				int i = 0;
				int j = 0;

				// Only the second-level field nodes are ticked; the top-level category nodes are
				// left unchanged.
				for (i=0;i < grd_Fields.Nodes.Count;i ++)
				{
					for (j=0;j < grd_Fields.Nodes[i].Nodes.Count;j ++)
					{
						grd_Fields.Nodes[i].Nodes[j].SetValue(colApplicable, true);
					}
				}
			}
		}

		private void tbn_UnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			// Mirrors Select All: when enabled, it clears colApplicable on every second-level
			// field node.
			if (tbn_UnSelectAll.Enabled) 
			{

				int i = 0;
				int j = 0;

				for (i=0;i < grd_Fields.Nodes.Count;i ++)
				{
					for (j=0;j < grd_Fields.Nodes[i].Nodes.Count;j ++)
					{
						grd_Fields.Nodes[i].Nodes[j].SetValue(colApplicable, false);
					}
				}
			}
		}

		private void tbn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DeleteRow();
		}

		/// <summary>
		/// Deletes the focused data row after confirmation, then enables Delete unless focus has
		/// landed on the new-item row.
		/// </summary>
		private void DeleteRow()
		{
			RefreshGrid();

			if (grdVew_QryBuider.RowCount > 0)
			{			
				if (grdVew_QryBuider.FocusedRowHandle >= 0)
				{
					if (grdVew_QryBuider.IsNewItemRow(grdVew_QryBuider.FocusedRowHandle)) 
					{
						return;
					}

					if (RelateMessage.MsgDelete("Row")) 
					{

						// The row is removed by position, so this relies on the grid row handle
						// matching the row's index in dtbl.
						dtbl.Rows.RemoveAt(grdVew_QryBuider.FocusedRowHandle);

						// AcceptChanges marks every remaining row as unchanged, which also commits
						// any other edits still pending in dtbl.
						dtbl.AcceptChanges();
					}
				}
			}

			RefreshGrid();

			if (grdVew_QryBuider.IsNewItemRow(grdVew_QryBuider.FocusedRowHandle))
			{
				tbn_Delete.Enabled = false;
			}
			else
			{
				tbn_Delete.Enabled = true;
			}
		}

		/// <summary>
		/// Expects an editor to be open in the builder grid. It writes the calendar's selected date
		/// into that editor in csDateFormat and keeps it in dtDate.
		/// </summary>
		private void SelectDate()
		{
			DevExpress.XtraEditors.BaseEdit txt = grdVew_QryBuider.ActiveEditor;

			DateTime myDate;

			myDate = Calendar.SelectionStart;
			myDate = myDate.Date;
			txt.Text = myDate.ToString(csDateFormat);
			dtDate = Calendar.SelectionStart.Date;
			frmCalendar.Hide();
			// Focus is only restored while the form is visible, since focusing an editor on a
			// hidden form has no effect.
			if (this.Visible)
			{
				RelateFunctions.SetFocus(grdVew_QryBuider.ActiveEditor);
			}
		}		

		/// <summary>
		/// Keeps the builder row consistent when a cell changes: it defaults the condition, copies
		/// the field's column and type, normalises the value, rebuilds the condition list, then
		/// regenerates the SQL.
		/// </summary>
		private void grdVew_QryBuider_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (grdVew_QryBuider.IsNewItemRow(e.RowHandle))
			{
				tbn_Delete.Enabled = false;
			}
			else
			{
				tbn_Delete.Enabled = true;
			}

			// If the condition is cleared on a row that still has a field, it is set back to "Is
			// equal to".
			if (e.Column == grdcol_Condition)
			{
				if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Field).Trim() != "")
                {
                    if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).Trim() == "")
                        grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition, "Is equal to");                  
				}
			}

			if (e.Column == grdcol_Field)
			{
				strCmbVal = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Field);

				if (strCmbVal == null || strCmbVal.Trim() == "")
				{
					return;
				}

				string strDataType = "";
				if (strCmbVal != "")
				{
					// The index found in the combo's "Code" data source is used directly in
					// DataMinningQry, so both must list the fields in the same order.
					int idx = repcmb_Field1.Properties.GetDataSourceRowIndex("Code", strCmbVal);
					boolChange = true;
					strDataType = DataMinningQry[idx].strDataType.Trim().ToUpper();
					string strOrgField = DataMinningQry[idx].strOrgField.Trim();
					grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_OrgField, strOrgField);
					grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType, strDataType);
					string strValue = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Value).Trim();
				
					System.Globalization.NumberFormatInfo numInfo = new System.Globalization.NumberFormatInfo();

					// An INT value must parse as a whole number. "1234" stays "1234", while "12.5"
					// or text fails Convert.ToInt32 and becomes "0". The "n" format with no
					// decimals and no grouping adds no separators.
					if (strDataType == "INT") 
					{
						long lngNumber = 0;

						try 
						{
							lngNumber = Convert.ToInt32(strValue);
						}
						catch
						{
							lngNumber = 0;
						}

						numInfo.NumberDecimalSeparator = ".";
						numInfo.NumberDecimalDigits = 0;
                        numInfo.NumberGroupSeparator = "";
						strValue = lngNumber.ToString("n", numInfo);
						grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Value, strValue);
					}
					else if (strDataType == "DECIMAL") 
					{
						double dblNumber = 0;
						try 
						{
							dblNumber = Convert.ToDouble(strValue);
						}
						catch
						{
							dblNumber = 0;
						}

						// The "c" format with an empty symbol, two decimals, no grouping and
						// negative pattern 1 gives plain numbers: "1234.5" becomes "1234.50" and
						// "-3" becomes "-3.00". Text that cannot be parsed becomes "0.00".
						numInfo.CurrencyDecimalSeparator = ".";
						numInfo.CurrencyDecimalDigits = 2;
                        numInfo.CurrencySymbol = "";
						numInfo.CurrencyGroupSeparator = "";
						numInfo.CurrencyNegativePattern = 1;
						strValue = dblNumber.ToString("c", numInfo);
						grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Value, strValue);
					}
					else if (strDataType == "DATETIME") 
					{
						// A date is rewritten in the current culture's short date pattern, and
						// text that cannot be parsed becomes empty. List conditions are cleared
						// for dates, because the list rebuild below never offers them for
						// DATETIME.
						string strShortDate = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
						
						try 
						{
							strValue = Convert.ToDateTime(strValue).ToString(strShortDate);
						}
						catch 
						{
							strValue = "";
						}

                        if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim() == "In The List")
                        {
                            grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition, "");
                        }
						else if(grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim()=="Not In The List")
						{
							grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition, "");
						}
						
						grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Value, strValue);
					}

					string strCondition = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim();

					// For NTEXT, the six comparison and two list conditions are removed. If the
					// row already used one of them, it switches to "Containing".
					if (strDataType == "NTEXT") 
					{
						if (strDataType.Trim() != "")
						{
							// Finding "Is equal to" is taken to mean all six comparison items are
							// present, since each of the other five is removed by index without
							// its own check.
							if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") >= 0)
							{
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is equal to"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is not equal to"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than equal to"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than"));
                                repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than equal to"));

                            }

							if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
							{
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
							}

							if (strCondition == "Is equal to" || strCondition == "Is not equal to" || strCondition == "Is less than" || strCondition == "Is less than equal to"||strCondition == "In The List"||strCondition == "Not In The List"||strCondition == "Is greater than" || strCondition == "Is greater than equal to")
							{
								grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition, "Containing");
							}
						}
					}
					else if (strDataType != "NTEXT")
					{
						// An empty data type leaves the condition list as it is. For any other
						// type, the list is rebuilt so that the six comparisons come first, then
						// Containing and Not Containing.
						if (strDataType.Trim() != "")
						{
							// Containing and its negation are removed here and added back below,
							// so they always sit after the comparison items.
							if (repcmb_Condition.Properties.Items.IndexOf("Containing") >= 0)
							{
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Containing"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not Containing"));
							}

							if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
							{
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
								repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
							}

							if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") < 0)
							{
                                repcmb_Condition.Properties.Items.Add("Is equal to");
                                repcmb_Condition.Properties.Items.Add("Is not equal to");
                                repcmb_Condition.Properties.Items.Add("Is less than");
                                repcmb_Condition.Properties.Items.Add("Is less than equal to");
                                repcmb_Condition.Properties.Items.Add("Is greater than");
                                repcmb_Condition.Properties.Items.Add("Is greater than equal to");
                                
                            }

                            repcmb_Condition.Properties.Items.Add("Containing");
							repcmb_Condition.Properties.Items.Add("Not Containing");

							// List conditions are offered only for types other than DATETIME,
							// DECIMAL and INT.
							if (strDataType != "DATETIME" && strDataType != "DECIMAL" && strDataType != "INT")
							{
								if (repcmb_Condition.Properties.Items.IndexOf("In The List") < 0)
								{
									repcmb_Condition.Properties.Items.Add("In The List");
									repcmb_Condition.Properties.Items.Add("Not In The List");
								}
							}

							// If the type offers no list conditions, a row left on "In The List"
							// or "Not In The List" is cleared. For example, switching to an INT
							// field with "In The List" selected empties the condition.
							if (repcmb_Condition.Properties.Items.IndexOf("In The List") < 0)
							{
								if (strCondition == "In The List" || strCondition == "Not In The List")
								{
									grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition, "");
								}
							}
						}
					}
				}
			}

			GenerateSQLStatement();
		}
	}
}
