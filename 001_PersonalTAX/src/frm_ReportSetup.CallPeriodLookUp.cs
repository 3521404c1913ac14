/*
 * Builds and reads the option controls of a report setup form, which sit inside pnl_ReportDetails
 * and are paired by the text in each control's Tag. A caption label and its date editor share one
 * Tag, and a combo's checkbox carries the combo's numeric Tag plus one. Lookups scan the panel by
 * runtime type name (LABEL, RELATEDATEEDIT, RELATECOMBOBOX, RELATELABEL, CHECKBOX) and by caption
 * text, while other helpers read the ReportStruct option records and the arAccessRepName list of
 * report names. Event handlers raise the boolChanged and boolDataChanged flags, which the closing
 * handler later checks. The pane-switch handlers save the current pane, clear the panel, zero
 * arTags and build the other pane; EnableDatesPeriods then uses arTags to find the controls to
 * toggle.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frm_ReportSetup.
	/// </summary>
	public partial class frm_ReportSetup : Personal_TAX.frm_Master
	{
        #region Methods (26) 


		/// <summary>
		/// Finds the label whose Tag matches the clicked button's Tag. For "Date From" or "Date To"
		/// it also finds the opposite date's editor through GetDateTagNo. It then finds the date
		/// editor that shares the button's Tag and passes it to CallPeriodDate together with that
		/// partner and the caption. Balance captions are passed with no partner.
		/// </summary>
		void CallPeriodLookUp(object sender )
		{
			System.Windows.Forms.Label lbl_Valid = null;
			// The sender must be a Button, since the result of the as-cast is dereferenced at
			// once.
			object objInst = (sender as Button).Tag;
			string strOther = "";
			DevExpress.XtraEditors.DateEdit cmb_Valid = null;
			DevExpress.XtraEditors.DateEdit cmb_OtherValid = null;
			bool boolFind = false;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL") 
				{
					// Every LABEL in the panel needs a non-null Tag here, because ToString is
					// called on it before the comparison.
					if(pnl_ReportDetails.Controls[i].Tag.ToString().Trim()==objInst.ToString().Trim())
					{
						lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
						boolFind = true;
						break;
					}
				}
				if(boolFind)
					break;
			}
			// Nothing further is done when no label carries the button's Tag.
			if (lbl_Valid == null)
				return;
			// For any caption other than the two date captions, strOther stays "". The partner
			// searches below then match only controls whose trimmed Tag is empty.
			if(lbl_Valid.Text == "Date To") 
				strOther = GetDateTagNo("Date From");
			if(lbl_Valid.Text == "Date From")
				strOther = GetDateTagNo("Date To");
			boolFind = false;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL") 
				{
					if(pnl_ReportDetails.Controls[i].Tag.ToString().Trim()==strOther)
					{
						System.Windows.Forms.Control getObject = pnl_ReportDetails.Controls[i];
						boolFind =	true;
						break;
					}
				}
				if(boolFind)
					break;
			}
			boolFind = false;
			// Looks for the partner date editor by the opposite caption's tag; cmb_OtherValid
			// stays null when none is found.
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATEDATEEDIT") 
				{
					if(pnl_ReportDetails.Controls[i].Tag.ToString().Trim()==strOther)
					{
						cmb_OtherValid = pnl_ReportDetails.Controls[i] as DevExpress.XtraEditors.DateEdit;
						boolFind = true;
						break;
					}
				}
				if(boolFind)
					break;
			}
			boolFind = false;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATEDATEEDIT") 
				{
					if(pnl_ReportDetails.Controls[i].Tag.ToString().Trim()==objInst.ToString().Trim())
					{
						cmb_Valid = pnl_ReportDetails.Controls[i] as DevExpress.XtraEditors.DateEdit;
						// The date pair is matched case-sensitively, the two balance captions are
						// compared in upper case, and "As on" must match exactly.
						if(lbl_Valid.Text == "Date From" || lbl_Valid.Text == "Date To")
							CallPeriodDate(cmb_Valid,cmb_OtherValid,lbl_Valid.Text);
						else if(lbl_Valid.Text.ToUpper() == "BALANCES AS AT" || lbl_Valid.Text.ToUpper() == "BALANCE AS AT" || lbl_Valid.Text == "As on")
							CallPeriodDate(cmb_Valid,null,lbl_Valid.Text);
						boolFind = true;
						break;
					}
				}
				if(boolFind)
					break;
			}
		}

		void CallPeriodDate(DevExpress.XtraEditors.DateEdit cmb_Valid, DevExpress.XtraEditors.DateEdit cmb_OtherValid, string strValid)
		{
		}

		/// <summary>
		/// Returns the value of the date editor paired with the label captioned strDate, but only
		/// for "Date From" and "Date To". Any other caption, or no match, returns 1 Jan year 1 at
		/// midnight, which IsBlankDate reports as blank.
		/// </summary>
		private System.DateTime DateChecking(string strDate)
		{
			DevExpress.XtraEditors.DateEdit cmb_Valid = null;
			System.Windows.Forms.Label lbl_Valid = null;
			System.DateTime dteValid = new System.DateTime(1,1,1);
			bool boolFind = false;
			string strTag = "";
			// Takes the first label whose Text equals strDate exactly; strTag stays "" when none
			// does.
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL") 
				{
					lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
					if(strDate == lbl_Valid.Text)
					{
						strTag = lbl_Valid.Tag.ToString();
						boolFind = true;
					}
				}
				if(boolFind)
					break;
			}
			boolFind = false;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATEDATEEDIT") 
				{
					if (pnl_ReportDetails.Controls[i].Tag.ToString().Trim()==strTag.Trim())
					{
						cmb_Valid = pnl_ReportDetails.Controls[i] as DevExpress.XtraEditors.DateEdit;
						if(strDate == "Date From" || strDate == "Date To")
						{
							dteValid = cmb_Valid.DateTime;
							boolFind = true;
							break;
						}
					}
					if(boolFind)
						return dteValid;
				}
			}
			return dteValid;
		}

		
		/// <summary>
		/// Returns the first entry of arAccessRepName that contains strReportName at an index above
		/// zero, so a match at the very start is not counted. For example, "Sales - Client
		/// Balances" matches "Client Balances" at index 8. When nothing matches, the last entry
		/// scanned is returned, or "" when the list is empty.
		/// </summary>
		private string GetFullReportName(string strReportName)
		{
			string strRepName = "";
			for(int i=0;i<arAccessRepName.Count;i++)
			{
				strRepName = arAccessRepName[i].ToString();
				if(strRepName.IndexOf(strReportName)>0)
				{
					break;
				}
			}
			return strRepName;
		}

		/// <summary>
		/// Uses the same search as the one-argument overload, then keeps the text before the first
		/// '-' and appends "- " and the derived name. For example, "Sales - Client Balances" with
		/// "My Copy" becomes "Sales " + "- My Copy", giving "Sales - My Copy".
		/// </summary>
		private string GetFullReportName(string strReportName, string strDerivedRepName)
		{
			string strRepName = "";
			for(int i=0;i<arAccessRepName.Count;i++)
			{
				strRepName = arAccessRepName[i].ToString();
				if(strRepName.IndexOf(strReportName)>0)
				{
					strRepName = strRepName.Split(new char[] {'-'})[0] + "- " + strDerivedRepName;
					break;
				}
			}
			return strRepName;
		}

		/// <summary>
		/// Finds the entry whose text between the first and second '-' equals strReportName after
		/// trimming, and returns the trimmed text before the first '-'. For example, "Sales -
		/// Client Balances" yields "Sales", while "A - B-C" is compared as "B". Entries with no
		/// dash, or with a dash only at index 0, are skipped. With no match, the last entry is
		/// returned untrimmed.
		/// </summary>
		private string GetParentReportName(string strReportName)
		{
			string strRepName = "";
			string[] strTemp;
			for(int i=0;i<arAccessRepName.Count;i++)
			{
				strRepName = arAccessRepName[i].ToString();
				strTemp = strRepName.Split(new char[] {'-'});
				if(strRepName.IndexOf("-")>0)
				{
					try
					{
						if(strTemp[1].ToString().Trim() == strReportName)
						{
							strRepName = strTemp[0].ToString().Trim();
							return strRepName;
						}
					}
					catch{}
				}
			}
			return strRepName;
		}

		/// <summary>
		/// Without boolAccessReport the form closes with no prompt. Otherwise, unsaved changes
		/// bring up a save prompt. On Yes, the close is cancelled if the name or layout is blank,
		/// if the name is a duplicate, or if the layout's file name equals the report source in any
		/// case. Only after those checks does btn_Ok_Click run.
		/// </summary>
		private void frm_ReportSetup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!boolAccessReport) 
			{
				this.Close();
				return;
			}
			boolPreview = false;
			System.Windows.Forms.DialogResult dlgResult = System.Windows.Forms.DialogResult.None;
			// No is the default, so a form with no changes falls through to Close.
			dlgResult = System.Windows.Forms.DialogResult.No;
			if(boolDataChanged)
			{
				dlgResult = RelateMessage.MsgSaveChanges();
				if(dlgResult == System.Windows.Forms.DialogResult.Yes)
				{
					if(cmb_ReportName.Text.Trim()=="" || cmb_ReportLayout.Text.Trim()=="")
					{
						RelateMessage.MsgInformation("Please enter Name and Layout of the Report");
						cmb_ReportName.Focus();
						e.Cancel = true;
						return ;
					}
					if(isDuplicateReportNameExist())
					{
						e.Cancel = true;
						return ;
					}
					if(GetFileName(cmb_ReportLayout.Text).ToUpper()==cmb_ReportSource.Text.ToUpper())
					{
						RelateMessage.MsgInformation("Invalid Report Layout File Name");
						e.Cancel = true;
						return ;
					}
					this.btn_Ok_Click(sender, e);
				}
			}
			// Close is called only for Yes or No; any other answer from the prompt skips this
			// call.
			if(dlgResult == System.Windows.Forms.DialogResult.Yes || dlgResult == System.Windows.Forms.DialogResult.No)
				this.Close();
		}

		/// <summary>
		/// Keeps the checkbox whose Tag is this combo's Tag plus one in step with the combo. For
		/// example, a combo tagged "12" drives the checkbox tagged "13". The box is cleared for
		/// empty text or "(None)" in any case, and checked otherwise. An empty Tag exits early, and
		/// a non-numeric Tag makes Convert.ToInt32 throw.
		/// </summary>
		private void cmb_SelectChange(object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox objCheck = null;
			DevExpress.XtraEditors.ComboBoxEdit cmb_Temp = sender as DevExpress.XtraEditors.ComboBoxEdit;
            object objInst = ((DevExpress.XtraEditors.ComboBoxEdit)cmb_Temp).Tag;
			if(objInst.ToString()=="")
				return;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "CHECKBOX")
				{
					if(pnl_ReportDetails.Controls[i].Tag.ToString()== (Convert.ToInt32(objInst)+1).ToString())
					{
						objCheck = pnl_ReportDetails.Controls[i] as System.Windows.Forms.CheckBox;
						if(objCheck != null)
						{
							if(cmb_Temp.Text == "" || cmb_Temp.Text.ToUpper()=="(NONE)")
							{
								objCheck.Checked = false;
								break;
							}
							else
							{
								objCheck.Checked = true;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Doubles the first '&amp;', which a WinForms label with mnemonics shows as a literal
		/// '&amp;'; "Profit &amp; Loss" becomes "Profit &amp;&amp; Loss". The text is left alone
		/// when '&amp;' is absent or first. With two or more ampersands only the first two pieces
		/// are kept: "A&amp;B&amp;C" gives "A&amp;&amp;B".
		/// </summary>
		private string AddAmpercent(string strCol)
		{
			string[] strRep = strCol.Split(new char[] {'&'});
			if(strCol.IndexOf("&")>0)
			{
				try
				{
					strCol = strRep[0].ToString()+"&&"+strRep[1].ToString();
				}
				catch{}
			}
			return strCol;
		}

		/// <summary>
		/// Returns strPrompt from the first ReportStruct entry for the node whose caption is
		/// "Selection" and whose option list matches exactly. It returns "0" when no such entry
		/// exists. The outer loop only checks that the node appears at all.
		/// </summary>
		private string GetPromptFor(string strTmpNode)
		{
			string strValue = "0";
			for(int i=0;i<ReportStruct.Length;i++)
			{
				if(ReportStruct[i].strNode == strTmpNode)
				{
					for(int j=0;j<ReportStruct.Length;j++)
					{
						if(ReportStruct[j].strNode == strTmpNode)
						{
							if(ReportStruct[j].strCaption == "Selection" && ReportStruct[j].strOptions == "Main Selections Page;Advanced Selections Page;Default to;(None)"  )
							{
								return strValue = ReportStruct[j].strPrompt;
							}
						}
					}
				}
			}
			return strValue;
		}

		/// <summary>
		/// Returns the Tag text of the first label whose caption equals strDate exactly, or "" when
		/// none does. CallPeriodLookUp uses it to find the partner of a date caption.
		/// </summary>
		private string GetDateTagNo(string strDate)
		{
			System.Windows.Forms.Label lbl_Valid = null;
			bool boolFind = false;
			string strTag = "";
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL") 
				{
					lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
					if(strDate == lbl_Valid.Text)
					{
						strTag = lbl_Valid.Tag.ToString();
						boolFind = true;
					}
				}
				if(boolFind)
					break;
			}
			return strTag;
		}


		private void CallPeriods(DevExpress.XtraEditors.ComboBoxEdit cmb_Valid)
		{
		}
		

		private void EraseDates()
		{
            System.DateTime dteTemp = Convert.ToDateTime(null);
			// Blanks the stored default of each RelateDateEdit entry validated as DateFrom or
			// DateTo; other entries keep their defaults.
			for(int i=0;i<ReportStruct.Length;i++)
			{
				if(ReportStruct[i].strType == "RelateDateEdit")
				{
					if(ReportStruct[i].strValidation == "DateFrom" || ReportStruct[i].strValidation == "DateTo")
						ReportStruct[i].strDefault = "" ;
				}
			}
		}

		
		#region static methods
		//Data functions
		public static int GetPrdNo(string strCondition)
		{
			return 0;
		}

		public static string GetPrdDesc(string strCondition)
		{
			return "";
		}

        /// <summary>
        /// True only for midnight on 1 Jan of year 1, with milliseconds ignored. That is the
        /// fallback value from DateChecking and SetDateTimeValue.
        /// </summary>
        public static bool IsBlankDate(DateTime dt)
        {
            if (dt.Year == 01 && dt.Month == 01 && dt.Day == 01 && dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0)
            {
                return true;
            }
            return false;
        }

		#endregion

		/// <summary>
		/// Convert.ToDateTime returns DateTime.MinValue for null, and the catch keeps the year-1
		/// value for text that cannot be parsed. IsBlankDate treats both results as blank.
		/// </summary>
		private System.DateTime SetDateTimeValue(object Val)
		{
			System.DateTime temp = new System.DateTime(1,1,1);
			try
			{
				temp= Convert.ToDateTime(Val);
			}
			catch{}
			return temp;
		}

		/// <summary>
		/// Null converts to 0, and any failed conversion also leaves 0, so a real zero cannot be
		/// told apart from bad input.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int temp = 0;
			try
			{
				temp = Convert.ToInt32(Val);
			}
			catch{}
			return temp;
		}

		/// <summary>
		/// Null and unconvertible values both give 0.0.
		/// </summary>
		private double SetDoubleValue(object Val)
		{
			double temp = 0.00;
			try
			{
				temp= Convert.ToDouble(Val);
			}
			catch{}
			return temp;
		}



		/// <summary>
		/// Returns false as soon as an entry validated "Portrait" has the default "0"; otherwise,
		/// including an empty ReportStruct, it returns true.
		/// </summary>
		private bool GetOrientation()
		{
			int i =0;
			bool result = true;
			while(i<ReportStruct.Length)
			{
				if(ReportStruct[i].strValidation == "Portrait" && ReportStruct[i].strDefault == "0")
				{
					result=false;
					break;
				}
				i = i + 1;
			}
			return result;
		}

		/// <summary>
		/// Marks the form as changed, then calls EnableDatesPeriods. A checked box disables the
		/// date controls and enables the period combos, and an unchecked box does the reverse. The
		/// Tag must parse as an integer or Convert.ToInt32 throws.
		/// </summary>
		private void CheckBoxClicked(object sender, System.EventArgs e)
		{
			boolChanged = true;
			boolDataChanged = true;
			System.Windows.Forms.CheckBox chkBox = sender as System.Windows.Forms.CheckBox;
			int intTemp = Convert.ToInt32(chkBox.Tag.ToString());
			bool boolValue = false;
			if(chkBox.Checked)
			{
				chkBox.Checked = true;
				boolValue = true;
			}
			else
				boolValue = false;
			if(boolValue == false)
				EnableDatesPeriods(true);
			if(boolValue == true)
				EnableDatesPeriods(false);
		}


		/// <summary>
		/// Row 0 of arTags holds the Tags of the date labels ([0,0], [0,2]) and date editors
		/// ([0,1], [0,3]). Row 1 gives the period combos ([1,1], [1,1]-1, [1,3]) and the
		/// RelateLabels at [1,0]-5000, [1,0]-5001 and [1,2]-5000. For example, [1,0]=5010 selects
		/// the RelateLabels tagged 10 and 9. When boolDP is true the dates are enabled and the
		/// labels and combos are disabled, with combo text cleared; false does the reverse.
		/// </summary>
		private void EnableDatesPeriods(bool boolDP)
		{
			System.Windows.Forms.Label lbl_Valid =null;
			System.Windows.Forms.Label lbl_TwoDots = null;
			DevExpress.XtraEditors.DateEdit dtp_Valid = null;
			DevExpress.XtraEditors.ComboBoxEdit cmb_Valid = null;
			int intVal = 0;
			for(int i=0;i<=pnl_ReportDetails.Controls.Count-1;i++)
			{
				intVal = 0;
				try
				{
					intVal = System.Convert.ToInt32(pnl_ReportDetails.Controls[i].Tag.ToString());
				}
				catch{}
				// Controls whose Tag is not an integer, or is 0, are skipped. This stops the zeros
				// left in arTags after a pane switch from matching the date entries.
				if(intVal	!= 0)
				{
					if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL") 
					{
						if(intVal == arTags[0,0] || intVal == arTags[0,2] )
						{
							lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
							if(boolDP)
								lbl_Valid.Enabled = true;;
							if(!boolDP)
								lbl_Valid.Enabled = false;
						}
					}
					if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATEDATEEDIT") 
					{
						if(intVal == arTags[0,1] || intVal == arTags[0,3] )
						{
							dtp_Valid = pnl_ReportDetails.Controls[i] as DevExpress.XtraEditors.DateEdit;
							if(boolDP)
								dtp_Valid.Enabled = true;;
							if(!boolDP)
								dtp_Valid.Enabled = false;
						}
					}
					if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATELABEL") 
					{
						if(intVal == arTags[1,0]-5000 || intVal == arTags[1,0]-5001 || intVal == arTags[1,2]-5000)
						{
							lbl_TwoDots = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
							if(boolDP)
								lbl_TwoDots.Enabled = false;
							if(!boolDP)
								lbl_TwoDots.Enabled = true;
						}
					}
					if(pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATECOMBOBOX") 
					{
						if(intVal == arTags[1,1] || intVal == arTags[1,1]-1 || intVal == arTags[1,3])
						{
							cmb_Valid = pnl_ReportDetails.Controls[i] as DevExpress.XtraEditors.ComboBoxEdit;
							if(boolDP)
							{
								cmb_Valid.Enabled = false;
								cmb_Valid.Text = "";
							}
							if(!boolDP)
								cmb_Valid.Enabled = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans every entry and is true if any CheckBox entry validated "PeriodTo" has a non-empty
		/// default.
		/// </summary>
		private bool GetChkPeriods()
		{
			bool boolPeriod = false;
			for(int i=0; i<ReportStruct.Length ;i++)
			{
				if(ReportStruct[i].strType == "CheckBox" && ReportStruct[i].strValidation == "PeriodTo" && ReportStruct[i].strDefault !="")
				{
					boolPeriod = true;
				}
			}
			return boolPeriod;
		}

		private void PopulateBatchCombo(DevExpress.XtraEditors.ComboBoxEdit cmb_BatchName)
		{
            cmb_BatchName.Properties.Items.Clear();
		}


		private void cmb_ReportSource_Validated(object sender, System.EventArgs e)
		{
		}

		#endregion Methods 

        /// <summary>
        /// True only for an exact, case-sensitive match with a name in one of the fixed lists
        /// below. The separate checks only ever raise the result, so any unlisted name returns
        /// false.
        /// </summary>
        private bool ShowProgressBar(string strTempName)
        {
            bool rtnValue = false; 

            if (strTempName == "Client Balances" ||
                strTempName == "Client Deadline Status" ||
                strTempName == "Client Account Balance" ||
                strTempName == "Client Account Payments" ||
                strTempName == "Client Account Receipts" ||
                strTempName == "Client Account Ledger" ||
                strTempName == "Client Account Transfers" ||
                strTempName == "Client Credit Control" ||
                strTempName == "Services By Entity Types" ||
                strTempName == "Client Contacts Summary" ||
                strTempName == "Client Contact Details" ||
                strTempName == "Client WIP Analysis" ||
                strTempName == "WIP Transaction Listing" ||
                strTempName == "Client Statistics" || 
                strTempName == "Client WIP Ledger" ||
                strTempName == "Client Communications Details" ||
                strTempName == "Client Communications Summary" ||
                strTempName == "Client Fees Ledger" ||
                strTempName == "Client Aged WIP" ||
                strTempName == "Client Aged Debt" ||
                strTempName == "Client WIP Reconciliation" ||
                strTempName == "Client Billing Reconciliation" ||
                strTempName == "Client Bill Allocation Report" ||
                strTempName == "Client Profitability" ||
                strTempName == "Client Fees Turnover" ||
                strTempName == "Bill & Credit Note Summary" || 
                strTempName == "Bill & Credit Note Allocation Analysis" ||
                strTempName == "Bill & Credit Note Backing Report" ||
                strTempName == "Aged Debtors" ||
                strTempName == "Statements" ||
                strTempName == "Statements (Pre-printed)" ||
                strTempName == "Statements (Microsoft Word)" ||
                strTempName == "Supplier Turnover" ||
                strTempName == "Supplier Ledger" ||
                strTempName == "Remittance Slips" ||
                strTempName == "Remittance Slips (Microsoft Word)" ||
                strTempName == "Supplier Communications Details" ||
                strTempName == "Supplier Communications Summary" ||
                strTempName == "Aged Creditors" ||
                strTempName == "Debtors Control Report" ||
                strTempName == "Creditors Control Report" ||
                strTempName == "WIP Control Report" ||
                strTempName == "Bank Reconciliation Report")

                rtnValue = true;

            if (strTempName == "WIP Summary" ||
                strTempName == "WIP Trial Balance" ||
                strTempName == "WIP Ledger")
                rtnValue = true; 

            if (strTempName == "Nominal Balance Listing" ||
                strTempName == "Nominal Account Ledger" ||
                strTempName == "Simple Trial Balance" ||
                strTempName == "Formatted Trial Balance" ||
                strTempName == "Balance Sheet" ||
                strTempName == "Profit & Loss Account")
                rtnValue = true;

            if (strTempName == "Staff Rates" ||
                strTempName == "Staff Listing" ||
                strTempName == "Staff By Status" ||
                strTempName == "Staff Statistics" ||
                strTempName == "Staff Utilisation" ||
                strTempName == "Missing Time Sheets" ||
                strTempName == "Staff Time Sheet WIP Analysis" ||
                strTempName == "Staff Deadline Status" ||
                strTempName == "Staff Time Sheet Control" ||
                strTempName == "WIP Variance" ||
                strTempName == "Staff Activity" ||
                strTempName == "Analysis of Non-Chargeable" ||
                strTempName == "Staff Client Analysis" ||
                strTempName == "Staff Transfers" ||
                strTempName == "Staff Expenses" ||
                strTempName == "Expense Exceptions" ||
                strTempName == "Communications Summary" ||
                strTempName == "Communications Status" ||
                strTempName == "Communications Details" ||
                strTempName == "Staff Billing" ||
                strTempName == "Billing Information" ||
                strTempName == "Billing Targets" ||
                strTempName == "Expense Claim Form" ||
                strTempName == "Diary Events Tasks" ||
                strTempName == "Job Plans" ||
                strTempName == "Job Plans Availability" ||
                strTempName == "WIP Budget Availability")
                rtnValue = true;
            return rtnValue;
        }

        private void MultiLinCapChange()
        {
            for (int i = 0; i <= pnl_ReportDetails.Controls.Count - 1; i++)
            {
                if (pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "LABEL")
                {
                    System.Windows.Forms.Label lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
                }
                if (pnl_ReportDetails.Controls[i].GetType().Name.ToUpper() == "RELATELABEL")
                {
                    System.Windows.Forms.Label lbl_Valid = pnl_ReportDetails.Controls[i] as System.Windows.Forms.Label;
                }
            }
        }

        /// <summary>
        /// Returns the default of the last entry with this caption, because the loop does not stop
        /// at the first match. It returns "" when no entry has the caption.
        /// </summary>
        private String GetValue(string strCaption)
        {
            string strRep = "";
            for (int i = 0; i < ReportStruct.Length; i++)
            {
                if (ReportStruct[i].strCaption == strCaption)
                {
                    strRep = ReportStruct[i].strDefault;
                }
            }
            return strRep;
        }

		/// <summary>
		/// Also flags a column-setting change, which the plain change handlers below do not.
		/// </summary>
		private void cbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolColSettingChange = true;
			boolChanged = true;
		}

		private void cmb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void txt_Changed(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void checkedListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void checkBox_CheckStateChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void cmb_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		/// <summary>
		/// Rebuilds the pane for the tree's selected node, which must not be null.
		/// </summary>
		private void nBarItemColumn_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			string strNodeName = tvw_ReportDetails.SelectedNode.Text;
            GeneratePaneDetails(strNodeName);
		}

		/// <summary>
		/// The order matters: the Report Settings pane is saved before the panel is cleared. arTags
		/// is then zeroed so that EnableDatesPeriods matches no tag from the old pane, and the
		/// Column Selection pane is built last.
		/// </summary>
		private void linkLabel1_Click(object sender, System.EventArgs e)
		{
			
			this.SavePaneDetails("Report Settings");
			ClearPanel();
			arTags = new int[2, 5] ;

			arTags[0,0] = 0;
			arTags[0,1] = 0;
			arTags[0,2] = 0;
			arTags[0,3] = 0;
			arTags[0,4] = 0;

			arTags[1,0] = 0;
			arTags[1,1] = 0;
			arTags[1,2] = 0;
			arTags[1,3] = 0;
			arTags[1,4] = 0;

			GeneratePaneDetails("Column Selection");

		}

		/// <summary>
		/// Mirrors the other link handler: it saves Column Selection, clears the panel and zeros
		/// arTags, then builds Report Settings.
		/// </summary>
		private void linkLabel2_Click(object sender, System.EventArgs e)
		{

			this.SavePaneDetails("Column Selection");
			ClearPanel();
			arTags = new int[2, 5] ;

			arTags[0,0] = 0;
			arTags[0,1] = 0;
			arTags[0,2] = 0;
			arTags[0,3] = 0;
			arTags[0,4] = 0;

			arTags[1,0] = 0;
			arTags[1,1] = 0;
			arTags[1,2] = 0;
			arTags[1,3] = 0;
			arTags[1,4] = 0;

			GeneratePaneDetails("Report Settings");

		}

		/// <summary>
		/// Same sequence as the link handlers, but it first records in strCelection which pane is
		/// now shown.
		/// </summary>
		private void lbl_ColSetting_Click(object sender, System.EventArgs e)
		{
			strCelection = "Column Selection";
			this.SavePaneDetails("Report Settings");
			ClearPanel();
			arTags = new int[2, 5] ;

			arTags[0,0] = 0;
			arTags[0,1] = 0;
			arTags[0,2] = 0;
			arTags[0,3] = 0;
			arTags[0,4] = 0;

			arTags[1,0] = 0;
			arTags[1,1] = 0;
			arTags[1,2] = 0;
			arTags[1,3] = 0;
			arTags[1,4] = 0;

			GeneratePaneDetails("Column Selection");

		}

		/// <summary>
		/// Records Report Settings as the current pane, saves Column Selection, resets arTags and
		/// rebuilds the panel.
		/// </summary>
		private void lbl_RepSetting_Click(object sender, System.EventArgs e)
		{
			strCelection = "Report Settings";
			this.SavePaneDetails("Column Selection");
			ClearPanel();
			arTags = new int[2, 5] ;

			arTags[0,0] = 0;
			arTags[0,1] = 0;
			arTags[0,2] = 0;
			arTags[0,3] = 0;
			arTags[0,4] = 0;

			arTags[1,0] = 0;
			arTags[1,1] = 0;
			arTags[1,2] = 0;
			arTags[1,3] = 0;
			arTags[1,4] = 0;

			GeneratePaneDetails("Report Settings");

		}
    }
}
