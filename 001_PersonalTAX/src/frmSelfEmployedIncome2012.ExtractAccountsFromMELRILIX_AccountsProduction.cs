/*
 * Imports one set of year accounts from a text or CSV file into the current-year fields of the
 * self-employed income form. The user picks a file, and loadMELRILIX_AccountsProduction turns each
 * "label = balance, disallowed" line into a row with normalised text.
 * ExtractAccountsFromMELRILIX_AccountsProduction then matches each row's label against fixed
 * captions and writes the numbers into the matching editors. Some figures are held in locals until
 * every row is read, then split into profit/loss or positive/negative fields. Those fields, with
 * three disallowed amounts, feed SaveDataSdjustedTotal, whose result becomes the adjusted net
 * profit or loss.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012 : frm_Master
    {

		/// <summary>
		/// Shows the file dialog, loads the file, clears the accounts and fills the form's
		/// current-year fields. It ends with a message naming the file, unless the dialog is
		/// cancelled or the file is rejected.
		/// </summary>
		private void ExtractAccountsFromMELRILIX_AccountsProduction()
		{
			
			string strFile = "";
			
			// The dialog opens in the application's startup folder, offers only .txt and .csv
			// filters and allows one file.
			opViz.InitialDirectory =System.Windows.Forms.Application.StartupPath ;
			opViz.Filter = "Text files|*.txt|CSV Format|*.csv" ;
			opViz.Multiselect = false ;
			if(opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
			{
				return ;
			}
			strFile = opViz.FileName ;
			// Guards against a dialog that returns OK without a file name.
			if(strFile.Length <= 0)
			{
				RelateMessage.MsgInformation ("Select the CSV/TXT File To Extract the Accounts.");
				return ;
			}

			// Null here means the file could not be read or a value in the two number columns was
			// not a decimal.
			System.Data.DataTable dtbl_file = loadMELRILIX_AccountsProduction (strFile) ;
			if(dtbl_file == null)
			{
				RelateMessage.MsgInformation ("Invalid Format");
				return  ;
			}

			ClearAccounts();
			// These figures are kept until the loop ends, so each stays 0 when its caption never
			// appears in the file.
			double dbl_gt = 0, dbl_exp = 0, dbl_bank = 0;
			double dbl_netassets = 0, dbl_netprofit = 0, dbl_netloss = 0;
			double dbl_gain = 0,dbl_loss =0; 
			// Rows whose label matches no caption are skipped. If a caption appears twice, the
			// later row overwrites the earlier value.
			foreach (System.Data.DataRow dr_file in dtbl_file.Rows )
			{
				// Each caption is normalised the way the loader normalises labels: spaces are
				// removed, commas become "/" and the text is lowercased. For example, "Sales /
				// Receipts / Turnover" becomes "sales/receipts/turnover".
				if( SetString(dr_file ["Desc"])== "Sales / Receipts / Turnover".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_sales_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace (" ","").Replace (",","/").ToLower ()  || 
					SetString(dr_file ["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_govnreceipts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Other Income including tax exempt income".Replace (" ","").Replace (",","/").ToLower ()  )
				{
					txt_otherincome_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Purchases".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_purchases_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Gross Trading Profits".Replace (" ","").Replace (",","/").Replace (",","/").ToLower () )
				{
					dbl_gt = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Salaries / Wages, Staff Costs".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_staffcosts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Sub-Contractors".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_subcontractors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Consultancy, Professional Fees".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_consproffees_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Motor, Travel and Subsistence".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Repairs / Renewals".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_depreciation_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Provisions including bad debts".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Provisions including bad bebts".Replace (" ","").Replace (",","/").ToLower () )
				{
					// A positive balance goes to the provisions field. Zero or a negative balance
					// goes to the negative field as its absolute value, so -300 shows "300" there.
					if( SetDoubleValue (dr_file ["Balance"]) > 0)
					{
					txt_provisionbaddebts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
					}
					else
					{
						txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue (dr_file ["Balance"])).ToString ("#,###,###,##0");
					}
				}
				else if( SetString(dr_file ["Desc"]) == "Other Expenses (Total)".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_exp = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Cash/Capital Introduced".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_drawings_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Closing Capital Balance".Replace (" ","").Replace (",","/").ToLower () )
				{
					// Same sign split as the provisions: above zero goes to the closing balance,
					// otherwise the negated amount goes to the negative field.
					if( SetDoubleValue (dr_file ["Balance"])  > 0)
					{
					txt_closingbalance_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
					else
					{
						txt_closingbalanceneg_cy.Text = (-SetDoubleValue (dr_file ["Balance"])).ToString ("#,###,###,##0");
					}
				}
				else if( SetString(dr_file ["Desc"]) == "Stock, Work in progress, Finished goods".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_stock_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Debtors and Prepayments".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_debtors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Cash/Bank (Debit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_bank = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_bankcredit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Client Account Balances (Debit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Client Account Balances (Credit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Creditors and Accruals".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Tax Creditors".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_taxcreditors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Net Assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netassets = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net Profit per Accounts".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netprofit = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net Loss per Accounts".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netloss = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Motor Expenses".Replace (" ","").Replace (",","/").ToLower () )
				{
					// These three items read the DisAllowed column, the last value on the line,
					// instead of Balance.
					txt_motorexpenseless250_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_donation_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Light, Heat and Phone".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					// The gain and loss on assets are also taken from DisAllowed and are resolved
					// after the loop.
					dbl_gain = SetDoubleValue (dr_file ["DisAllowed"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_loss = SetDoubleValue (dr_file ["DisAllowed"]);
				}
			}

			// Any exception raised while writing the totals or computing the adjusted result is
			// caught and ignored, so the import message below still appears.
			try
			{
				txt_tradeprofit_cy.Text = dbl_gt.ToString ("#,###,###,##0");
				txt_expensesother_cy.Text = dbl_exp.ToString ("#,###,###,##0");
				txt_bankdebit_cy.Text = dbl_bank.ToString ("#,###,###,##0");
				// Net assets of 5000 fill the assets field. Zero or -5000 fills the negative field
				// with "0" or "5,000".
				if(dbl_netassets > 0)
				{
					txt_assets_cy.Text = dbl_netassets.ToString ("#,###,###,##0");
				}
				else
				{
					txt_assetsneg_cy.Text = SetDoubleValue (dbl_netassets * -1).ToString ("#,###,###,##0");
				}
				// A nonzero net profit decides alone: 1200 goes to profit and -800 goes to loss as
				// "800". Only when it is zero is the net loss row used, and its absolute value
				// always goes to the loss field.
				if(dbl_netprofit != 0)
				{
					if(dbl_netprofit >= 0)
					{
						txt_profit_cy.Text = dbl_netprofit.ToString ("#,###,###,##0");
					}
					else
					{
						txt_loss_cy.Text = SetDoubleValue (dbl_netprofit * -1).ToString ("#,###,###,##0");
					}
				}
				else
				{
					if(dbl_netloss >= 0)
					{
						txt_loss_cy.Text = dbl_netloss.ToString ("#,###,###,##0");
					}
					else
					{
						txt_loss_cy.Text = SetDoubleValue (dbl_netloss * -1).ToString ("#,###,###,##0");
					}
				}
				// The gain on sale of assets follows the same rule: a nonzero gain wins and a
				// negative gain goes to the loss field as a positive amount. Otherwise the
				// absolute loss value is used.
				if(dbl_gain != 0)
				{
					if(dbl_gain >= 0)
					{
						txt_gainssaleassets_cy.Text = dbl_gain.ToString ("#,###,###,##0");
					}
					else
					{
						txt_losssaleassets_cy.Text = SetDoubleValue (dbl_gain * -1).ToString ("#,###,###,##0");
					}
				}
				else
				{
					if(dbl_loss >= 0)
					{
						txt_losssaleassets_cy.Text = dbl_loss.ToString ("#,###,###,##0");
					}
					else
					{
						txt_losssaleassets_cy.Text = SetDoubleValue (dbl_loss * -1).ToString ("#,###,###,##0");
					}
				}
				// Reads back the editors just filled to get one signed figure: profit when above
				// zero, else the loss made negative, else 0.
				double dbl_result = 0;
				if(SetDoubleValue (txt_profit_cy.EditValue) >0)
				{
					dbl_result = SetDoubleValue (txt_profit_cy.EditValue);
				}
				else if(SetDoubleValue (txt_loss_cy.EditValue) != 0)
				{
					dbl_result = SetDoubleValue (txt_loss_cy.EditValue) * -1;
				}
				else
				{
					dbl_result = 0;
				}

				// The signed figure, the three disallowed amounts and intTradeNo are passed to
				// SaveDataSdjustedTotal, and its return value replaces dbl_result.
				dbl_result = SaveDataSdjustedTotal (dbl_result, SetDoubleValue (txt_motorexpenseless250_cy.EditValue), 
					SetDoubleValue (txt_donation_cy.EditValue), SetDoubleValue (txt_lightheatphoneless250_cy.EditValue),intTradeNo);
				// A negative result is shown as a positive adjusted loss and the profit is set to
				// 0, or the other way round. Math.Round rounds halves to the even number, so 2.5
				// becomes 2.
				if(SetDoubleValue (dbl_result)<0)
				{
					txt_adjustednetloss_cy.EditValue =  -Math.Round(SetDoubleValue (dbl_result));
					txt_adjustednetprofit_cy.EditValue =0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue =  Math.Round(SetDoubleValue (dbl_result));
					txt_adjustednetloss_cy.EditValue =0;
				}
			}
			catch{}

			RelateMessage.MsgInformation ("Accounts Imported From : " + strFile);
		}


		/// <summary>
		/// Builds a table of three string columns from the file, one row per usable line. It
		/// returns null when the file cannot be read, when either number fails to parse, or when a
		/// line yields more than three values, because the fourth column index then raises an
		/// exception.
		/// </summary>
		private System.Data.DataTable loadMELRILIX_AccountsProduction (string strFile)
		{
			System.Data.DataTable dtbl_cnsldFile = new System.Data.DataTable ();
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ("DisAllowed", System.Type.GetType ("System.String")));
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ( "Balance", System.Type.GetType ("System.String")));
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ("Desc", System.Type.GetType ("System.String")));
	
			System.Data.DataRow drow_cnsldFile = null;
	
			// A file that cannot be opened or read, or a line with too many values, ends here and
			// null is returned, which the caller reports as an invalid format.
			try
			{
				string strTemp ="";
				string [] arrString = new string[3] ;
				using (System.IO.StreamReader reader  = new System.IO.StreamReader (strFile))
				{
				int intCol = 0;
			while(!reader.EndOfStream)
			{
				strTemp= reader.ReadLine () ;
				if(strTemp.Trim().Length <=0) continue;

				// Lines without "=" are skipped, and any text after a second "=" is dropped.
				arrString = strTemp.Split('=');
				if(arrString.Length < 2) continue;
				
				// Commas in the label become "/" so that the later split on "," only breaks up the
				// values. The main method normalises its captions the same way, which lets the two
				// sides match.
				arrString[0] = arrString[0].Replace (",","/");
				strTemp = arrString[0] + "," + arrString[1];
				if(strTemp.Trim().Length <=0)
					continue ;

				// For "Motor, Travel = 900, 100" this gives "Motor/ Travel ", " 900" and " 100". A
				// line with only one value after "=" has fewer than three parts and is skipped.
				arrString = strTemp.Split(',');
				if(arrString.Length < 3)
					continue;

				intCol = 0;
				drow_cnsldFile = dtbl_cnsldFile.NewRow () ;
				// The parts are walked from the end, so the last value fills DisAllowed (column
				// 0), the one before it fills Balance (column 1) and the label fills Desc (column
				// 2).
				for(int i = arrString.Length-1;i>=0;i--)
				{
					// Only the two number columns are checked. A value that Convert.ToDecimal
					// rejects aborts the whole load with null instead of skipping the line.
					if(intCol <= 1)
					{
						try
						{
							System.Convert.ToDecimal (arrString[i]);
						}
						catch
						{
							return null ;
						}
					}
					// Spaces are removed and the text is lowercased, so "Motor/ Travel " is stored
					// as "motor/travel".
					drow_cnsldFile[intCol] = arrString[i].Replace (" ","").ToLower ();
					intCol ++;
				}
		
					dtbl_cnsldFile.Rows.Add (drow_cnsldFile);
		
			} //end body of loop
				}
			}
			catch(System.Exception)
			{
				return null ;
			}
			return dtbl_cnsldFile ;
		}

        /// <summary>
        /// Disposes the form's designer components when called from Dispose(), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
