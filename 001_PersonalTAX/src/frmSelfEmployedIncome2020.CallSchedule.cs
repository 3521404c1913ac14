/*
 * Handles the trade money fields of the self-employed income form. It turns the net profit and net
 * loss boxes into one signed figure and recomputes the adjusted profit or loss schedule stored in
 * PTaxAdjustedProfitsSchedule. The result is shown split across the adjusted profit and adjusted
 * loss boxes. CallSchedule and the account import build the signed figure the same way: profit
 * first, otherwise loss negated, otherwise zero. The capital allowances button lays out its
 * panels, opens a schedule dialog, copies its totals back and saves. Small static helpers add
 * typed SqlCommand parameters, and several change handlers only set the shared boolChange flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient ;
namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmSelfEmployedIncome.
	/// </summary>
	public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Pushes the current net profit or loss into an existing adjusted profit schedule and
		/// copies the schedule's recalculated figure back onto this form. If no schedule row exists
		/// for the client, year and trade, the adjusted boxes are left as they are.
		/// </summary>
		private void CallSchedule()
		{
			boolChange = true;
			double dblNetProfitLoss;
			double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue); 
			// Profit wins over loss: profit 1,000 with loss 500 gives 1,000. Profit 0 with loss
			// 2,500 gives -2,500. A zero or negative profit with no loss gives 0.
			if (dblNetProfit > 0)
			{
				dblNetProfitLoss = dblNetProfit;
			}
			else if (dblNetLoss != 0)
			{
				dblNetProfitLoss = dblNetLoss * -1;
			}
			else
			{
				dblNetProfitLoss = 0;
			}
			if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID,intTradeNo) == true)
			{
				// The schedule form is created with the signed figure and trade number but is
				// never shown here; it is used only to run its SaveData and expose
				// dblAdjustedNetLoss.
				frmAdjustedNetProfitSchedule objfrm = new frmAdjustedNetProfitSchedule(dblNetProfitLoss,intTradeNo);
				
				objfrm.boolChange =true;
				objfrm.SaveData();
				// A negative result goes into the loss box as a positive number and the profit box
				// is zeroed, e.g. -900 shows 900 as loss and 0 as profit; zero or positive goes to
				// the profit box.
				if (SetDoubleValue(objfrm.dblAdjustedNetLoss) < 0)				
				{
					txt_adjustednetloss_cy.EditValue = -SetDoubleValue(objfrm.dblAdjustedNetLoss);
					txt_adjustednetprofit_cy.EditValue =0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(objfrm.dblAdjustedNetLoss);
					txt_adjustednetloss_cy.EditValue =0;
				}
				// The hidden form is disposed as soon as its figure has been read.
				objfrm.Dispose();
				objfrm = null;
			}
		}
		/// <summary>
		/// Profit and loss edits only set the flag; the adjusted figures are recomputed when
		/// CallSchedule runs, not on each keystroke.
		/// </summary>
		private void txt_profit_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void txt_loss_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Shows the capital allowances and loss panels, then runs the capital allowances schedule
		/// dialog for the current trade and copies its three totals into this form.
		/// </summary>
		private void btnCapitalAllowances_Click(object sender, System.EventArgs e)
		{
			count = SetValue(linkLabel3.Tag);
			pnl_TradeBrowse.Visible = false;
			pnl_Link.Visible = false;
			// PanelVisibleFalse runs before the three panels are turned on, so those three are the
			// ones left showing.
			PanelVisibleFalse();
			pnl_CapitalAllowances2007.Visible = true;
			// The panels are stacked downward from 18 with a 2-pixel gap each: if the capital
			// allowances panel is 200 high, the losses panel starts at 220. pnl_Body is then sized
			// to end 2 pixels below the last panel.
			pnl_CapitalAllowances2007.Top = 18;
			pnl_Losses.Visible = true;
			pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
			pnl_UnUsedLosses.Visible = true;
			pnl_UnUsedLosses.Top =pnl_Losses.Top + pnl_Losses.Height + 2;
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height  + 2;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
			frmPtaxCapitalAllowancesSchedule frmCapitalAllowances2007;
			frmCapitalAllowances2007 = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
			// Totals are copied only when the dialog closes with OK; any other result leaves the
			// three boxes unchanged.
			if (frmCapitalAllowances2007.ShowDialog() == DialogResult.OK)
			{
				// Each total is clamped at zero: a negative total is shown as 0, and zero or more
				// is copied as is.
				if  (frmCapitalAllowances2007.dblOtherTotal >= 0)
				{
					txt_other_cy.EditValue = frmCapitalAllowances2007.dblOtherTotal;
	
				}
				else
				{
					txt_other_cy.EditValue = 0;
				}
				if  (frmCapitalAllowances2007.dblPlantTotal >= 0)
				{
					txt_machinery_cy.EditValue = frmCapitalAllowances2007.dblPlantTotal;
				}
				else
				{
					txt_machinery_cy.EditValue = 0;
				}
				if  (frmCapitalAllowances2007.dblBuildingTotal >= 0)
				{
					txt_industrial_cy.EditValue = frmCapitalAllowances2007.dblBuildingTotal;
				}
				else
				{
					txt_industrial_cy.EditValue = 0;
				}
				
			}
			// The dialog is disposed after its totals are read, whatever result it returned.
			frmCapitalAllowances2007.Dispose();
			frmCapitalAllowances2007 = null;
			// SaveData runs even if the dialog was cancelled, so the form's current values are
			// saved either way.
			SaveData();
		}


		/// <summary>
		/// Recomputes the total loss whenever the current loss text changes. It reads four other
		/// loss boxes as text, so changes to those boxes alone do not refresh the total here.
		/// </summary>
		private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
			double dblCurrentLoss = 0;
			double dblUnusedLoss = 0;
			double dblTotalLoss = 0;
			double dblSpecRelief = 0;
			double dblOtherSpecRelief = 0;
			double dblCalculate = 0;
			dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
			dblUnusedLoss = SetDoubleValue(txt_addunused_cy.Text);
			dblSpecRelief = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
			dblOtherSpecRelief = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
			dblCalculate = SetDoubleValue(txt_currentRelevantLoss_cy.Text);
			// The current relevant loss replaces the current loss only when it is non-zero. With
			// current 1,000, relevant 0, unused 500 and specified relief 200, the total is 1,700;
			// with relevant 800 it becomes 1,500.
			if (dblCalculate == 0)
			{
				dblTotalLoss = dblCurrentLoss + dblUnusedLoss + dblSpecRelief + dblOtherSpecRelief;
			}
			else
			{
				dblTotalLoss = dblCalculate + dblUnusedLoss + dblSpecRelief + dblOtherSpecRelief;
			}
			// The format rounds to a whole number with thousands separators and still shows "0"
			// for zero.
			txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();
		}


		/// <summary>
		/// All three change events of this checkbox do the same thing, so any of them marks the
		/// form as changed.
		/// </summary>
		private void chk_employeeofanpost_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void chk_employeeofanpost_CheckStateChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void chk_employeeofanpost_CheckedChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Keeps the PRSI amount a whole, non-negative number by swallowing minus and decimal point
		/// keys.
		/// </summary>
		private void txt_amountofprsipaid_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar.ToString() == "-") || (e.KeyChar.ToString() == "."))
			{
				e.Handled = true;	
			}
			// Once the box already holds ten or more characters, the key press is suppressed,
			// capping the input at ten characters.
			if (txt_amountofprsipaid_cy.Text.ToCharArray().Length >9)
			{
				e.Handled = true;
				
			}
		}
		#region AdjustedProfit SchduleDatabase CallFunction
		/// <summary>
		/// Recomputes the adjusted profit or loss for one client, year and trade from the stored
		/// schedule row plus the three add-backs passed in, then writes the row back. Result = all
		/// add-backs - all deductions + net profit/loss; e.g. add-backs 1,500, deductions 400, net
		/// loss -2,000 gives -900. Any exception is passed on to the caller.
		/// </summary>
		public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp,double dblAddBackDonationEnt,double dblAddBackLightHeatPhone,int intTradeNo)
		{
			// The connection, command and reader are declared outside the try so the finally block
			// can release them.
			string strSql = "";
			SqlConnection objCon = null;
			SqlCommand objCmd = null;
			SqlDataReader objDR = null;
			double dblProfitLoss = 0;
			double dblAddTotal = 0;
			double dbl = 0;
			try
			{
				int iUpdate = 0;
				strSql = "";
				// The schedule row is keyed on client and tax year from BriteRel plus the trade
				// number passed in.
				strSql = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
				strSql = strSql + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
				objCon = new SqlConnection(BriteRel.ConnectionString.ToString());
				objCon.Open();
				objCmd = new SqlCommand(strSql, objCon);
				AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
				AddIntParameter(objCmd, "@TradeNo", intTradeNo);
				objDR = objCmd.ExecuteReader();
				// Only the first matching row is read; iUpdate records whether one existed, which
				// picks UPDATE or INSERT below.
				if (objDR.Read())
				{
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue1"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue2"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue3"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue4"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue5"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue6"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue7"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue8"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue9"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue10"].ToString());
					// The three add-backs passed in are added to the ten stored add-back values
					// and the stored depreciation add-back.
					dblAddTotal = dblAddTotal + dblAddBackMotorExp;
					dblAddTotal = dblAddTotal + dblAddBackDonationEnt;
					dblAddTotal = dblAddTotal + dblAddBackLightHeatPhone;
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackDepreciation"].ToString());
					
					// Deductions are the ten stored deduction values plus the three named
					// deduction columns; their sum is subtracted from the add-backs.
					dbl = dbl + SetDoubleValue(objDR["DeductionValue1"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue2"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue3"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue4"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue5"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue6"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue7"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue8"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue9"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue10"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionBDIValue1"].ToString());	
					dbl = dbl + SetDoubleValue(objDR["DeductionRIValue1"].ToString());	
					dbl = dbl + SetDoubleValue(objDR["DeductionPSFAValue1"].ToString());
					
					
					iUpdate = 1;
				}
				if (objDR != null)
				{
					objDR.Close();
				}
				// The reader and connection are closed before the write; the same command is
				// reused and its connection reopened further down.
				if (objCon !=null)
				{
					objCon.Close();
				}
				if (iUpdate > 0)
				{
					// The update writes only the three add-backs, the adjusted total and the net
					// figure; the stored add-back and deduction columns are left unchanged.
					strSql = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
					strSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
					dblProfitLoss = dblAddTotal -dbl + dblNetProfitLoss;
				}
				else
				{
					strSql = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
					strSql += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
					// With no row, both sums are still zero, so the total comes only from the
					// three add-backs. Example: motor 300, donation 200, light-heat-phone 100 and
					// net -1,000 give 600 - 0 - 1,000 = -400.
					dblAddTotal = dblAddTotal + dblAddBackMotorExp;
					dblAddTotal = dblAddTotal + dblAddBackDonationEnt;
					dblAddTotal = dblAddTotal + dblAddBackLightHeatPhone;
					dblProfitLoss = dblAddTotal -dbl + dblNetProfitLoss;
				}
				objCon.Open();
				objCmd.CommandText = strSql;
				// The read parameters are cleared first because the write adds parameters under
				// the same names again.
				objCmd.Parameters.Clear();
				AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
				AddDblParameter(objCmd,"@AddBackMotorExp", dblAddBackMotorExp);
				AddDblParameter(objCmd,"@AddBackDonationEnt", dblAddBackDonationEnt); 
				AddDblParameter(objCmd,"@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
				
			
				AddDblParameter(objCmd,"@AdjustedProfitLossTotal", dblProfitLoss);
				AddDblParameter(objCmd,"@NetProfitLoss", dblNetProfitLoss);
				AddIntParameter(objCmd, "@TradeNo", intTradeNo);
				
					
				objCmd.ExecuteNonQuery();
				
			}
			catch (Exception exp)
			{
				string str;
				str = exp.Message;
				throw;
			}
			finally
			{
				// The finally block disposes the command and closes the connection on success and
				// on error.
				if (objCmd != null)
				{
					objCmd.Dispose();
				}
				if (objCon !=null)
				{
					objCon.Close();
				}
			}
			// The value is returned unrounded; callers round it or split it by sign.
			return dblProfitLoss;
		}
		
		#endregion
		//Validation Integer Value
		private static int SetIntegerValue(object Val)
		{
			int SValue = 0;

			try
			{
				SValue = Convert.ToInt32(Val);
			}
			catch
			{}
			return SValue ;
		}
		/// <summary>
		/// Adds a VarChar parameter that is never DBNull: null, empty or all-blank input is stored
		/// as an empty string, and any other value is trimmed first.
		/// </summary>
		public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue = strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ?strValue : "";
			}
		}
		/// <summary>
		/// Each helper adds a new parameter, so a reused command must have its Parameters cleared
		/// before the same names are added again.
		/// </summary>
		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}
		/// <summary>
		/// SqlDbType.Float holds a double, so the value is passed with full precision.
		/// </summary>
		public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}
		/// <summary>
		/// A date whose year is 1, such as default(DateTime), is sent as DBNull instead of a real
		/// date.
		/// </summary>
		public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add( new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year>1 ? dtValue : System.Convert.DBNull;
		}

		private void txt_amountoflossrelief_cy_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}
		#region Accounts From VIZSoft
		/// <summary>
		/// Imports trade accounts from a chosen CSV or text file into the form's current-year
		/// boxes, then recomputes and saves the adjusted profit or loss for the trade.
		/// </summary>
		private void ExtractAccountsFromViz()
		{
			string strFile="";

			// Show the Open File Dialog box
			opViz.InitialDirectory = Application.StartupPath;
			opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
			opViz.Multiselect = false;
			// Cancelling the file dialog leaves the form unchanged.
			if (opViz.ShowDialog(this) == DialogResult.Cancel)
			{ 
				return;
			}
			strFile = opViz.FileName;
			if (strFile.Length <= 0)
			{
				RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
				return ;
			}
			System.Data.DataTable dtblAccouts;
			// loadCVS returning null is treated as an unreadable file, and the import stops before
			// any box is cleared.
			dtblAccouts=  loadCVS(strFile);
			if(dtblAccouts ==null)
			{
				RelateMessage.MsgInformation("Invalid Format");
				return ;
			}
			// Boxes are cleared before filling, so any field with no matching row in the file ends
			// up blank.
			ClearAccounts();
			// Each row must have Desc, Group and Balance columns. A row matches a box on the exact
			// Desc text or on the Group code compared in upper case. Rows that match nothing are
			// ignored, and if several rows match one box, the last one wins.
			foreach(System.Data.DataRow dRow in dtblAccouts.Rows)
			{
				if ((SetString(dRow["Desc"]) == "Sales / Receipts / Turnover") ||(SetString(dRow["Group"]).ToUpper() == "SALES"))
				{
					// Balances are shown rounded to whole numbers with thousands separators.
					txt_sales_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Receipts from Government Agencies (GMS, etc.)") || (SetString(dRow["Group"]).ToUpper() == "GOVNRECEIPTS"))
				{
					txt_govnreceipts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Other Income including tax exempt income") || (SetString(dRow["Group"]).ToUpper() == "OTHERINCOME"))
				{
					txt_otherincome_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Purchases") || (SetString(dRow["Group"]).ToUpper() == "PURCHASES"))
				{
					txt_purchases_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Gross Trading Profits") || (SetString(dRow["Group"]).ToUpper() == "TRADEPROFIT"))
				{
					txt_tradeprofit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Salaries / Wages, Staff costs") || (SetString(dRow["Group"]).ToUpper() == "STAFFCOSTS"))
				{
					txt_staffcosts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Sub-Contractors") || (SetString(dRow["Group"]).ToUpper() == "SUBCONTRACTORS"))
				{
					txt_subcontractors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Consultancy, Professional fees") || (SetString(dRow["Group"]).ToUpper() == "CONSPROFFEES"))
				{
					txt_consproffees_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Motor, Travel and Subsistence") || (SetString(dRow["Group"]).ToUpper() == "MOTORTRAVELSUBSIST"))
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Repairs / Renewals") || (SetString(dRow["Group"]).ToUpper() == "REPAIRSRENEWALS"))
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Depreciation, Goodwill / Capital write off") || (SetString(dRow["Group"]).ToUpper() == "DEPRECIATION"))
				{
					txt_depreciation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				// Some balances are split by sign: a positive balance fills the main box, while
				// zero or negative is negated into the matching "neg" box (e.g. -300 shows 300
				// there). Closing capital and net assets work the same way.
				if ((SetString(dRow["Desc"]) == "Provisions including bad debts") ||(SetString(dRow["Group"]).ToUpper()== "PROVISIONBADDEBTS"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_provisionbaddebts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_provisionbaddebtsneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
				}
				if ((SetString(dRow["Desc"]) == "Other Expenses (Total)") || (SetString(dRow["Group"]).ToUpper() == "EXPENSESOTHER"))
				{
					txt_expensesother_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Cash / Capital introduced") || (SetString(dRow["Group"]).ToUpper() == "CAPITALINTRODUCED"))
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Drawings (Net of Tax and Pension contributions)") || (SetString(dRow["Group"]).ToUpper() == "DRAWINGS"))
				{
					txt_drawings_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Closing Capital Balance") || (SetString(dRow["Group"]).ToUpper() == "CLOSINGBALANCE"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_closingbalance_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_closingbalanceneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}	
				}
				if ((SetString(dRow["Desc"]) == "Stock, Work in progress, Finished goods") || (SetString(dRow["Group"]).ToUpper() == "STOCK"))
				{
					txt_stock_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Debtors and Prepayments") || (SetString(dRow["Group"]).ToUpper() == "DEBTORS"))
				{
					txt_debtors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Cash/Bank (Debit)") || (SetString(dRow["Group"]).ToUpper() == "BANKDEBIT"))
				{
					txt_bankdebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Bank / Loans / Overdraft (Credit)") || (SetString(dRow["Group"]).ToUpper() == "BANKCREDIT"))
				{
					txt_bankcredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}//ClientAccBalanceDebit
				if ((SetString(dRow["Desc"]) == "Client Account Balances (Debit)") || (SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT"))
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}//ClientAccBalanceCredit
				if ((SetString(dRow["Desc"]) == "Client Account Balances (Credit)") || (SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT"))
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Creditors and Accruals") || (SetString(dRow["Group"]).ToUpper() == "CREDITORSACCRUALS"))
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Tax Creditors") || (SetString(dRow["Group"]).ToUpper() == "TAXCREDITORS"))
				{
					txt_taxcreditors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Net Assets") || (SetString(dRow["Group"]).ToUpper() == "ASSETS"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_assets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_assetsneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
				}
				if ((SetString(dRow["Desc"]) == "Net Profit per accounts") || (SetString(dRow["Group"]).ToUpper() == "PROFIT"))
				{
					txt_profit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Net loss per Accounts") || (SetString(dRow["Group"]).ToUpper() == "LOSS"))
				{
					txt_loss_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Motor Expenses") || (SetString(dRow["Group"]).ToUpper() == "MOTOREXPENSELESS250"))
				{
					txt_motorexpenseless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Donations (Political and charitable)/Entertainment") || (SetString(dRow["Group"]).ToUpper() == "DONATION"))
				{
					txt_donation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Light, Heat and Phone") || (SetString(dRow["Group"]).ToUpper() == "LIGHTHEATPHONELESS250"))
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				//gainssaleassets
				if ((SetString(dRow["Desc"]) == "Net gain on sale of fixed / chargeable assets") || (SetString(dRow["Group"]).ToUpper() == "GAINSSALEASSETS"))
				{
					// Gains on sale are always shown as a positive number, e.g. -450 and 450 both
					// show 450.
					if (SetDoubleValue(dRow["Balance"]) < 0 )
					{
						txt_gainssaleassets_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
					else
					{
						txt_gainssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					
					
				}
				//losssaleassets
				if ((SetString(dRow["Desc"]) == "Net loss on sale of fixed / chargeable assets") || (SetString(dRow["Group"]).ToUpper() == "LOSSSALEASSETS"))
				{
					txt_losssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				
			}//end of foreach
			// The signed net figure is rebuilt from the profit and loss boxes just filled, using
			// the same rule as CallSchedule.
			try
			{
				double dblNetProfitLoss;
				double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
				if (dblNetProfit > 0)
				{
					dblNetProfitLoss = dblNetProfit;
				}
				else if (dblNetLoss != 0)
				{
					dblNetProfitLoss = dblNetLoss * -1;
				}
				else
				{
					dblNetProfitLoss = 0;
				}
				// The three imported add-back boxes go to SaveDataSdjustedTotal, which writes the
				// schedule row and returns the adjusted figure.
				dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss,SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),SetDoubleValue(txt_lightheatphoneless250_cy.EditValue),intTradeNo);
				// The result is rounded and split by sign: -899.6 shows 900 as loss with profit 0.
				if (SetDoubleValue(dblNetProfitLoss) < 0)				
				{
					txt_adjustednetloss_cy.EditValue = -System.Math.Round(SetDoubleValue(dblNetProfitLoss));
					txt_adjustednetprofit_cy.EditValue =0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue = System.Math.Round(SetDoubleValue(dblNetProfitLoss));
					txt_adjustednetloss_cy.EditValue =0;
				}
			}
			catch (Exception exp)
			{
				// A failure in the recompute or save shows its message and ends the import without
				// the success message; the imported boxes keep their values.
				RelateMessage.MsgInformation(exp.Message);
				return;
				
			}
			RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
			
		}
	/// <summary>
	/// Blanks the current-year account boxes before an import. It also blanks boxes the import
	/// never fills, such as rent payable and the stock relief boxes, so those stay empty afterward.
	/// </summary>
	private void ClearAccounts()
	{
		txt_sales_cy.Text = "";
		txt_govnreceipts_cy.Text = "";
		txt_otherincome_cy.Text = "";
		txt_purchases_cy.Text = "";
		txt_tradeprofit_cy.Text = "";
		txt_staffcosts_cy.Text = "";
		txt_othersubcontractors_cy.Text = "";
		txt_rentpayable_cy.Text = "";
		txt_subcontractors_cy.Text = "";
		txt_expensesothernegative_cy.Text = "";
		txt_consproffees_cy.Text = "";
		txt_motortravelsubsist_cy.Text = "";
		txt_repairsrenewals_cy.Text = "";
		txt_depreciation_cy.Text = "";
		txt_provisionbaddebts_cy.Text = "";
		txt_provisionbaddebtsneg_cy.Text = "";
		txt_expensesother_cy.Text = "";
		txt_capitalintroduced_cy.Text = "";
		txt_drawings_cy.Text = "";
		txt_closingbalance_cy.Text = "";
		txt_closingbalanceneg_cy.Text = "";
		txt_stock_cy.Text = "";
		txt_debtors_cy.Text = "";
		txt_bankdebit_cy.Text = "";
		txt_bankcredit_cy.Text = "";
		txt_clientaccbalancedebit_cy.Text = "";
		txt_clientaccbalancecredit_cy.Text = "";
		txt_creditorsaccruals_cy.Text = "";
		txt_taxcreditors_cy.Text = "";
		txt_assets_cy.Text = "";
		txt_assetsneg_cy.Text = "";
		txt_profit_cy.Text = "";
		txt_loss_cy.Text = "";
		txt_motorexpenseless250_cy.Text = "";
		txt_donation_cy.Text = "";
		txt_lightheatphoneless250_cy.Text = "";
		txt_gainssaleassets_cy.Text = "";
		txt_losssaleassets_cy.Text = "";
		// Unchecks the profit adjustment checkbox, so an import always starts with it off.
		chk_norequiredajusttoprofit_cy.Checked =false;
		txt_deductionforincreasecarbontax_cy.Text = "";
		txt_otheraddbacks_cy.Text = "";
		txt_otherdeductions_cy.Text = "";
		txt_amtadjustnetprofit_cy.Text ="";  
		txt_amtadjustnetloss_cy.Text = "";
		txt_othersubcontractors_cy.Text ="";
		txt_rentpayable_cy.Text ="" ;
		txt_expensesothernegative_cy.Text ="";
		txt_additionalCosts_cy.Text ="";  
		txt_stockrelief666_cy.Text ="";  
		txt_stockrelief667B_cy.Text = "";  
		
	}

		#endregion
	}
}
