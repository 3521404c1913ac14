/*
 * Imports personal tax data for one chosen tax year. ImportAllClient walks each header row of
 * dtblClientListH and matches or creates a Personal Tax client by code. It then clears or keeps
 * any existing year according to the user's answer, and runs a long fixed sequence of per-section
 * import routines for that client and year. The current target client and year are held in
 * intPTAXClientID and intPTAXYearID, which the row-insert helpers here read, so
 * ImportPTAXAccountingYear must run before any section import. Progress goes to a temp-folder text
 * log that WriteToLogFile appends to and DeleteLogFile clears at the start of each run, and the
 * log's contents decide the closing message. UpdateStatus marks the year's workflow complete for
 * 2012 and 2013, isClientLimitExceed guards new clients against the registration limit, and the
 * check-box handlers keep the 2012 to 2014 year choices exclusive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
	public partial class frmMELRILIX_Import : frm_Master
	{
		/// <summary>
		/// Imports every listed client for intSelectedTaxYear. AcceptResult carries the re-import
		/// dialog's answer across rows. "Yes" and "No" are cleared before the next year row, so
		/// they apply to one row only. "All", "None" and "Cancel" stay set and suppress further
		/// prompts. Example: answering "All" for the first client deletes and re-imports the
		/// existing year of every later tax client without asking, while answering "No" skips only
		/// that client.
		/// </summary>
		private void ImportAllClient(int intSelectedTaxYear)
		{
			// The shared BriteRel.Conn is closed before the run, and any error doing so is
			// ignored; the insert helpers in this file open their own SqlConnection instead.
			try
			{
				if (BriteRel.Conn.State != ConnectionState.Closed)
				{
					BriteRel.Conn.Close();
				}
			}
			catch
			{
			}
			// flag records that the registration client limit was hit. It stops the outer loop and
			// ends the run without the summary message.
			bool flag = false;
			this.AcceptResult = "";
			// The log is removed so that the length check at the end reflects only lines written
			// during this run.
			this.DeleteLogFile();
			this.pbar.Visible = true;
			this.pbar.Refresh();
			this.pbar.Minimum = 0;
			// Maximum is the number of header rows and num starts at 1, so once the third client
			// begins the bar shows 3 of the total.
			this.pbar.Maximum = this.dtblClientListH.Rows.Count;
			int num = 1;
			Cursor.Current = Cursors.WaitCursor;
			foreach (DataRow dataRow in this.dtblClientListH.Rows)
			{
				if (flag)
				{
					break;
				}
				this.pbar.Value = num;
				this.pbar.Refresh();
				num++;
				// DoEvents lets the form repaint and handle input between clients, which keeps the
				// progress bar and dialogs live during this long loop.
				Application.DoEvents();
				// Both target ids are reset for each client so a previous client's ids can't carry
				// into the lookups below.
				this.intPTAXClientID = 0;
				this.intPTAXYearID = 0;
				int num2 = 0;
				int intClientID = SetIntegerValue(dataRow["ClientId"]);
				// The filter selects this client's detail rows for the chosen year only. If there
				// are none, nothing is imported for the client and only the progress bar moves.
				foreach (DataRow dataRow2 in this.dtblClientList.Select("ClientId = " + intClientID.ToString() + " AND Taxyear1 =" + intSelectedTaxYear.ToString()))
				{
					string text = this.SetString(dataRow["ClientCode"]);
					this.SetString(dataRow["PPSNO"]);
					string text2 = this.SetString(dataRow2["TaxYear1"]);
					string entityType = "";
					num2 = SetIntegerValue(text2);
					if (this.AcceptResult.Trim() == "Yes" || this.AcceptResult.Trim() == "No")
					{
						this.AcceptResult = "";
					}
					int num3;
					// Looks up an existing client by exact code, doubling single quotes so a code
					// like AB'C still forms a valid literal. If none is found, a client is created
					// with the plain code unless the registration limit is reached.
					this.intPTAXClientID = (num3 = RelateFunctions.GetID("Client", " Where Code = '" + text.Replace("'", "''") + "'"));
					if (num3 <= 0)
					{
						if (this.isClientLimitExceed())
						{
							flag = true;
							break;
						}
						this.ImportClient(text, "");
					}
					else
					{
						entityType = RelateFunctions.GetEntityType(this.intPTAXClientID);
						// Handles an existing non-tax client whose entity type contains "Sole
						// Trader" or "Individual". Any existing year with this description is
						// deleted without prompting, and UpdatePTAXClient is called on the client
						// in both branches before data is imported into it.
						if (!RelateFunctions.IsTaxClient(this.intPTAXClientID) && (entityType.IndexOf("Sole Trader") >= 0 || entityType.IndexOf("Individual") >= 0))
						{
							// The year is matched by the description "Tax Year " plus the number,
							// e.g. "Tax Year 2013". Its PTaxYearID is fetched by that same
							// description and deleted, then intPTAXYearID is zeroed so
							// ImportPTAXAccountingYear below supplies the new id.
							if (RelateFunctions.IsYearExist(this.intPTAXClientID, "Tax Year " + num2.ToString()) > 0)
							{
								this.intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + this.intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + num2.ToString() + "'");
								this.DeleteTaxYear(this.intPTAXClientID, this.intPTAXYearID);
								this.intPTAXYearID = 0;
								RelateFunctions.UpdatePTAXClient(this.intPTAXClientID);
							}
							else
							{
								this.intPTAXYearID = 0;
								RelateFunctions.UpdatePTAXClient(this.intPTAXClientID);
							}
							this.WriteToLogFile("__________________________");
							if (BriteRel.MELRILIXVersion)
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to MELRILIX Personal Tax Client Code : " + text);
							}
							else
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to Personal Tax Client Code : " + text);
							}
						}
						else if (RelateFunctions.IsTaxClient(this.intPTAXClientID) && (entityType.IndexOf("Sole Trader") >= 0 || entityType.IndexOf("Individual") >= 0))
						{
							if (RelateFunctions.IsYearExist(this.intPTAXClientID, "Tax Year " + num2.ToString()) > 0)
							{
								if (this.AcceptResult.Trim().Length == 0)
								{
									frmImportConfirmation frmImportConfirmation = new frmImportConfirmation("This Tax Year already exists for this Client Code = " + text, "Do you want to Re-Import the Data?");
									frmImportConfirmation.ShowDialog();
									this.AcceptResult = frmImportConfirmation.Result;
									frmImportConfirmation.Dispose();
								}
								if (this.AcceptResult == "Yes" || this.AcceptResult == "All")
								{
									this.intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + this.intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + num2.ToString() + "'");
									this.DeleteTaxYear(this.intPTAXClientID, this.intPTAXYearID);
									this.intPTAXYearID = 0;
								}
								else if (this.AcceptResult == "No" || this.AcceptResult == "None")
								{
									// This break leaves only the inner loop, so the current year
									// row is not imported and the run moves on to the next client.
									break;
								}
								// "Cancel" matches neither test above and ends the whole import at
								// once, resetting the bar and skipping the final messages.
								if (this.AcceptResult == "Cancel")
								{
									this.pbar.Value = 0;
									this.pbar.Refresh();
									return;
								}
							}
							this.WriteToLogFile("__________________________");
							if (BriteRel.MELRILIXVersion)
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to MELRILIX Personal Tax Client Code : " + text);
							}
							else
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to Personal Tax Client Code : " + text);
							}
						}
						else if ((this.intPTAXClientID = RelateFunctions.GetID("Client", " Where Code = '" + text.Replace("'", "''") + "-PT'")) <= 0)
						{
							// Declining stops work on this client's remaining year rows but
							// continues with the next client. Accepting creates the "-PT" client,
							// subject to the client limit.
							if (RelateMessage.MsgConfirmation("Non-Tax Client already exists with this Code : " + text + ".\nSo a New Tax-Client with Code : " + text + "-PT will be Created.\nDo you want to Continue?") != DialogResult.Yes)
							{
								break;
							}
							this.intPTAXClientID = 0;
							this.intPTAXYearID = 0;
							if (this.isClientLimitExceed())
							{
								flag = true;
								break;
							}
							this.ImportClient(text, "-PT");
						}
						else
						{
							// A "-PT" client already exists, so the same prompt-and-replace rules
							// as for a tax client apply to it.
							if (RelateFunctions.IsYearExist(this.intPTAXClientID, "Tax Year " + num2.ToString()) > 0)
							{
								if (this.AcceptResult.Trim().Length == 0)
								{
									frmImportConfirmation frmImportConfirmation2 = new frmImportConfirmation("This Tax Year already exists for this Client Code = " + text, "Do you want to Re-Import the Data?");
									frmImportConfirmation2.ShowDialog();
									this.AcceptResult = frmImportConfirmation2.Result;
									frmImportConfirmation2.Dispose();
								}
								if (this.AcceptResult == "Yes" || this.AcceptResult == "All")
								{
									this.intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + this.intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + num2.ToString() + "'");
									this.DeleteTaxYear(this.intPTAXClientID, this.intPTAXYearID);
									this.intPTAXYearID = 0;
								}
								else if (this.AcceptResult == "No" || this.AcceptResult == "None")
								{
									break;
								}
								if (this.AcceptResult == "Cancel")
								{
									this.pbar.Value = 0;
									this.pbar.Refresh();
									return;
								}
							}
							this.WriteToLogFile("__________________________");
							if (BriteRel.MELRILIXVersion)
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to MELRILIX Personal Tax Client Code : " + text);
							}
							else
							{
								this.WriteToLogFile("Imported TaxPack Client Code : " + text + " to Personal Tax Client Code : " + text);
							}
						}
					}
					// The year record is created first and its id is stored in intPTAXYearID; the
					// insert helpers in this file do nothing while that id is 0 or less. Every
					// call below takes the source id intClientID and the numeric year, not the
					// Personal Tax ids.
					this.intPTAXYearID = this.ImportPTAXAccountingYear(intClientID, SetIntegerValue(text2));
					this.AddAddress(intClientID, SetIntegerValue(text2));
					this.ImportPTAXOtherPerfsonalInfo(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalInfoMaritalStatus(intClientID, SetIntegerValue(text2));
					this.ImportPTAXDirectorShip(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPerfsonalInfoNotes(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCredits(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCredits1(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPerfsonalInfoChildCount(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsTutionFees(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsReliefMarriageReview(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsSeaFares(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsLandLordDetails(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsHealthInsurance(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsJobAssist(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsHealthBenifit(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPersonalTaxCreditsBESCertAmount(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedAccounts(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedTradeCollection(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedAdjustedIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedAdjustedIncomeSchedule(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedAdditionalNotes(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedReviewofIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfEmployedCapitalAllowanceSchedule(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishRentalIncomeCapAllowTaxRelief(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishRentalIncomeExpense(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishRentalIncomeNonResident(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionShareOption(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionShareOptionExcercised(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionShareOptionEmployment(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionAllowableDeductions(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionAnnuity(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionShareOptionDisposal(intClientID, SetIntegerValue(text2));
					this.ImportPTAXDefferedPayment(intClientID, SetIntegerValue(text2));
					this.ImportPTAXElectionSection(intClientID, SetIntegerValue(text2));
					this.ImportPTAXEIrishEmployment(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionUSC(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayeBikPensionSocialWelFare(intClientID, SetIntegerValue(text2));
					// Marks in the log the end of the PAYE, BIK and pension section.
					this.WriteToLogFile("PAYE/BIK/Pension Imported");
					this.ImportPTAXCapitalGainsAssetsDetails(intClientID, SetIntegerValue(text2));
					this.ImportPTAXCapitalGainsChargeableRate(intClientID, SetIntegerValue(text2));
					this.ImportPTAXCapitalGainsClaimToReliefs(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargeableAssets(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignIncomeEmployment(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignIncomePension(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignIncomeUKDividend(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignIncomeRents(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignIncomeOther(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignLifePolicies(intClientID, SetIntegerValue(text2));
					this.ImportPTAXForeignAccounts(intClientID, SetIntegerValue(text2));
					this.ImportPTAXDoubleTaxationForeignIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXOffShoreFunds(intClientID, SetIntegerValue(text2));
					this.ImportPTAXExemptIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeSettlement(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeIrishDepositeInterest(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomePatent(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeInterestDeposite(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishRentalIncomeUnTaxed(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeCommission(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeBenifits811b(intClientID, SetIntegerValue(text2));
					this.ImportPTAXIrishOtherIncomeInvestmentUndertaking(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPropertyIncentive(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductiondRetirementAnnuity(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductiondPRSA(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductiondHomeLoan(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductiondSelfEmpIncome(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductionDeedsAndMaintanaince(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductionRentPayable(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductionClawBack(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductionSportsPerson(intClientID, SetIntegerValue(text2));
					this.ImportPTAXChargesDeductionSignificantBuilding(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfAssessment(intClientID, SetIntegerValue(text2));
					this.ImportPTAXSelfAssessmentCGT(intClientID, SetIntegerValue(text2));
					this.ImportPTAXPayment(intClientID, SetIntegerValue(text2));
					// Once all sections are loaded, the charges and deductions totals are
					// computed. The target ids are then published on BriteRel before the
					// year-specific forms below are created and saved.
					this.CalculationOnChargesAndDeduction();
					BriteRel.ClientID = this.intPTAXClientID;
					BriteRel.PTaxYearID = this.intPTAXYearID;
					// Each supported year has its own charges-and-deductions form, which is
					// created off screen with boolChange set, saved, then disposed. 2012 and 2013
					// share the 2012 form and also re-save foreign income. Years outside 2007 to
					// 2014 are imported without this step.
					if (num2 == 2007)
					{
						frmChargesandDeductions frmChargesandDeductions = new frmChargesandDeductions();
						frmChargesandDeductions.boolChange = true;
						frmChargesandDeductions.SaveData();
						frmChargesandDeductions.Dispose();
					}
					else if (num2 == 2008)
					{
						frmChargesandDeductions2008 frmChargesandDeductions2008 = new frmChargesandDeductions2008();
						frmChargesandDeductions2008.boolChange = true;
						frmChargesandDeductions2008.SaveData();
						frmChargesandDeductions2008.Dispose();
					}
					else if (num2 == 2009)
					{
						frmChargesandDeductions2009 frmChargesandDeductions2009 = new frmChargesandDeductions2009();
						frmChargesandDeductions2009.boolChange = true;
						frmChargesandDeductions2009.SaveData();
						frmChargesandDeductions2009.Dispose();
					}
					else if (num2 == 2010)
					{
						frmChargesandDeductions2010 frmChargesandDeductions2010 = new frmChargesandDeductions2010();
						frmChargesandDeductions2010.boolChange = true;
						frmChargesandDeductions2010.SaveData();
						frmChargesandDeductions2010.Dispose();
					}
					else if (num2 == 2011)
					{
						frmChargesandDeductions2011 frmChargesandDeductions2011 = new frmChargesandDeductions2011();
						frmChargesandDeductions2011.boolChange = true;
						frmChargesandDeductions2011.SaveData();
						frmChargesandDeductions2011.Dispose();
					}
					else if (num2 == 2012 || num2 == 2013)
					{
						frmChargesandDeductions2012 frmChargesandDeductions2 = new frmChargesandDeductions2012();
						frmChargesandDeductions2.boolChange = true;
						frmChargesandDeductions2.SaveData();
						frmChargesandDeductions2.Dispose();
						frmForeignIncome2012 frmForeignIncome = new frmForeignIncome2012();
						frmForeignIncome.boolChange = true;
						frmForeignIncome.SaveData();
						frmForeignIncome.Dispose();
					}
					else if (num2 == 2014)
					{
						frmChargesandDeductions2014 frmChargesandDeductions2014 = new frmChargesandDeductions2014();
						frmChargesandDeductions2014.boolChange = true;
						frmChargesandDeductions2014.SaveData();
						frmChargesandDeductions2014.Dispose();
					}
					// Only 2012 and 2013 years get their workflow marked complete.
					if (num2 == 2012 || num2 == 2013)
					{
						this.UpdateStatus(this.intPTAXClientID, this.intPTAXYearID);
					}
				}
			}
			Cursor.Current = Cursors.Default;
			// When the client limit stopped the run, the bar is hidden and no summary is shown;
			// isClientLimitExceed has already displayed its own message.
			if (flag)
			{
				this.pbar.Visible = false;
				return;
			}
			// A non-empty log means at least one line was written, so completion is reported and
			// the log can be opened with the program associated with .txt files; a failure to
			// start it is ignored. An empty log with AcceptResult "None" means existing years were
			// skipped by choice.
			if (RelateFunctions.ReadTextFile(System.IO.Path.GetTempPath() + "\\TaxPackImportLog.txt").Length > 0)
			{
				RelateMessage.MsgInformation("Import Completed");
				if (RelateMessage.MsgConfirmation("Do you want to view the Import Log File?") == DialogResult.Yes)
				{
					try
					{
						string fileName = System.IO.Path.GetTempPath() + "\\TaxPackImportLog.txt";
						new System.Diagnostics.Process
						{
							StartInfo = 
							{
								FileName = fileName
							}
						}.Start();
					}
					catch
					{
					}
				}
			}
			else if (this.AcceptResult == "None")
			{
				RelateMessage.MsgInformation("No New Tax Year Found to Import");
			}
			else
			{
				RelateMessage.MsgInformation("No Data Found to Import");
			}
			this.pbar.Visible = false;
		}
		/// <summary>
		/// The three year check boxes act as a single choice while Import is enabled: checking one
		/// clears the other two. Clearing them re-enters their handlers, which do nothing because
		/// those boxes are no longer checked.
		/// </summary>
		private void chk_TaxYear2013_CheckedChanged(object sender, EventArgs e)
		{
			if (this.btnImport.Enabled && this.chk_TaxYear2013.Checked)
			{
				this.chk_TaxYear2012.Checked = false;
				this.chk_TaxYear2014.Checked = false;
			}
		}
		private void chk_TaxYear2012_CheckedChanged(object sender, EventArgs e)
		{
			if (this.btnImport.Enabled && this.chk_TaxYear2012.Checked)
			{
				this.chk_TaxYear2013.Checked = false;
				this.chk_TaxYear2014.Checked = false;
			}
		}
		/// <summary>
		/// The form can't be closed while the Import button is disabled.
		/// </summary>
		private void frmMELRILIX_Import_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.btnImport.Enabled)
			{
				e.Cancel = true;
			}
		}
		private void chk_TaxYear2014_CheckedChanged(object sender, EventArgs e)
		{
			if (this.btnImport.Enabled && this.chk_TaxYear2014.Checked)
			{
				this.chk_TaxYear2013.Checked = false;
				this.chk_TaxYear2012.Checked = false;
			}
		}
		/// <summary>
		/// Rebuilds the workflow for one client and year. Existing PTAXWORKFLOW rows are deleted,
		/// then ten tasks are inserted in list order with Positionid 1 to 10, each marked
		/// "Completed" by the current staff member with today's date. Finally the year's status is
		/// set to the last task, "Assessment Received". Errors are caught and ignored and no
		/// transaction wraps the statements, so a failure part way leaves the steps already run in
		/// place.
		/// </summary>
		private void UpdateStatus(int intPTClientID, int intPTYearID)
		{
			SqlConnection sqlConnection = null;
			SqlCommand sqlCommand = null;
			string text = "";
			try
			{
				sqlConnection = new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				// The order of this list sets each task's Positionid, so inserting or moving an
				// entry renumbers every task after it.
				List<string> list = new List<string>
				{
					"Information Requested",
					"Reminder Sent",
					"Information Received",
					"Further Information Requested",
					"Draft Return Generated",
					"Sent to Client for Signing",
					"Sign Off",
					"On Hold",
					"Submitted",
					"Assessment Received"
				};
				sqlCommand.Parameters.Clear();
				text = "DELETE from PTAXWORKFLOW   WHERE ClientID = " + intPTClientID.ToString() + " AND PTaxYearID = " + intPTYearID.ToString();
				sqlCommand.CommandText = text;
				sqlCommand.ExecuteNonQuery();
				for (int i = 0; i < list.Count; i++)
				{
					string text2 = "INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status,StaffID,CreatedBy, CreatedOn, LastChangedBy, LastChangedOn,Completed) ";
					text2 += " values ";
					text2 += "(@Clientid,@Positionid,@PTaxYearID,@task,@status,@StaffID,@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn,@Completed) ";
					sqlCommand.CommandText = text2;
					// Parameters are cleared on each pass because the same command object is
					// reused for every insert.
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.Add("@Clientid", SqlDbType.Int).Value = intPTClientID;
					sqlCommand.Parameters.Add("@Positionid", SqlDbType.Int).Value = i + 1;
					sqlCommand.Parameters.Add("@PTaxYearID", SqlDbType.Int).Value = intPTYearID;
					sqlCommand.Parameters.Add("@task", SqlDbType.VarChar).Value = list[i];
					sqlCommand.Parameters.Add("@status", SqlDbType.VarChar).Value = "Completed";
					sqlCommand.Parameters.Add("@StaffID", SqlDbType.Int).Value = BriteRel.StaffID;
					sqlCommand.Parameters.Add("@CreatedBy", SqlDbType.Int).Value = BriteRel.StaffID;
					sqlCommand.Parameters.Add("@CreatedOn", SqlDbType.DateTime).Value = System.DateTime.Today;
					sqlCommand.Parameters.Add("@LastChangedBy", SqlDbType.Int).Value = BriteRel.StaffID;
					sqlCommand.Parameters.Add("@LastChangedOn", SqlDbType.DateTime).Value = System.DateTime.Today;
					sqlCommand.Parameters.Add("@Completed", SqlDbType.DateTime).Value = System.DateTime.Today;
					sqlCommand.ExecuteNonQuery();
				}
				sqlCommand.Parameters.Clear();
				text = "update PTaxaccountingyear set status='Assessment Received' WHERE ClientID = " + intPTClientID.ToString() + " AND PTaxYearID = " + intPTYearID.ToString();
				sqlCommand.CommandText = text;
				sqlCommand.Parameters.Clear();
				sqlCommand.ExecuteNonQuery();
			}
			catch (System.Exception)
			{
			}
			finally
			{
				if (sqlCommand != null)
				{
					sqlCommand.Dispose();
				}
				if (sqlConnection != null)
				{
					sqlConnection.Close();
				}
			}
		}
		/// <summary>
		/// Deletes the temp-folder import log if present. Attributes are reset to Normal first so a
		/// read-only copy can still be removed, and errors are ignored.
		/// </summary>
		private void DeleteLogFile()
		{
			string text = System.IO.Path.GetTempPath() + "\\TaxPackImportLog.txt";
			try
			{
				System.IO.FileInfo fileInfo = new System.IO.FileInfo(text);
				if (fileInfo.Exists)
				{
					fileInfo.Attributes = System.IO.FileAttributes.Normal;
					fileInfo.Delete();
					fileInfo = null;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Appends one line to the import log: the file is opened or created, the position is moved
		/// to its end, and the line is written and flushed. The file is closed after every line,
		/// and any error is ignored so logging can't interrupt an import.
		/// </summary>
		private void WriteToLogFile(string strLine)
		{
			string path = System.IO.Path.GetTempPath() + "\\TaxPackImportLog.txt";
			try
			{
				System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
				System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream);
				streamWriter.BaseStream.Seek(0L, System.IO.SeekOrigin.End);
				streamWriter.WriteLine(strLine);
				streamWriter.Flush();
				streamWriter.Close();
				fileStream.Close();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Inserts one deposit-interest row for the current target client and year, but only when
		/// intPTAXClientID and intPTAXYearID are both above 0. Net is stored as gross minus tax,
		/// e.g. gross 100 and tax 20 give net 80. A failure is logged with the description, and the
		/// method returns 0 in every case.
		/// </summary>
		private int InsertPTAXIrishOtherIncomeIrishDepositeInterestSchedule(string strDescription, string strWithTax, double dblGross, int intSelfSpouse, string strRate, double dblTax)
		{
			SqlConnection sqlConnection = null;
			SqlCommand sqlCommand = null;
			string text = "";
			try
			{
				sqlConnection = new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				text = "";
				if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
				{
					text = " Insert into PTaxSecheduleBankInterest (ClientID,PTaxYearID,Description,CatType,Gross,WithTax,Rate,Tax,Net)";
					text += " Values(@ClientID,@PTaxYearID,@Description,@CatType,@Gross,@WithTax,@Rate,@Tax,@Net)";
					text += " SELECT @@IDENTITY as ID";
					sqlCommand.Parameters.Clear();
					sqlCommand.CommandText = text;
					this.AddIntParameter(sqlCommand, "@ClientID", this.intPTAXClientID);
					this.AddIntParameter(sqlCommand, "@PTaxYearID", this.intPTAXYearID);
					this.AddCharParameter(sqlCommand, "@Description", strDescription);
					this.AddCharParameter(sqlCommand, "@WithTax", strWithTax);
					this.AddDblParameter(sqlCommand, "@Gross", dblGross);
					// intSelfSpouse 0 is stored as "Self"; any other value, not just 1, is stored
					// as "Spouse".
					if (intSelfSpouse == 0)
					{
						this.AddCharParameter(sqlCommand, "@CatType", "Self");
					}
					else
					{
						this.AddCharParameter(sqlCommand, "@CatType", "Spouse");
					}
					this.AddCharParameter(sqlCommand, "@Rate", strRate);
					this.AddDblParameter(sqlCommand, "@Tax", dblTax);
					this.AddDblParameter(sqlCommand, "@Net", dblGross - dblTax);
					sqlCommand.ExecuteNonQuery();
				}
			}
			catch (System.Exception ex)
			{
				this.WriteToLogFile("Deposit interest row not imported (" + strDescription + "): " + ex.Message);
			}
			finally
			{
				if (sqlCommand != null)
				{
					sqlCommand.Dispose();
				}
				if (sqlConnection != null)
				{
					sqlConnection.Close();
				}
			}
			return 0;
		}
		/// <summary>
		/// Inserts one dividend row under the same id conditions. dblDividend is treated as the
		/// gross amount: Gross, Nominal and ConvGross receive it unchanged, and Dividend receives
		/// it less tax, so 500 with 100 tax stores Dividend 400 and Gross 500. Failures go to the
		/// log, and the result is 0 in every case.
		/// </summary>
		private int InsertPTAXDividendSchedule(string strDescription, string strType, double dblDividend, int intSelfSpouse, string strWithtax, double dblTax)
		{
			SqlConnection sqlConnection = null;
			SqlCommand sqlCommand = null;
			string text = "";
			try
			{
				sqlConnection = new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				text = "";
				if (this.intPTAXClientID > 0 && this.intPTAXYearID > 0)
				{
					text = " Insert into PTaxDividends (ClientID,PTaxYearID,Type, CatType, Dividend,Description,WithTax,Tax,Gross,Nominal,ConvGross)values ";
					text += " (@ClientID,@PTaxYearID,@Type, @CatType, @Dividend,@Description,@WithTax,@Tax,@Gross,@Nominal,@ConvGross) SELECT @@IDENTITY AS ID";
					sqlCommand.Parameters.Clear();
					sqlCommand.CommandText = text;
					this.AddIntParameter(sqlCommand, "@ClientID", this.intPTAXClientID);
					this.AddIntParameter(sqlCommand, "@PTaxYearID", this.intPTAXYearID);
					if (intSelfSpouse == 0)
					{
						this.AddCharParameter(sqlCommand, "@CatType", "Self");
					}
					else
					{
						this.AddCharParameter(sqlCommand, "@CatType", "Spouse");
					}
					this.AddCharParameter(sqlCommand, "@Type", strType);
					this.AddCharParameter(sqlCommand, "@Description", strDescription);
					this.AddDblParameter(sqlCommand, "@Dividend", dblDividend - dblTax);
					this.AddCharParameter(sqlCommand, "@WithTax", strWithtax);
					this.AddDblParameter(sqlCommand, "@Tax", dblTax);
					this.AddDblParameter(sqlCommand, "@Gross", dblDividend);
					this.AddDblParameter(sqlCommand, "@Nominal", dblDividend);
					this.AddDblParameter(sqlCommand, "@ConvGross", dblDividend);
					sqlCommand.ExecuteNonQuery();
				}
			}
			catch (System.Exception ex)
			{
				this.WriteToLogFile("Dividend row not imported (" + strDescription + "): " + ex.Message);
			}
			finally
			{
				if (sqlCommand != null)
				{
					sqlCommand.Dispose();
				}
				if (sqlConnection != null)
				{
					sqlConnection.Close();
				}
			}
			return 0;
		}
		/// <summary>
		/// Returns true, after telling the user, when adding one more Personal Tax client would
		/// exceed the registered count and the registration is not unlimited. Example: a limit of
		/// 50 with 50 existing clients gives 50 &lt; 51, so the new client is refused; with 49
		/// clients it is allowed.
		/// </summary>
		private bool isClientLimitExceed()
		{
			bool result = false;
			int num = RelateFunctions.PTAXClientCount();
			if (BriteRel.RegistrationStatus.NoClients < num + 1 && !BriteRel.RegistrationStatus.UnlimitedClient)
			{
				RelateMessage.MsgInformation("You already have " + num.ToString() + " Personal Tax Clients as per registration, cannot add more");
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Components are released only on explicit disposal, then the base form does its own
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
