/*
 * Imports one Form 11 XML return into the database for a client, as part of the frmCheckInDlg
 * form. ProcessXmlFile clears the form-level record objects and loads the file. It then reads the
 * period and short-notice attributes of the FORM11 root and creates a new tax-year row; if that
 * year already exists, it deletes it and hands the file to ProcessXmlFile1 instead. Next it
 * publishes the client, year id and calendar year on BriteRel, which every save reads, and
 * dispatches each section by its upper-cased element name. Repeating entries are passed to mapping
 * helpers and saved at once with a sequence number, while the per-return records, the capital
 * gains taxation list and the short-notice request are saved after the walk.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Http;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraCharts;
using Newtonsoft.Json;

using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{
		/// <summary>
		/// Imports one Form 11 XML return for clientId. It resolves or creates the tax year, and
		/// then works in two phases. First it walks the sections, saving each repeating record
		/// (trades, employments, certificates and so on) as soon as it is read. Then it saves the
		/// single per-return records, which many sections fill together.
		/// </summary>
		private void ProcessXmlFile(string filename, int clientId, string code, bool boolWithFigures)
		{
			// Every accumulator is rebuilt and initialised here, so that nothing filled by an
			// earlier import in this form carries into this return.
			boolOverWrite = true;
			// objPINFO and the other objects that the final phase saves are passed to their save
			// calls whether or not the file has a matching section. For example, a return without
			// a RENTAL element still calls the rental income save with whatever InitDatabaseField
			// left in objIRI.
			objPINFO = new PT_BusinessLayer.clsPTaxPersonalInfo();
			objPINFO.InitDatabaseField();
			// objSEMPI is written only from the TRADE case, which saves it and then swaps in a
			// new, re-stamped object for the next trade. The final phase does not save it, so this
			// first instance serves only the first TRADE element.
			objSEMPI = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSEMPI.InitDatabaseField();
			objIRI = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
			objIRI.InitDatabaseField();
			objEI = new PT_BusinessLayer.clsPTaxExemptIncome();
			objEI.InitDatabaseField();
			objIOI = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
			objIOI.InitDatabaseField();
			objCG = new PT_BusinessLayer.clsPTaxCapitalGains();
			objCG.InitDatabaseField();
			objCA = new PT_BusinessLayer.clsPTaxChargeableAssets();
			objCA.InitDatabaseField();
			objPBI = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
			objPBI.InitDatabaseField();
			objCD = new PT_BusinessLayer.clsPTaxChargesDeduction();
			objCD.InitDatabaseField();
			objPTC = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
			objPTC.InitDatabaseField();
			// objBCERT, objFCERT and objTFees are each replaced after every save in their
			// allowance loops, so these first instances hold only the first entry of each list.
			objBCERT = new PT_BusinessLayer.clsPTaxBESCert();
			objBCERT.InitDatabaseField();
			objFCERT = new PT_BusinessLayer.clsPTaxFilmCert();
			objFCERT.InitDatabaseField();
			objEiiCERT = new PT_BusinessLayer.clsPTaxEiiCert();
			objEiiCERT.InitDatabaseField();
			objTFees = new PT_BusinessLayer.clsPTaxTutionFees();
			objTFees.InitDatabaseField();
			objROR = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
			objROR.InitDatabaseField();
			// objDIR is replaced before any directorship attribute is mapped, in both directorship
			// branches, and the final phase does not save it. The instance built here is therefore
			// never filled.
			objDIR = new PT_BusinessLayer.clsPTaxDirectorships();
			objDIR.InitDatabaseField();
			objOFFSHF = new PT_BusinessLayer.clsPTaxOffShoreFunds();
			objOFFSHF.InitDatabaseField();
			objOOFFSH = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
			objOOFFSH.InitDatabaseField();
			// The foreign account, life policy and offshore fund objects are created anew on each
			// odd row under FOREIGNACCOUNTDETAILS. Because the row counters start at 1, the first
			// row of each kind always replaces the instance made here.
			objFB = new PT_BusinessLayer.clsPTaxForeignAccounts();
			objFB.InitDatabaseField();
			objFLP = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
			objFLP.InitDatabaseField();
			objDP = new PT_BusinessLayer.clsPTaxDeferredPayment();
			objDP.InitDatabaseField();
			objELCS = new PT_BusinessLayer.clsPTaxElectionSection();
			objELCS.InitDatabaseField();
			objFI = new PT_BusinessLayer.clsPTaxForeignIncome();
			objFI.InitDatabaseField();
			objPBP = new PT_BusinessLayer.clsPTaxPayeBikPensions();
			objPBP.InitDatabaseField();
			// objIU is replaced for each INVESTMENTUNDERTAKINGS element and set to null after its
			// save. Once such an element has been read, the field no longer holds an object for
			// the rest of the import.
			objIU = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();
			objIU.InitDatabaseField();
			objCAPACQ = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
			objCAPACQ.InitDatabaseField();
			objSELFIT = new PT_BusinessLayer.clsPTaxSelfAssessment();
			objSELFIT.InitDatabaseField();
			objSELFCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
			objSELFCGT.InitDatabaseField();
			// The gains-taxation list is emptied so that only entries collected during this import
			// are saved at the end.
			arCapitalGainsTaxation.Clear();
			// These three objects are reset with initialValue rather than InitDatabaseField. That
			// matches how the allowance loops below reset the same types after each save.
			objTempPersonalCreditChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();
			objTempPersonalCreditChild.initialValue();
			objPTaxSinglePersonChildCredit = new PT_BusinessLayer.clsPTaxSinglePersonChildCredit();
			objPTaxSinglePersonChildCredit.initialValue();
			// This instance is never saved itself. Each medical insurance child first replaces it
			// with a record fetched for its number, and only that fetched record is saved.
			objPTaxMedicalInsuranceRelief = new PT_BusinessLayer.clsPTaxMedicalInsuranceRelief();
			objPTaxMedicalInsuranceRelief.InitDatabaseField();
			// Both foreign earnings deduction branches create a fresh object before filling it, so
			// this instance is only a default until the first such element.
			objForeignCountry = new PT_BusinessLayer.clsPTaxForeignEarningDeduction();
			objForeignCountry.InitDatabaseField();
			objPTaxWeek53Employment = new PT_BusinessLayer.clsPTaxWeek53Employment();
			objPTaxWeek53Employment.InitDatabaseField();
			// objEii3A is created only here and is cleared with InitDatabaseField after each
			// EII3ACERT save. The same instance therefore serves every Eii3A certificate in the
			// file.
			objEii3A = new PT_BusinessLayer.clsPTaxEII3ACert();
			objEii3A.InitDatabaseField();
			// objFACC is not replaced while the sections are read. It is saved once, in the final
			// phase, under record number 0.
			objFACC = new PT_BusinessLayer.clsPTaxForeignAccountDetails();
			objFACC.InitDatabaseField();
			// The mortgage interest object is overwritten by a record fetched for each property,
			// so this initial value is used only when no MORTGAGEINTERESTTAXCREDIT list is
			// present.
			objMortgageInterest = new PT_BusinessLayer.clsPTaxMortgageInterest();
			objMortgageInterest.initialValue();

			// The client id is kept on the form here. BriteRel.ClientID is not set until the tax
			// year has been chosen.
			currentClientID = clientId;

			attributeCount = 0;

			// The whole file is parsed into an in-memory DOM before any database work starts, and
			// every section below walks that tree.
			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the file are not fetched
			// during loading.
			xmlDoc.XmlResolver = null;
			// A missing file or malformed XML throws here. This is outside the try block below, so
			// the exception goes to the caller before anything is stored.
			xmlDoc.Load(filename);
			// The final save phase runs only while errorFound is false.
			bool errorFound = false;
			// updateReturn marks a return whose year already exists for the client. Every branch
			// that sets it also returns before any section is read.
			bool updateReturn = false;

			// The document's child nodes include the XML declaration and any top-level comments,
			// whose local names do not match. Well-formed XML has one root element, so at most one
			// FORM11 element is imported per file.
			foreach (XmlNode topNode in xmlDoc.ChildNodes)
			{
				// Only root elements named FORM11 (compared case-insensitively) are imported. Any
				// other top-level node is skipped.
				if (topNode.LocalName.ToUpper() == "FORM11")
				{
					#region "    Form11    "
					// These start empty. If PERIODEND is absent, DBYear stays empty and that empty
					// label is what the year lookups below receive.
					string periodEnd = "";
					string periodEndShort = "";
					string DBYear = "";
					// Attribute names are upper-cased before comparison, so PeriodEnd, periodend
					// and PERIODEND all match. XML forbids repeating an attribute on one element,
					// so each is seen at most once.
					foreach (XmlAttribute attribute11 in topNode.Attributes)
					{
						if (attribute11.Name.ToUpper() == "PERIODEND")
						{
							// DateTime.Parse uses the current culture and throws FormatException
							// on a bad date. For example, a PeriodEnd of 2023-12-31 gives DBYear
							// "Tax Year 2023".
							DateTime periodEndTime = DateTime.Parse(attribute11.Value);
							// The raw string is kept as well as the parsed date, because it is
							// parsed again when the accounting year row is added.
							periodEnd = attribute11.Value;
							DBYear = "Tax Year " + periodEndTime.Year;
						}
						else if (attribute11.Name.ToUpper() == "PERIODSTART")
						{
							// Despite its name, periodEndShort holds the PERIODSTART value. It is
							// later passed as the start date of the accounting year.
							periodEndShort = attribute11.Value;
						}
						// The short-notice flag is read with the period attributes, but it is only
						// acted on after all sections and the per-return records have been saved.
						if (attribute11.Name.ToUpper() == "SHORTNOAREQUESTED")
						{
							// Any value other than "true" (in any case) is recorded as "No".
							if (attribute11.Value.ToUpper() == "TRUE")
							{
								strShortNotice = "Yes";
							}
							else
							{
								strShortNotice = "No";
							}
						}
					}

					#region   " Select Tax Year "

					// A client with no tax years gets id 1. If the year already exists, its return
					// is replaced. Otherwise the new id is one above the highest. For example,
					// existing ids 1, 2, 3 give 4.
					if (!RelateFunctions.IsTaxYearExist(clientId))
					{
						// taxYearID is a form field, so the id chosen here is also the one the
						// short-notice save uses at the end.
						taxYearID = 1;
					}
					else
					{
						int maxYearID = 0;
						// The lookup is by client and by the "Tax Year N" label built above. Two
						// files whose period ends fall in the same calendar year therefore map to
						// the same year row and take the replace path.
						if (RelateFunctions.IsYearExist(clientId, DBYear) > 0)
						{
							updateReturn = true;

							// The overwrite is confirmed only when the form is titled "Restore".
							// In every other mode an existing year is replaced without asking.
							if (this.Text == "Restore")
							{
								// Any answer other than Yes counts as a refusal and takes the else
								// branch.
								if (DialogResult.Yes == RelateMessage.MsgConfirmation("That tax return already exists. Do you want to overwrite it"))
								{
									// The existing year's id is set first. The old year is then
									// deleted and the file re-imported through ProcessXmlFile1,
									// and this method returns without storing anything itself.
									BriteRel.PTaxYearID = RelateFunctions.GetLastPTAXYearID(clientId, DBYear);
									DeleteTaxYear(clientId, RelateFunctions.GetLastPTAXYearID(clientId, DBYear), "");
									ProcessXmlFile1(filename, clientId, code, true);
									updateReturn = true;

									return;
								}
								else
								{
									// If the user declines, the method returns with the database
									// unchanged and boolOverWrite cleared.
									boolOverWrite = false;
									return;
								}
							}

							// In non-Restore modes the same steps run: set the id, delete the old
							// year and re-import through ProcessXmlFile1, then return.
							BriteRel.PTaxYearID = RelateFunctions.GetLastPTAXYearID(clientId, DBYear);
							DeleteTaxYear(clientId, RelateFunctions.GetLastPTAXYearID(clientId, DBYear), "");
							ProcessXmlFile1(filename, clientId, code, true);
							updateReturn = true;
							return;
						}
						else
						{
							maxYearID = RelateFunctions.GetMaxYearID(clientId);
							taxYearID = maxYearID + 1;
						}
					}

					#endregion   " Select Tax Year "

					if (!updateReturn)
					{
						// Both dates are parsed before the year row is added. A missing or
						// unparsable PERIODSTART or PERIODEND throws FormatException, and no row
						// is created.
						RelateFunctions.AddPTaxAccountingYear(clientId, taxYearID, DBYear, DateTime.Parse(periodEnd), DateTime.Parse(periodEndShort), BriteRel.StaffCode);
						// PERIODEND is parsed a second time only to take its calendar year, for
						// example 2023 from 2023-12-31.
						DateTime periodEndTime = DateTime.Parse(periodEnd);
						// TaxYear must be set before the sections are read. The 2009 branches
						// below use it, and every save receives it.
						BriteRel.TaxYear = periodEndTime.Year;
					}
					else
					{
						return;
					}

					// Every save below reads the client and year from BriteRel rather than
					// from the parameters, so both must be set before the loop.
					BriteRel.ClientID = clientId;
					BriteRel.PTaxYearID = taxYearID;

					// Each accumulator is stamped with the new year, so that records saved before
					// the final phase already carry the right keys.
					objPINFO.ClientID = clientId;
					objPINFO.PTaxYearID = taxYearID;
					objSEMPI.ClientID = clientId;
					objSEMPI.PTaxYearID = taxYearID;
					objIRI.ClientID = clientId;
					objIRI.PTaxYearID = taxYearID;
					objEI.ClientID = clientId;
					objEI.PTaxYearID = taxYearID;
					objIOI.ClientID = clientId;
					objIOI.PTaxYearID = taxYearID;
					objCG.ClientID = clientId;
					objCG.PTaxYearID = taxYearID;
					objCA.ClientID = clientId;
					objCA.PTaxYearID = taxYearID;
					objPBI.ClientID = clientId;
					objPBI.PTaxYearID = taxYearID;
					objCD.ClientID = clientId;
					objCD.PTaxYearID = taxYearID;
					objPTC.ClientID = clientId;
					objPTC.PTaxYearID = taxYearID;
					objBCERT.ClientID = clientId;
					objBCERT.PTaxYearID = taxYearID;
					objFCERT.ClientID = clientId;
					objFCERT.PTaxYearID = taxYearID;
					objEiiCERT.ClientID = clientId;
					objEiiCERT.PTaxYearID = taxYearID;
					objTFees.ClientID = clientId;
					objTFees.PTaxYearID = taxYearID;
					objROR.ClientID = clientId;
					objROR.PTaxYearID = taxYearID;
					objDIR.ClientID = clientId;
					objDIR.PTaxYearID = taxYearID;
					objOFFSHF.ClientID = clientId;
					objOFFSHF.PTaxYearID = taxYearID;
					objOOFFSH.ClientID = clientId;
					objOOFFSH.PTaxYearID = taxYearID;
					objFB.ClientID = clientId;
					objFB.PTaxYearID = taxYearID;
					objFLP.ClientID = clientId;
					objFLP.PTaxYearID = taxYearID;
					objDP.ClientID = clientId;
					objDP.PTaxYearID = taxYearID;
					objELCS.ClientID = clientId;
					objELCS.PTaxYearID = taxYearID;
					objFI.ClientID = clientId;
					objFI.PTaxYearID = taxYearID;
					objPBP.ClientID = clientId;
					objPBP.PTaxYearID = taxYearID;
					objIU.ClientID = clientId;
					objIU.PTaxYearID = taxYearID;
					objCAPACQ.ClientID = clientId;
					objCAPACQ.PTaxYearID = taxYearID;
					objSELFIT.ClientID = clientId;
					objSELFIT.PTaxYearID = taxYearID;
					objSELFCGT.ClientID = clientId;
					objSELFCGT.PTaxYearID = taxYearID;
					// The single-person child credit, medical insurance and mortgage interest
					// objects are not stamped here. Their loops set ClientID and PTaxYearID just
					// before each save.
					objTempPersonalCreditChild.ClientID = clientId;
					objTempPersonalCreditChild.PTaxYearID = taxYearID;
					objForeignCountry.ClientID = clientId;
					objForeignCountry.PTaxYearID = taxYearID;
					objPTaxWeek53Employment.ClientID = clientId;
					objPTaxWeek53Employment.PTaxYearID = taxYearID;
					objEii3A.ClientID = clientId;
					objEii3A.PTaxYearID = taxYearID;
					objFACC.ClientID = clientId;
					objFACC.PTaxYearID = taxYearID;

					// Trades are numbered from 1 in document order. The same number keys each
					// trade's qualifying certificates.
					int tradeNumber = 1;
					// Only the final phase is inside a try block. An exception thrown while the
					// sections are read, such as a failed save or a bad attribute value, reaches
					// the caller, and the year row and the records saved up to that point stay in
					// place.
					foreach (XmlNode xmlNode in topNode.ChildNodes)
					{
						if (!updateReturn)
						{
							// Upper-casing makes section matching case-insensitive. The switch has
							// no default, so an element whose name matches no case is skipped
							// without notice.
							string elementName = xmlNode.LocalName.ToUpper();

							switch (elementName)
							{
								#region "    Note    "

								// Notes are not stored.
								case "NOTE":
									break;
								#endregion "    Note    "

								#region "    Personal    "

								// Most PERSONAL children send their attributes to addPINFOTable.
								// Only the mandatory disclosures and the countries of nationality
								// are saved from inside this case.
								case "PERSONAL":
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										if (!updateReturn)
										{
											// This switch has no default, so PERSONAL children
											// other than the seven named here are ignored.
											switch (xmlNode1.LocalName.ToUpper())
											{
												#region " Reason "

												// Every Reason attribute is passed under its own
												// name, with its XML casing, after trimming.
												case "REASON":
													foreach (XmlAttribute profileAttribute in xmlNode1.Attributes)
													{
														if (profileAttribute.Value != null)
														{
															// Trimming writes the value back into the in-memory
															// document only. The file on disk is not changed.
															profileAttribute.Value = profileAttribute.Value.Trim();
														}
														else
														{
															profileAttribute.Value = "";
														}
														// The attribute name is passed with the casing used
														// in the file. Only the value has been trimmed.
														addPINFOTable(profileAttribute.Name, profileAttribute.Value);
													}
													break;

												#endregion " Reason "

												#region " Agent "

												case "AGENT":
													foreach (XmlAttribute profileAttribute in xmlNode1.Attributes)
													{
														if (profileAttribute.Value != null)
														{
															profileAttribute.Value = profileAttribute.Value.Trim();
														}
														else
														{
															profileAttribute.Value = "";
														}
														// The agent's TAIN goes into strAgentTAIN instead of
														// the personal-info record.
														if (profileAttribute.Name.ToUpper() == "AGENTTAIN")
														{
															strAgentTAIN = profileAttribute.Value.Trim();
														}
														else
														{
															addPINFOTable(profileAttribute.Name, profileAttribute.Value);
														}
													}

													break;

												#endregion " Agent "

												#region " Details "

												case "DETAILS":
													foreach (XmlAttribute profileAttribute in xmlNode1.Attributes)
													{
														if (profileAttribute.Value != null)
														{
															profileAttribute.Value = profileAttribute.Value.Trim();
														}
														else
														{
															profileAttribute.Value = "";
														}
														// SURNAME and FIRSTNAME are not copied into personal
														// info. All other Details attributes, including
														// PPSNSELF, are.
														if (profileAttribute.Name.ToUpper() == "PPSNSELF")
														{
															addPINFOTable(profileAttribute.Name, profileAttribute.Value);
														}
														else if (profileAttribute.Name.ToUpper() == "SURNAME" || profileAttribute.Name.ToUpper() == "FIRSTNAME")
														{
														}
														else
														{
															addPINFOTable(profileAttribute.Name, profileAttribute.Value);
														}
													}

													// MANDATORYDISCLOSURE and MANDATORYDISCLOSURE2 are
													// read in separate passes, so each type has its own
													// sequence from 1. For example, MD, MD2, MD gives MD
													// 1 and 2, and MD2 1.
													int mdrecordCount = 1;
													foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
													{
														if (xmlNode2.LocalName.ToUpper() == "MANDATORYDISCLOSURE")
														{
															// Each disclosure gets a fresh object, so that
															// values from the previous disclosure do not carry
															// over.
															objPTaxMandatoryDisclosure = new PT_BusinessLayer.clsPTaxMandatoryDisclosure();
															objPTaxMandatoryDisclosure.initialValue();

															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddMandatoryDisclosureTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}

															// The ids come from BriteRel, which already holds
															// this import's client and year because both were
															// set before the section loop.
															objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
															objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
															// The sequence number and the tax year are passed as
															// arguments to the save. They are not stored on the
															// disclosure object.
															objPTaxMandatoryDisclosureDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, mdrecordCount, BriteRel.ConnectionString, BriteRel.TaxYear);
															// The counter advances only after a save, so saved
															// disclosures are numbered 1, 2, 3 with no gaps.
															mdrecordCount++;
														}
													}

													int mdrecordCount2 = 1;
													foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
													{
														if (xmlNode2.LocalName.ToUpper() == "MANDATORYDISCLOSURE2")
														{
															objclsPTaxMandatoryDisclosure2 = new PT_BusinessLayer.clsPTaxMandatoryDisclosure2();
															objclsPTaxMandatoryDisclosure2.initialValue();

															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddMandatoryDisclosure2Table(xmlAttribute1.Name, xmlAttribute1.Value);
															}

															objclsPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
															objclsPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
															objPTaxMandatoryDisclosureDBL2.SavePTaxMandatoryDisclosure2(objclsPTaxMandatoryDisclosure2, mdrecordCount2, BriteRel.ConnectionString, BriteRel.TaxYear);
															mdrecordCount2++;
														}
													}

													break;
												#endregion " Details "

												#region    " Residence "

												case "RESIDENCE":
													// Countries of nationality are numbered from 0. A
													// COUNTRYOFNATIONALITY element with no attributes
													// saves nothing and uses no number.
													int residentCountryID = 0;
													bool recordFound = false;
													// The attributes of RESIDENCE itself go to personal
													// info. Its COUNTRYOFNATIONALITY children are saved
													// separately in the loop below.
													foreach (XmlAttribute residenceAttribute in xmlNode1.Attributes)
													{
														if (residenceAttribute.Value != null)
														{
															residenceAttribute.Value = residenceAttribute.Value.Trim();
														}
														else
														{
															residenceAttribute.Value = "";
														}
														addPINFOTable(residenceAttribute.Name, residenceAttribute.Value);
													}

													foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
													{
														if (xmlNode2.LocalName.ToUpper() == "COUNTRYOFNATIONALITY")
														{
															// The flag is cleared for each country element, so
															// an attribute-less element after a filled one is
															// not saved.
															recordFound = false;
															objResedentCountry = new PT_BusinessLayer.clsPTaxResedentCountry();
															objResedentCountry.InitDatabaseField();

															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																if (xmlAttribute1.Value != null)
																{
																	xmlAttribute1.Value = xmlAttribute1.Value.Trim();
																}
																else
																{
																	xmlAttribute1.Value = "";
																}
																AddResedentCountry(xmlAttribute1.Name, xmlAttribute1.Value, 0);
																recordFound = true;
															}

															if (recordFound)
															{
																// A new data-layer object is created for every saved
																// country, unlike most sections, which reuse
																// form-level data-layer fields.
																PTaxResedentCountryDBL resedentCountryDBL = new PTaxResedentCountryDBL();

																objResedentCountry.ClientID = BriteRel.ClientID;
																objResedentCountry.PTaxYearID = BriteRel.PTaxYearID;
																resedentCountryDBL.SavePTaxResedentCountry(objResedentCountry, BriteRel.ConnectionString, residentCountryID, BriteRel.TaxYear);
																residentCountryID++;
															}

															// The field is cleared after each element, and the
															// next country element creates its own object.
															objResedentCountry = null;
														}
													}

													break;

												#endregion    " Residence "

												#region    " NonResidentDetails "

												case "NONRESIDENTDETAILS":
													foreach (XmlAttribute residenceAttribute in xmlNode1.Attributes)
													{
														if (residenceAttribute.Value != null)
														{
															residenceAttribute.Value = residenceAttribute.Value.Trim();
														}
														else
														{
															residenceAttribute.Value = "";
														}
														// SECTION1032 is not stored. Every other
														// non-resident attribute goes to personal info.
														if (residenceAttribute.Name.ToUpper() == "SECTION1032")
														{
														}
														else
														{
															addPINFOTable(residenceAttribute.Name, residenceAttribute.Value);
														}
													}
													break;

												#endregion    " NonResidentDetails "

												#region    " Marital "

												case "MARITAL":
													foreach (XmlAttribute maritalAttribute in xmlNode1.Attributes)
													{
														if (maritalAttribute.Value != null)
														{
															maritalAttribute.Value = maritalAttribute.Value.Trim();
														}
														else
														{
															maritalAttribute.Value = "";
														}
														// STANCESCHANGE is not stored. DATEOFDEATH is stored
														// under its own name with "1" appended, keeping the
														// XML's casing, for example DateOfDeath1.
														if (maritalAttribute.Name.ToUpper() == "STANCESCHANGE")
														{
														}
														else if (maritalAttribute.Name.Trim().ToUpper() == "DATEOFDEATH")
														{
															addPINFOTable(maritalAttribute.Name + "1", maritalAttribute.Value);
														}
														else
														{
															addPINFOTable(maritalAttribute.Name, maritalAttribute.Value);
														}
													}

													break;

												#endregion    " Marital "

												#region    " Indicator "

												case "INDICATORS":
													foreach (XmlAttribute Attribute in xmlNode1.Attributes)
													{
														if (Attribute.Value != null)
														{
															Attribute.Value = Attribute.Value.Trim();
														}
														else
														{
															Attribute.Value = "";
														}
														// DETAILSCHANGED is not stored. All other indicators
														// go to personal info.
														if (Attribute.Name.ToUpper() == "DETAILSCHANGED")
														{
														}
														else
														{
															addPINFOTable(Attribute.Name, Attribute.Value);
														}
													}

													break;

												#endregion    " Indicator "
											}
										}
									}
									break;

								#endregion "    Personal    "

								#region "    Trade    "

								case "TRADE":
									// The trade is filled from the whole element and saved at once
									// under its trade number, before its certificates are read.
									NewAddToTable("SelfEmployedIncome", xmlNode, 0);
									// A new data-layer object is created for each trade before the
									// save.
									objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
									objSEMPI.ClientID = BriteRel.ClientID;
									objSEMPI.PTaxYearID = BriteRel.PTaxYearID;
									// The trade is saved before tradeNumber is incremented, so
									// trade 1 and its certificates share the number 1.
									objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSEMPI, BriteRel.ConnectionString, tradeNumber, BriteRel.TaxYear);

									// Certificates are numbered from 1 within each trade. The
									// shared certificate object is reset after each save.
									int qualifyingCertCount = 0;
									// Certificates are looked for only one level down, under
									// TRADECAPITAL. A FOODMARINEAGRICULTUREQUALYCERT element
									// placed anywhere else in the trade is not read.
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										if (xmlNode1.LocalName.ToUpper() == "TRADECAPITAL")
										{
											foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
											{
												if (xmlNode2.LocalName.ToUpper() == "FOODMARINEAGRICULTUREQUALYCERT")
												{
													foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
													{
														// Certificate attribute names are upper-cased before
														// they are passed, so the helper receives, for
														// example, AMOUNT rather than Amount.
														AddFoodMarineAgricultureQualyCert(xmlAttribute1.Name.ToUpper(), xmlAttribute1.Value);
													}

													// The counter advances before the save, so the first
													// certificate of each trade is saved as number 1.
													qualifyingCertCount++;
													objqualifyingCert.ClientID = BriteRel.ClientID;
													objqualifyingCert.PTaxYearID = BriteRel.PTaxYearID;
													// The trade number is stored on the certificate as
													// well as being passed to the save.
													objqualifyingCert.tradeno = tradeNumber;
													objqualifyingCertDBL.SavePTaxqualifyingCert(objqualifyingCert, qualifyingCertCount, BriteRel.ConnectionString, BriteRel.TaxYear, tradeNumber);
													// The shared certificate object is cleared after
													// each save, so one certificate's values do not leak
													// into the next.
													objqualifyingCert.initialValue();
												}
											}
										}
									}

									// The next trade number is taken only after all of this
									// trade's certificates have been saved.
									tradeNumber++;
									// A fresh, re-stamped object is created so that the next TRADE
									// element starts empty.
									objSEMPI = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
									objSEMPI.InitDatabaseField();
									objSEMPI.ClientID = clientId;
									objSEMPI.PTaxYearID = taxYearID;
									break;

								#endregion "    Trade    "

								#region "    PAYE    "

								// These counters live for one PAYE element. Elections and foreign
								// earnings deductions found under PENSIONS and those found
								// directly under PAYE share one sequence. For example, one
								// election under PENSIONS followed by one under PAYE are saved as
								// 1 and 2.
								case "PAYE":
									int employmentNumber = 0;
									int electionCount = 0;
									int foreignEarningsCount = 0;
									// The week-53 and deferred payment counters are used only by
									// elements directly under PAYE. Neither is used inside
									// PENSIONS.
									int week53Count = 0;
									int deferredPaymentCount = 0;

									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										switch (xmlNode1.LocalName.ToUpper())
										{
											#region "    Directorship    "

											case "DIRECTORSHIP":
												// Each directorship gets a new object and is saved
												// immediately. This save takes no sequence number.
												objDIR = null;
												objDIR = new PT_BusinessLayer.clsPTaxDirectorships();
												objDIR.InitDatabaseField();
												objDIR.ClientID = BriteRel.ClientID;
												objDIR.PTaxYearID = BriteRel.PTaxYearID;
												foreach (XmlAttribute directorshipAttribute in xmlNode1.Attributes)
												{
													if (directorshipAttribute.Value != null)
													{
														directorshipAttribute.Value = directorshipAttribute.Value.Trim();
													}
													else
													{
														directorshipAttribute.Value = "";
													}

													if (directorshipAttribute.Name.ToUpper() == "DIRECTORSHIPPERCENT" && directorshipAttribute.Value != "")
													{
														AddDirTable(directorshipAttribute.Name, directorshipAttribute.Value);
													}
													else if (directorshipAttribute.Name.ToUpper() == "DIRECTORSHIPREGISTRATION" && directorshipAttribute.Value != "")
													{
														AddDirTable(directorshipAttribute.Name, directorshipAttribute.Value);
													}
													else if (directorshipAttribute.Name.ToUpper() == "DIRECTORSHIPSPOUSE")
													{
														AddDirTable(directorshipAttribute.Name, directorshipAttribute.Value);
													}
													else
													{
														AddDirTable(directorshipAttribute.Name, directorshipAttribute.Value);
													}
												}
												// No sequence number is passed to this save, unlike
												// most saves in this method. Each directorship is
												// saved right after its own attributes are mapped.
												objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
												break;
											#endregion "    Directorship    "

											#region "    Employment    "

											case "EMPLOYMENTS":
												objPTaxEmployment = new PT_BusinessLayer.clsPTaxEmployment();
												objPTaxEmployment.InitDatabaseField();
												// Employments are numbered from 1 within this PAYE
												// element. The number is incremented before the
												// save.
												employmentNumber = employmentNumber + 1;

												foreach (XmlAttribute paye_employment_Attribute in xmlNode1.Attributes)
												{
													if (paye_employment_Attribute.Value != null)
													{
														paye_employment_Attribute.Value = paye_employment_Attribute.Value.Trim();
													}
													else
													{
														paye_employment_Attribute.Value = "";
													}
													AddEmploymentTable(paye_employment_Attribute.Name, paye_employment_Attribute.Value, 0);
												}

												objPTaxEmployment.ClientID = BriteRel.ClientID;
												objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
												// The employment number advances before this save,
												// so the first employment in a PAYE element is saved
												// as 1.
												objPTaxEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, employmentNumber, BriteRel.ConnectionString, BriteRel.TaxYear);
												break;
											#endregion "    Employment    "

											#region "    Pensions    "

											// Each sub-element loop below stops at its first
											// match, so only the first EXPENSES, BENEFITINKIND,
											// SOCIALWELFAREPEN and so on under one PENSIONS
											// element is stored. Directorship is the exception:
											// its loop handles every match.
											case "PENSIONS":
												#region "        Expenses        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// The attributes of the first EXPENSES element go to
													// the PAYE/BIK/pensions record under their own
													// names, before its flat-rate entries are read.
													if (xmlNode2.LocalName.ToUpper() == "EXPENSES")
													{
														foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
														{
															if (xmlAttribute1.Value != null)
															{
																xmlAttribute1.Value = xmlAttribute1.Value.Trim();
															}
															else
															{
																xmlAttribute1.Value = "";
															}
															AddPBPTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
														// Flat-rate expenses are numbered from 1 for each
														// EXPENSES element. The shared object is
														// re-initialised before each one is filled.
														int flatrateID = 0;
														foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes)
														{
															if (xmlNode3.LocalName.ToUpper() == "FLATRATETYPE")
															{
																// objclsPTaxFlatRateExpense is a form field that is
																// not created in this method. It is cleared here,
																// before each entry is filled, rather than after the
																// save.
																objclsPTaxFlatRateExpense.InitDatabaseField();
																foreach (XmlAttribute paye_pension_exprn_Attribute in xmlNode3.Attributes)
																{
																	if (paye_pension_exprn_Attribute.Value != null)
																	{
																		paye_pension_exprn_Attribute.Value = paye_pension_exprn_Attribute.Value.Trim();
																	}
																	else
																	{
																		paye_pension_exprn_Attribute.Value = "";
																	}
																	AddFlatRate(paye_pension_exprn_Attribute.Name, paye_pension_exprn_Attribute.Value);
																}

																objclsPTaxFlatRateExpense.ClientID = BriteRel.ClientID;
																objclsPTaxFlatRateExpense.PTaxYearID = BriteRel.PTaxYearID;
																// The number advances before the save, so the first
																// flat-rate type of each EXPENSES element is saved
																// as 1.
																flatrateID = flatrateID + 1;
																objPTaxFlatRateExpenseDBL.SavePTaxFlatRateExpense(objclsPTaxFlatRateExpense, flatrateID, BriteRel.ConnectionString, BriteRel.TaxYear);
															}
														}
														break;
													}
												}

												#endregion        "        Expenses        "

												#region        " FOREIGNEARNINGSDEDUCTIONCLAIMEDAMOUNT        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// The claimed foreign earnings amount is passed to
													// the PAYE/BIK/pensions record without a prefix.
													if (xmlNode2.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONCLAIMEDAMOUNT")
													{
														foreach (XmlAttribute xmlAttribute2 in xmlNode2.Attributes)
														{
															if (xmlAttribute2.Value != null)
															{
																xmlAttribute2.Value = xmlAttribute2.Value.Trim();
															}
															else
															{
																xmlAttribute2.Value = "";
															}
															AddPBPTable(xmlAttribute2.Name, xmlAttribute2.Value);
														}
														break;
													}
												}

												#endregion        " FOREIGNEARNINGSDEDUCTIONCLAIMEDAMOUNT        "

												#region        " BenefitInKind        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// Benefit-in-kind attributes also go to that record
													// unprefixed, from the first BENEFITINKIND element
													// only.
													if (xmlNode2.LocalName.ToUpper() == "BENEFITINKIND")
													{
														foreach (XmlAttribute pension_BenefitInKind_attribute in xmlNode2.Attributes)
														{
															if (pension_BenefitInKind_attribute.Value != null)
															{
																pension_BenefitInKind_attribute.Value = pension_BenefitInKind_attribute.Value.Trim();
															}
															else
															{
																pension_BenefitInKind_attribute.Value = "";
															}
															AddPBPTable(pension_BenefitInKind_attribute.Name, pension_BenefitInKind_attribute.Value);
														}
														break;
													}
												}

												#endregion        " BenefitInKind        "

												#region        " SOCIALWELFAREPEN        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "SOCIALWELFAREPEN")
													{
														foreach (XmlAttribute pension_SOCIALWELFAREPEN_attribute in xmlNode2.Attributes)
														{
															if (pension_SOCIALWELFAREPEN_attribute.Value != null)
															{
																pension_SOCIALWELFAREPEN_attribute.Value = pension_SOCIALWELFAREPEN_attribute.Value.Trim();
															}
															else
															{
																pension_SOCIALWELFAREPEN_attribute.Value = "";
															}
															// The element name is prefixed so that these
															// attributes land in their own fields of the shared
															// PBP record. Other children of PENSIONS may use the
															// same attribute names. For example, amountSelf
															// becomes SOCIALWELFAREPENamountSelf.
															AddPBPTable("SOCIALWELFAREPEN" + pension_SOCIALWELFAREPEN_attribute.Name, pension_SOCIALWELFAREPEN_attribute.Value);
														}
														break;
													}
												}

												#endregion        " SOCIALWELFAREPEN        "

												#region        " EMPLOYMENTPEN        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "EMPLOYMENTPEN")
													{
														foreach (XmlAttribute pension_EMPLOYMENTPEN_attribute in xmlNode2.Attributes)
														{
															if (pension_EMPLOYMENTPEN_attribute.Value != null)
															{
																pension_EMPLOYMENTPEN_attribute.Value = pension_EMPLOYMENTPEN_attribute.Value.Trim();
															}
															else
															{
																pension_EMPLOYMENTPEN_attribute.Value = "";
															}
															// Employment pension attributes get an EMPLOYMENTPEN
															// prefix, keeping them apart from the same names
															// used by other PENSIONS children in the shared PBP
															// record.
															AddPBPTable("EMPLOYMENTPEN" + pension_EMPLOYMENTPEN_attribute.Name, pension_EMPLOYMENTPEN_attribute.Value);
														}
														break;
													}
												}

												#endregion        " EMPLOYMENTPEN        "

												#region        " LUMPSUMRELEVANTPENSION        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// Unlike the three prefixed pension blocks, the
													// lump-sum, convertible securities and share option
													// attributes go to AddPBPTable under their own
													// names.
													if (xmlNode2.LocalName.ToUpper() == "LUMPSUMRELEVANTPENSION")
													{
														foreach (XmlAttribute pension_LUMPSUMRELEVANTPENSION_attribute in xmlNode2.Attributes)
														{
															if (pension_LUMPSUMRELEVANTPENSION_attribute.Value != null)
															{
																pension_LUMPSUMRELEVANTPENSION_attribute.Value = pension_LUMPSUMRELEVANTPENSION_attribute.Value.Trim();
															}
															else
															{
																pension_LUMPSUMRELEVANTPENSION_attribute.Value = "";
															}
															AddPBPTable(pension_LUMPSUMRELEVANTPENSION_attribute.Name, pension_LUMPSUMRELEVANTPENSION_attribute.Value);
														}
														break;
													}
												}

												#endregion        " LUMPSUMRELEVANTPENSION        "

												#region        " PAYETAXPEN        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "PAYETAXPEN")
													{
														foreach (XmlAttribute pension_PAYETAXPEN_attribute in xmlNode2.Attributes)
														{
															if (pension_PAYETAXPEN_attribute.Value != null)
															{
																pension_PAYETAXPEN_attribute.Value = pension_PAYETAXPEN_attribute.Value.Trim();
															}
															else
															{
																pension_PAYETAXPEN_attribute.Value = "";
															}

															// PAYE tax on pensions gets a PAYETAXPEN prefix for
															// the same reason: every PENSIONS child writes into
															// the one PBP record.
															AddPBPTable("PAYETAXPEN" + pension_PAYETAXPEN_attribute.Name, pension_PAYETAXPEN_attribute.Value);
														}
														break;
													}
												}

												#endregion        " PAYETAXPEN        "

												#region        " CONVERTIBLESECURITIES        "

												// Only the first CONVERTIBLESECURITIES element under
												// this PENSIONS element is read. Its attributes are
												// trimmed first, and a null value becomes an empty
												// string.
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "CONVERTIBLESECURITIES")
													{
														foreach (XmlAttribute pension_CONVERTIBLESECURITIES_attribute in xmlNode2.Attributes)
														{
															if (pension_CONVERTIBLESECURITIES_attribute.Value != null)
															{
																pension_CONVERTIBLESECURITIES_attribute.Value = pension_CONVERTIBLESECURITIES_attribute.Value.Trim();
															}
															else
															{
																pension_CONVERTIBLESECURITIES_attribute.Value = "";
															}

															AddPBPTable(pension_CONVERTIBLESECURITIES_attribute.Name, pension_CONVERTIBLESECURITIES_attribute.Value);
														}
														break;
													}
												}

												#endregion        " CONVERTIBLESECURITIES        "

												#region        " SHAREOPTIONS        "

												// Share options follow the same rule: the first
												// matching child only, with unprefixed names.
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "SHAREOPTIONS")
													{
														foreach (XmlAttribute pension_SHAREOPTIONS_attribute in xmlNode2.Attributes)
														{
															if (pension_SHAREOPTIONS_attribute.Value != null)
															{
																pension_SHAREOPTIONS_attribute.Value = pension_SHAREOPTIONS_attribute.Value.Trim();
															}
															else
															{
																pension_SHAREOPTIONS_attribute.Value = "";
															}
															AddPBPTable(pension_SHAREOPTIONS_attribute.Name, pension_SHAREOPTIONS_attribute.Value);
														}
														break;
													}
												}

												#endregion        " SHAREOPTIONS        "

												#region        " ElectionUnderSection128A        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "ELECTIONUNDERSECTION128A")
													{
														// Only the first election under PENSIONS is saved,
														// because of the break below. It takes the next
														// number in the PAYE-wide election sequence.
														objELCS = new PT_BusinessLayer.clsPTaxElectionSection();
														objELCS.InitDatabaseField();
														electionCount = electionCount + 1;
														foreach (XmlAttribute pension_ELECTIONUNDERSECTION128A_attribute in xmlNode2.Attributes)
														{
															if (pension_ELECTIONUNDERSECTION128A_attribute.Value != null)
															{
																pension_ELECTIONUNDERSECTION128A_attribute.Value = pension_ELECTIONUNDERSECTION128A_attribute.Value.Trim();
															}
															else
															{
																pension_ELECTIONUNDERSECTION128A_attribute.Value = "";
															}
															AddELCSTable(pension_ELECTIONUNDERSECTION128A_attribute.Name, pension_ELECTIONUNDERSECTION128A_attribute.Value, 0);
														}
														objELCS.ClientID = BriteRel.ClientID;
														objELCS.PTaxYearID = BriteRel.PTaxYearID;
														// This save takes the election number first and the
														// record second, the reverse of the order most saves
														// here use.
														objElectionSectionDBL.SaveElectionSectionRecords(electionCount, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);
														break;
													}
												}

												#endregion        " ElectionUnderSection128A        "

												#region        " FOREIGNEARNINGSDEDUCTIONDETAILS        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONDETAILS")
													{
														// Each FOREIGNEARNINGSDEDUCTION child reuses one
														// object. It is cleared before filling and again
														// after saving, and OrderNo follows the shared PAYE
														// sequence.
														objForeignCountry = new PT_BusinessLayer.clsPTaxForeignEarningDeduction();
														objForeignCountry.InitDatabaseField();
														foreach (XmlNode xmlAttribute1 in xmlNode2.ChildNodes)
														{
															if (xmlAttribute1.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
															{
																objForeignCountry.InitDatabaseField();
																foreignEarningsCount = foreignEarningsCount + 1;
																foreach (XmlAttribute xmlAttribute2 in xmlAttribute1.Attributes)
																{
																	if (xmlAttribute2.Value != null)
																	{
																		xmlAttribute2.Value = xmlAttribute2.Value.Trim();
																	}
																	else
																	{
																		xmlAttribute2.Value = "";
																	}
																	AddForeignEarningDeductionTable(xmlAttribute2.Name, xmlAttribute2.Value, 0);
																}

																objForeignCountry.ClientID = BriteRel.ClientID;
																objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
																objForeignCountry.OrderNo = foreignEarningsCount;
																objForeignEarningDBL.SaveForeignEarningDeduction(objForeignCountry, foreignEarningsCount, BriteRel.ConnectionString, BriteRel.TaxYear);
																objForeignCountry.InitDatabaseField();
															}
														}
														break;
													}
												}

												#endregion        " FOREIGNEARNINGSDEDUCTIONDETAILS        "

												#region        " Directorship        "

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "DIRECTORSHIP")
													{
														objDIR = null;
														objDIR = new PT_BusinessLayer.clsPTaxDirectorships();
														objDIR.InitDatabaseField();
														objDIR.ClientID = BriteRel.ClientID;
														objDIR.PTaxYearID = BriteRel.PTaxYearID;
														foreach (XmlAttribute directorshipAttribute in xmlNode2.Attributes)
														{
															if (directorshipAttribute.Value != null)
															{
																directorshipAttribute.Value = directorshipAttribute.Value.Trim();
															}
															else
															{
																directorshipAttribute.Value = "";
															}
															AddDirTable(directorshipAttribute.Name, directorshipAttribute.Value);
														}
														// Each directorship found under PENSIONS is saved at
														// once with its own new object, exactly as
														// directorships directly under PAYE are.
														objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
													}
												}

												#endregion        " Directorship        "
												break;
											#endregion "    Pensions    "

											#region        " DeferredPayment        "

											case "DEFERREDPAYMENT":
												objDP = new PT_BusinessLayer.clsPTaxDeferredPayment();
												objDP.InitDatabaseField();
												// Deferred payments are numbered from 1 within this
												// PAYE element.
												deferredPaymentCount = deferredPaymentCount + 1;
												foreach (XmlAttribute pension_DEFERREDPAYMENT_attribute in xmlNode1.Attributes)
												{
													if (pension_DEFERREDPAYMENT_attribute.Value != null)
													{
														pension_DEFERREDPAYMENT_attribute.Value = pension_DEFERREDPAYMENT_attribute.Value.Trim();
													}
													else
													{
														pension_DEFERREDPAYMENT_attribute.Value = "";
													}
													AddDEFPTable(pension_DEFERREDPAYMENT_attribute.Name, pension_DEFERREDPAYMENT_attribute.Value, 0);
												}
												// Deferred payments are saved through a new
												// data-layer object created for each element, and
												// the number is passed before the record.
												PTaxDeferredPaymentDBL objDEFPDBL = new PTaxDeferredPaymentDBL();
												objDP.ClientID = BriteRel.ClientID;
												objDP.PTaxYearID = BriteRel.PTaxYearID;
												objDEFPDBL.SaveDeferredPaymentRecords(deferredPaymentCount, objDP, BriteRel.ConnectionString, BriteRel.TaxYear);
												break;

											#endregion        " DeferredPayment        "

											// Foreign earnings deductions directly under PAYE
											// continue the same sequence as those found under
											// PENSIONS.
											case "FOREIGNEARNINGSDEDUCTIONDETAILS":
												objForeignCountry = new PT_BusinessLayer.clsPTaxForeignEarningDeduction();

												foreach (XmlNode xmlAttribute1 in xmlNode1.ChildNodes)
												{
													if (xmlAttribute1.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
													{
														objForeignCountry.InitDatabaseField();
														foreignEarningsCount = foreignEarningsCount + 1;
														foreach (XmlAttribute xmlAttribute2 in xmlAttribute1.Attributes)
														{
															if (xmlAttribute2.Value != null)
															{
																xmlAttribute2.Value = xmlAttribute2.Value.Trim();
															}
															else
															{
																xmlAttribute2.Value = "";
															}
															AddForeignEarningDeductionTable(xmlAttribute2.Name, xmlAttribute2.Value, 0);
														}

														objForeignCountry.ClientID = BriteRel.ClientID;
														objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
														objForeignEarningDBL.SaveForeignEarningDeduction(objForeignCountry, foreignEarningsCount, BriteRel.ConnectionString, BriteRel.TaxYear);
													}
												}
												break;

											case "WEEK53EMPLOYMENTDETAILS":
												// A new week-53 object is created for each
												// WEEK53EMPLOYMENTDETAILS element. It is then
												// cleared before every WEEK53EMPLOYMENT child inside
												// it.
												objPTaxWeek53Employment = new PT_BusinessLayer.clsPTaxWeek53Employment();

												foreach (XmlNode xmlAttribute1 in xmlNode1.ChildNodes)
												{
													if (xmlAttribute1.LocalName.ToUpper() == "WEEK53EMPLOYMENT")
													{
														objPTaxWeek53Employment.InitDatabaseField();
														// Week-53 employments are numbered from 1 within
														// this PAYE element, reusing one object that is
														// cleared before each entry.
														week53Count = week53Count + 1;
														foreach (XmlAttribute xmlAttribute2 in xmlAttribute1.Attributes)
														{
															if (xmlAttribute2.Value != null)
															{
																xmlAttribute2.Value = xmlAttribute2.Value.Trim();
															}
															else
															{
																xmlAttribute2.Value = "";
															}
															AddWeek53EmploymentTable(xmlAttribute2.Name, xmlAttribute2.Value, 0);
														}

														objPTaxWeek53Employment.ClientID = BriteRel.ClientID;
														objPTaxWeek53Employment.PTaxYearID = BriteRel.PTaxYearID;
														objPTaxWeek53EmploymentDBl.SavePTaxWeek53Employment(objPTaxWeek53Employment, week53Count, BriteRel.ConnectionString, BriteRel.TaxYear);
													}
												}
												break;

											case "ELECTIONUNDERSECTION128A":
												objELCS = new PT_BusinessLayer.clsPTaxElectionSection();
												objELCS.InitDatabaseField();
												// Elections directly under PAYE take the next number
												// in the sequence they share with those under
												// PENSIONS.
												electionCount = electionCount + 1;
												foreach (XmlAttribute pension_ELECTIONUNDERSECTION128A_attribute in xmlNode1.Attributes)
												{
													if (pension_ELECTIONUNDERSECTION128A_attribute.Value != null)
													{
														pension_ELECTIONUNDERSECTION128A_attribute.Value = pension_ELECTIONUNDERSECTION128A_attribute.Value.Trim();
													}
													else
													{
														pension_ELECTIONUNDERSECTION128A_attribute.Value = "";
													}
													AddELCSTable(pension_ELECTIONUNDERSECTION128A_attribute.Name, pension_ELECTIONUNDERSECTION128A_attribute.Value, 0);
												}
												objELCS.ClientID = BriteRel.ClientID;
												objELCS.PTaxYearID = BriteRel.PTaxYearID;
												objElectionSectionDBL.SaveElectionSectionRecords(electionCount, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);
												break;

											default:
												// Any other PAYE child is mapped, attributes only,
												// into the PAYE/BIK/pensions record.
												NewAddToTable("PayeBikPension", xmlNode1.Attributes);
												break;
										}
									}
									break;

								#endregion

								#region "    OtherIrish    "

								case "OTHERIRISH":
									// These two counters are zero-based: the first estate fund and
									// the first investment undertaking are saved with number 0,
									// and the counter is incremented after the save.
									int investmentUndertakingCount = 0;
									int realEstateFundCount = 0;
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										switch (xmlNode1.LocalName.ToUpper())
										{
											#region    " Notshownelsewhere "

											case "NOTSHOWNELSEWHERE":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// These four names get an "nse" prefix, because
													// other OTHERIRISH children use the same names in
													// the shared IOI record. For example, AmountSelf
													// becomes nseAmountSelf.
													if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "DESCRIPTIONSELF"
														|| xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE" || xmlAttribute1.Name.ToUpper() == "DESCRIPTIONSPOUSE")
													{
														AddIOITable(("nse" + xmlAttribute1.Name), xmlAttribute1.Value);
													}
													else
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " Notshownelsewhere "

											#region    " PatRightsCapSums "

											// Patent rights capital sums keep their attribute
											// names in the Irish other income record, with no
											// prefix.
											case "PATRIGHTSCAPSUMS":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
												}
												break;

											#endregion    " PatRightsCapSums "

											#region    " S811BInCome "

											case "S811BINCOME":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// The S811B amounts are prefixed with "S811BIncome"
													// so that they get fields of their own in the shared
													// IOI record.
													if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE")
													{
														AddIOITable(("S811BIncome" + xmlAttribute1.Name), xmlAttribute1.Value);
													}
													else
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " S811BInCome "

											#region    " Untaxed "

											case "UNTAXED":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// From 2009 on the attribute names are stored as
													// they are. Before 2009, OtherSelf and OtherSpouse
													// get an "untax" prefix so they do not clash with
													// same-named fields from other OTHERIRISH children.
													if (BriteRel.TaxYear >= 2009)
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
													else if (xmlAttribute1.Name.ToUpper() == "OTHERSELF" || xmlAttribute1.Name.ToUpper() == "OTHERSPOUSE")
													{
														AddIOITable(("untax" + xmlAttribute1.Name), xmlAttribute1.Value);
													}
													else
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " Untaxed "

											#region    " Fees "

											case "FEES":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// From 2009 on the names are kept. Before 2009, only
													// AmountSelf and AmountSpouse get the "fee" prefix.
													if (BriteRel.TaxYear >= 2009)
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
													else if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE")
													{
														AddIOITable(("fee" + xmlAttribute1.Name), xmlAttribute1.Value);
													}
													else
													{
														AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " Fees "

											#region    " EstateFunds "

											case "ESTATEFUNDS":
												// Each estate fund gets a fresh object that is saved
												// immediately. It is then dropped, so that the next
												// fund starts blank.
												objRealEstateFunds = new PT_BusinessLayer.clsPTAXRealEstateFunds();
												objRealEstateFunds.InitDatabaseField();
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													AddRealEstateFunds(xmlAttribute1.Name, xmlAttribute1.Value, 0);
												}

												objRealEstateFunds.ClientID = BriteRel.ClientID;
												objRealEstateFunds.PTaxYearID = BriteRel.PTaxYearID;
												// The zero-based number is passed before the record,
												// so the first estate fund is saved as 0.
												objRealEstateFundsDBL.SaveRealEstateFunds(realEstateFundCount, objRealEstateFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
												realEstateFundCount = realEstateFundCount + 1;
												objRealEstateFunds = null;
												break;

											#endregion    " EstateFunds "

											#region    " InvestmentUndertakings "

											case "INVESTMENTUNDERTAKINGS":
												// Each investment undertaking is saved immediately
												// under the zero-based counter. It then replaces the
												// shared objIU, so the object is left null
												// afterwards.
												objIU = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();
												objIU.InitDatabaseField();
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													AddIUTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}
												objIU.ClientID = BriteRel.ClientID;
												objIU.PTaxYearID = BriteRel.PTaxYearID;
												objInvestmentUndertakingsDBL.SaveInvestmentUndertakingsRecords(investmentUndertakingCount, objIU, BriteRel.ConnectionString, BriteRel.TaxYear);
												investmentUndertakingCount = investmentUndertakingCount + 1;
												objIU = null;
												break;

											#endregion    " InvestmentUndertakings "

											#region    " OtherIrish "

											// Any other OTHERIRISH child is handed to
											// NewAddToTable with its attributes only, so its own
											// child elements are not read.
											default:
												NewAddToTable("IrishOtherIncome", xmlNode1.Attributes);
												break;

											#endregion    " OtherIrish "
										}
									}
									break;

								#endregion

								#region "    UKForeign    "

								case "UKFOREIGN":
									// Trans-border relief entries are numbered from 1 within one
									// UKFOREIGN element.
									int transBorderCount = 0;
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										switch (xmlNode1.LocalName.ToUpper())
										{
											// The element's own attributes go to
											// AddForeignAccountDetails. Its children are sorted by
											// kind below and saved as they are read.
											case "FOREIGNACCOUNTDETAILS":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddForeignAccountDetails(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												// All row counters start at 1, so the first element
												// of each kind opens a new record. The record
												// numbers start at 0 and become 1 on that first row.
												int otherOffShoreRow = 1;
												int foreignAccountRow = 1;
												int lifePolicyRow = 1;
												int offShoreFundRow = 1;
												int offShoreFundNo = 0;
												int otherOffShoreNo = 0;
												int foreignAccountNo = 0;
												int lifePolicyNo = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// This switch has no default, so children other than
													// the four listed kinds are ignored.
													switch (xmlNode2.LocalName.ToUpper())
													{
														case "FOREIGNACCOUNTS":
															// A new foreign-account record is started only on
															// odd rows (1, 3, 5, …), so each pair of consecutive
															// FOREIGNACCOUNTS elements fills one record. The
															// record is saved after every element under the same
															// number, so the second save of a pair carries both
															// rows. For example, four elements give record
															// numbers 1, 1, 2, 2.
															if (foreignAccountRow % 2 != 0)
															{
																objFB = new PT_BusinessLayer.clsPTaxForeignAccounts();
																objFB.InitDatabaseField();
																foreignAccountNo = foreignAccountNo + 1;
															}
															NewAddToTable("ForeignBank", xmlNode2, foreignAccountRow);
															objFB.ClientID = BriteRel.ClientID;
															objFB.PTaxYearID = BriteRel.PTaxYearID;
															objForeignAccountsDBL.SaveForeignAccountsRecords(objFB, BriteRel.ConnectionString, foreignAccountNo, BriteRel.TaxYear);
															foreignAccountRow = foreignAccountRow + 1;
															break;

														case "LIFEPOLICIES":
															// Life policies use the same pairing as foreign
															// accounts: odd rows start a new record, and even
															// rows add to it before it is saved again under the
															// same number.
															if (lifePolicyRow % 2 != 0)
															{
																objFLP = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
																objFLP.InitDatabaseField();
																lifePolicyNo = lifePolicyNo + 1;
															}
															NewAddToTable("ForeignLifePolicies", xmlNode2, lifePolicyRow);
															objFLP.ClientID = BriteRel.ClientID;
															objFLP.PTaxYearID = BriteRel.PTaxYearID;
															// The life policy save takes the tax year before the
															// connection string, as does the offshore funds save
															// below.
															objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objFLP, lifePolicyNo, BriteRel.TaxYear, BriteRel.ConnectionString);
															lifePolicyRow = lifePolicyRow + 1;
															break;

														case "OFFSHOREFUNDS":
															// Offshore funds are paired the same way. The row
															// number goes to NewAddToTable so that it gets the
															// position within the pair.
															if (offShoreFundRow % 2 != 0)
															{
																objOFFSHF = new PT_BusinessLayer.clsPTaxOffShoreFunds();
																objOFFSHF.InitDatabaseField();
																offShoreFundNo = offShoreFundNo + 1;
															}
															NewAddToTable("OffShoreFunds", xmlNode2, offShoreFundRow);
															objOFFSHF.ClientID = BriteRel.ClientID;
															objOFFSHF.PTaxYearID = BriteRel.PTaxYearID;
															objOffShoreFundsDBL.SaveOffShoreFundsRecords(objOFFSHF, offShoreFundNo, BriteRel.TaxYear, BriteRel.ConnectionString);
															offShoreFundRow = offShoreFundRow + 1;
															break;

														case "OTHEROFFSHOREFUNDS":
															// Other offshore funds follow the same odd/even
															// pairing. The row and record counters restart for
															// each FOREIGNACCOUNTDETAILS element.
															if (otherOffShoreRow % 2 != 0)
															{
																objOOFFSH = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
																objOOFFSH.InitDatabaseField();
																otherOffShoreNo = otherOffShoreNo + 1;
															}
															NewAddToTable("OtherOffShore", xmlNode2, otherOffShoreRow);
															objOOFFSH.ClientID = BriteRel.ClientID;
															objOOFFSH.PTaxYearID = BriteRel.PTaxYearID;
															objOtherOffShoreFundsDBL.SaveOtherOffShoreFundsRecords(objOOFFSH, otherOffShoreNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															otherOffShoreRow = otherOffShoreRow + 1;
															break;
													}
												}
												break;

											case "FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO":
												// Each trans-border relief element gets a new
												// object, which is set to null after its save.
												objPTaxForeignEmpTransBorder = new PT_BusinessLayer.clsPTaxForeignEmpTransBorder();
												objPTaxForeignEmpTransBorder.initialValue();
												// The element's upper-case name is used as the table
												// name here, and only its attributes are passed.
												NewAddToTable("FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO", xmlNode1.Attributes);
												objPTaxForeignEmpTransBorder.ClientID = BriteRel.ClientID;
												objPTaxForeignEmpTransBorder.PTaxYearID = BriteRel.PTaxYearID;
												// The counter advances before the save, so the first
												// trans-border entry in each UKFOREIGN element is
												// saved as 1.
												transBorderCount = transBorderCount + 1;
												objPTaxForeignEmpTransBorderDBL.SaveForeignEmpTransBorderRecords(objPTaxForeignEmpTransBorder, transBorderCount, BriteRel.ConnectionString, BriteRel.TaxYear);
												objPTaxForeignEmpTransBorder = null;
												break;

											default:
												// Any other UKFOREIGN child goes, attributes only,
												// into the foreign income record saved in the final
												// phase.
												NewAddToTable("ForeignIncome", xmlNode1.Attributes);
												break;
										}
									}
									break;

								#endregion "    UKForeign    "

								// The whole EXEMPT element is passed as a node, not just its
								// attributes, and nothing is saved here. The exempt income record
								// is saved in the final phase.
								case "EXEMPT":
									NewAddToTable("ExemptIncome", xmlNode, 0);
									break;

								#region "    Rental    "

								case "RENTAL":
									// RENTAL's own attributes are passed untrimmed and unprefixed,
									// unlike the attributes of its generic children below, which
									// are trimmed first.
									foreach (XmlAttribute xmlAttribute1 in xmlNode.Attributes)
									{
										AddIRITable(xmlAttribute1.Name, xmlAttribute1.Value);
									}
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										if (xmlNode1.LocalName.ToUpper() == "RESIDENTIAL")
										{
											foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
											{
												// Residential attributes are upper-cased and
												// prefixed, for example amountSelf becomes
												// RESIDENTIAL_AMOUNTSELF, so that they do not clash
												// with rental attributes of the same name.
												AddIRITable("RESIDENTIAL_" + xmlAttribute1.Name.ToUpper(), xmlAttribute1.Value);
											}
											// Rental relief tenancies are numbered from 1 for each
											// RESIDENTIAL element. The number carries across all
											// of its RENTALRELIEFSECTIONS97 children.
											int rentalReliference = 1;
											foreach (XmlNode childNode in xmlNode1.ChildNodes)
											{
												if (childNode.LocalName.ToUpper() == "RENTALRELIEFSECTIONS97")
												{
													// RENTALRELIEFSECTIONS97 attributes are upper-cased
													// but not prefixed before they go to the rental
													// income record.
													foreach (XmlAttribute xmlAttribute1 in childNode.Attributes)
													{
														AddIRITable(xmlAttribute1.Name.ToUpper(), xmlAttribute1.Value);
													}
													foreach (XmlNode xmlNode2 in childNode.ChildNodes)
													{
														if (xmlNode2.LocalName.ToUpper() == "RESIDENTTENANCYDETAILS")
														{
															// Each tenancy gets a fresh object, so values from
															// one tenancy do not carry into the next.
															objPTaxRentalReliefSectionS97 = new PT_BusinessLayer.clsPTaxRentalReliefSectionS97();
															objPTaxRentalReliefSectionS97.InitDatabaseField();
															foreach (XmlAttribute xmlAttribute2 in xmlNode2.Attributes)
															{
																AddRentalReliefSectionS97Table(xmlAttribute2.Name, xmlAttribute2.Value);
															}

															objPTaxRentalReliefSectionS97.ClientID = BriteRel.ClientID;
															objPTaxRentalReliefSectionS97.PTaxYearID = BriteRel.PTaxYearID;
															// The tenancy is saved under the running number for
															// its RESIDENTIAL element, and the number advances
															// after the save.
															objPTaxRentalReliefSectionS97DBL.SavePTaxRentalReliefSectionS97DBL(objPTaxRentalReliefSectionS97, rentalReliference, BriteRel.ConnectionString, BriteRel.TaxYear);
															rentalReliference++;
														}
													}
												}
											}
										}
										else if (xmlNode1.LocalName.ToUpper() == "RENTINCOMERRPRINFO")
										{
											foreach (XmlNode childNode in xmlNode1.ChildNodes)
											{
												if (childNode.LocalName.ToUpper() == "RENTINCOMERRPR")
												{
													// The counter restarts for each RENTINCOMERRPR
													// element, so the list entries of every such group
													// are numbered from 1.
													int countRRPR = 0;

													foreach (XmlNode childNode2 in childNode.ChildNodes)
													{
														if (childNode2.LocalName.ToUpper() == "RENTINCOMERRPRINFOLIST")
														{
															foreach (XmlAttribute xmlAttribute2 in childNode2.Attributes)
															{
																// RRPR list attribute names are upper-cased before
																// they are passed.
																AddPTaxRRPRInfoList(xmlAttribute2.Name.ToUpper(), xmlAttribute2.Value);
															}

															// The counter advances before the save, so the first
															// list entry of each group is saved as 1.
															countRRPR++;
															objclsPTaxRRPRInfoList.ClientID = BriteRel.ClientID;
															objclsPTaxRRPRInfoList.PTaxYearID = BriteRel.PTaxYearID;
															objPTaxRRPRInfoList.SavePTaxRRPRInfoList(objclsPTaxRRPRInfoList, countRRPR, BriteRel.ConnectionString, BriteRel.TaxYear);
															// The shared RRPR object is cleared after each save,
															// ready for the next list entry.
															objclsPTaxRRPRInfoList.InitDatabaseField();
														}
													}
												}
											}
										}
										else
										{
											// Any other child of RENTAL has its attributes trimmed
											// and sorted by name: rent-a-room fields go to exempt
											// income, and everything else goes to rental income.
											foreach (XmlAttribute xmlAttribute2 in xmlNode1.Attributes)
											{
												if (xmlAttribute2.Value != null)
												{
													xmlAttribute2.Value = xmlAttribute2.Value.Trim();
												}
												else
												{
													xmlAttribute2.Value = "";
												}
												if (xmlAttribute2.Name.ToUpper().StartsWith("RENTAROOM"))
												{
													// Rent-a-room income goes only to exempt income.
													// Every other RENTAROOM attribute is written to both
													// exempt income and rental income.
													if (xmlAttribute2.Name.ToUpper().StartsWith("RENTAROOMINCOME"))
													{
														AddEITable(xmlAttribute2.Name, xmlAttribute2.Value);
													}
													else
													{
														AddEITable(xmlAttribute2.Name, xmlAttribute2.Value);
														AddIRITable(xmlAttribute2.Name, xmlAttribute2.Value);
													}
												}
												else
												{
													AddIRITable(xmlAttribute2.Name, xmlAttribute2.Value);
												}
											}
										}

										// This check runs for every child of RENTAL, including
										// RESIDENTIAL and the RRPR group, so special-relief
										// elements are picked up wherever they sit.
										foreach (XmlNode xmlAttribute2 in xmlNode1.ChildNodes)
										{
											if (xmlAttribute2.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSELF")
											{
												NewAddToTable("RENTAL", xmlAttribute2, 0);
											}
											if (xmlAttribute2.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSPOUSE")
											{
												NewAddToTable("RENTAL", xmlAttribute2, 0);
											}
										}
									}
									break;

								#endregion "    Rental    "

								#region "    Investment    "

								case "INVEST":
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										switch (xmlNode1.LocalName.ToUpper())
										{
											case "SAVINGACCOUNTS":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// From 2009 on every savings-account attribute gets
													// an "SA" suffix, for example amountSelf becomes
													// amountSelfSA. Before 2009, only the two amounts
													// are changed, and they get a "sav" prefix instead.
													if (BriteRel.TaxYear >= 2009)
													{
														// For example, from 2009 on, AmountSelf becomes
														// AmountSelfSA, and the casing of the original name
														// is kept.
														AddIOITable(xmlAttribute1.Name + "SA", xmlAttribute1.Value);
													}
													else
													{
														if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE")
														{
															AddIOITable(("sav" + xmlAttribute1.Name), xmlAttribute1.Value);
														}
														else
														{
															AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
												}
												break;

											case "SSIACLAWBACK":
												// SSIA clawback is stored with charges and
												// deductions, not with investment income.
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											case "RETENTIONTAX":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// From 2009 on only the two amounts are renamed,
													// with an "RT" suffix. The pre-2009 branch maps the
													// element's attributes through the IrishOtherIncome
													// table.
													if (BriteRel.TaxYear >= 2009)
													{
														if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE")
														{
															// For example, from 2009 on, AmountSelf becomes
															// AmountSelfRT, while every other retention tax
															// attribute keeps its name.
															AddIOITable(xmlAttribute1.Name + "RT", xmlAttribute1.Value);
														}
														else
														{
															AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
													else
													{
														NewAddToTable("IrishOtherIncome", xmlNode1.Attributes);
													}
												}
												break;

											case "GROSSDISTRIBUTIONS":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													if (xmlAttribute1.Value != null)
													{
														xmlAttribute1.Value = xmlAttribute1.Value.Trim();
													}
													else
													{
														xmlAttribute1.Value = "";
													}
													// From 2009 on the REIT amounts keep their names and
													// every other attribute gets a "GD" suffix. Before
													// 2009, only the amounts are renamed, with a "grdis"
													// prefix.
													if (BriteRel.TaxYear >= 2009)
													{
														if (xmlAttribute1.Name.ToUpper() == "GROSSREITSELF" || xmlAttribute1.Name.ToUpper() == "GROSSREITSPOUSE")
														{
															AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
														else
														{
															// For example, from 2009 on, AmountSelf becomes
															// AmountSelfGD, while GrossReitSelf and
															// GrossReitSpouse are passed unchanged.
															AddIOITable(xmlAttribute1.Name + "GD", xmlAttribute1.Value);
														}
													}
													else
													{
														if (xmlAttribute1.Name.ToUpper() == "AMOUNTSELF" || xmlAttribute1.Name.ToUpper() == "AMOUNTSPOUSE")
														{
															AddIOITable(("grdis" + xmlAttribute1.Name), xmlAttribute1.Value);
														}
														else
														{
															AddIOITable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
												}
												break;

											default:
												// Any other investment child goes to the Irish other
												// income record saved in the final phase.
												NewAddToTable("IrishOtherIncome", xmlNode1, 0);
												break;
										}
									}
									break;

								#endregion "    Investment    "

								#region "    Allowances        "

								case "ALLOWANCES":
									// ALLOWANCES' own attributes go to the personal tax credits
									// record untrimmed, before any child is read.
									foreach (XmlAttribute xmlAttribute1 in xmlNode.Attributes)
									{
										AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
									}

									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										switch (xmlNode1.LocalName.ToUpper())
										{
											// Medical insurance under ALLOWANCES is mapped from
											// its attributes only. The self and spouse insurance
											// lists are handled separately below.
											case "MEDINSURANCE":
												NewAddToTable("PersonalTaxCredit", xmlNode1.Attributes);
												break;

											#region    " OneParent "

											case "ONEPARENT":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													// The one-parent Claim attribute is renamed to
													// claimfamilytaxcredit. All others keep their names.
													if (xmlAttribute1.Name.ToUpper() == "CLAIM")
													{
														AddPTCTable("claimfamilytaxcredit", xmlAttribute1.Value);
													}
													else
													{
														AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " OneParent "

											// PAYEALLOWANCE is passed as a whole node to the
											// personal tax credit mapping, and nothing is saved
											// here.
											case "PAYEALLOWANCE":
												NewAddToTable("PersonalTaxCredit", xmlNode1, 0);
												break;

											// Home loans are mapped into charges and deductions as
											// a whole node, and are saved with that record in the
											// final phase.
											case "HOMELOANS":
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											#region    " RetirementAnnuityRelief "

											case "RETIREMENTANNUITYRELIEF":
												// RETIREMENTANNUITYRELIEF's own attributes go to
												// charges and deductions under their own names.
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddCDTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// The inner loop runs once per attribute of the
													// child, so a child's grandchildren are read once
													// for each Spouse attribute found.
													foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
													{
														// The Spouse attribute of each child decides how its
														// grandchildren are stored. If Spouse is false, they
														// go through unchanged. If Spouse is true, every
														// name gets "spouse" appended, except SelfEmpIncome,
														// which becomes spouseempincome. If a child has no
														// Spouse attribute, its grandchildren are not
														// stored.
														if (xmlAttribute1.Name.ToUpper() == "SPOUSE" && xmlAttribute1.Value.ToUpper() == "FALSE")
														{
															foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes)
															{
																NewAddToTable("CharegsDeductions", xmlNode3, 0);
															}
														}
														else if (xmlAttribute1.Name.ToUpper() == "SPOUSE" && xmlAttribute1.Value.ToUpper() == "TRUE")
														{
															foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes)
															{
																foreach (XmlAttribute xmlAttribute2 in xmlNode3.Attributes)
																{
																	if (xmlAttribute2.Name.ToUpper() == "SELFEMPINCOME")
																	{
																		AddCDTable("spouseempincome", xmlAttribute2.Value);
																	}
																	else
																	{
																		AddCDTable(xmlAttribute2.Name + "spouse", xmlAttribute2.Value);
																	}
																}
															}
														}
														else
														{
															// Attributes of the child other than Spouse go
															// straight to charges and deductions. A Spouse
															// attribute whose value is neither true nor false
															// also lands here, under the name Spouse.
															AddCDTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
												}
												break;

											#endregion    " RetirementAnnuityRelief "

											#region    " LoanInterest "

											// All four loan interest variants are passed as whole
											// nodes to the same charges and deductions mapping,
											// and each is saved in the final phase.
											case "LOANINTEREST":
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											case "LOANINTERESTPARTNERSHIP":
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											case "LOANINTERESTFARM":
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											case "LOANINTERESTNONFARM":
												NewAddToTable("CharegsDeductions", xmlNode1, 0);
												break;

											#endregion    " LoanInterest "

											#region    " SinglePersonChildCarerCreditSelf "

											case "SINGLEPERSONCHILDCARERCREDITSELF":
												// Single-person child carer credits are numbered
												// from 0, one for each child element.
												// intSinglePerson passes each attribute's position,
												// counting from 1.
												int intSinglePersonChild = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													int intSinglePerson = 1;
													foreach (XmlAttribute xmlAttribute in xmlNode2.Attributes)
													{
														// Only attributes of children named
														// SINGLEPERSONCHILDCARERCREDIT are passed. A child
														// of any other name still causes a save of the blank
														// object and uses up a number.
														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "SINGLEPERSONCHILDCARERCREDIT")
														{
															AddSinglePersonChildCreditTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSinglePerson);
															intSinglePerson++;
														}
													}

													objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
													objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
													objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, intSinglePersonChild, BriteRel.ConnectionString, BriteRel.TaxYear);
													// A new object replaces the saved one, so the next
													// child starts from initialValue rather than the
													// previous child's values.
													objPTaxSinglePersonChildCredit = new PT_BusinessLayer.clsPTaxSinglePersonChildCredit();
													objPTaxSinglePersonChildCredit.initialValue();
													intSinglePersonChild++;
												}
												break;

											#endregion    " SinglePersonChildCarerCreditSelf "

											#region "    PersonalTaxCredit    "

											case "PERSONALTAXCREDIT":
												foreach (XmlAttribute personalTaxAttribute in xmlNode1.Attributes)
												{
													if (personalTaxAttribute.Value != null)
													{
														personalTaxAttribute.Value = personalTaxAttribute.Value.Trim();
													}
													else
													{
														personalTaxAttribute.Value = "";
													}
													// Amount is renamed to amtpersonaltaxcredit so that
													// it does not clash with other credits' Amount in
													// the shared PTC record.
													if (personalTaxAttribute.Name.ToUpper() == "AMOUNT")
													{
														AddPTCTable("amtpersonaltaxcredit", personalTaxAttribute.Value);
													}
													else
													{
														AddPTCTable(personalTaxAttribute.Name, personalTaxAttribute.Value);
													}
												}
												break;

											#endregion "    PersonalTaxCredit    "

											#region "    AgeTaxCredit    "

											case "AGETAXCREDIT":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													// This comparison is case-sensitive: only an
													// attribute spelled exactly "amount" is renamed to
													// amtagetaxcredit.
													if (xmlAttribute1.Name == "amount")
													{
														AddPTCTable("amtagetaxcredit", xmlAttribute1.Value);
													}
													else
													{
														AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion "    AgeTaxCredit    "

											#region    " WidowedParentCredit "

											case "WIDOWEDPARENTCREDIT":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													// This match is case-sensitive like the one above:
													// only "amount" becomes amtwidowedparentcredit.
													if (xmlAttribute1.Name == "amount")
													{
														AddPTCTable("amtwidowedparentcredit", xmlAttribute1.Value);
													}
													else
													{
														AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
													}
												}
												break;

											#endregion    " WidowedParentCredit "

											#region    " BesFilmRelief "

											case "BESFILMRELIEF":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													// BESFILMRELIEF's own attributes go to the personal
													// tax credits record before its certificate children
													// are read.
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												// Each certificate type keeps its own sequence from
												// 1 for this BESFILMRELIEF element.
												int intBESCERT = 1;
												int intFILMCERT = 1;
												int intEiICERT = 1;
												int intEii3ACERT = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													int intBES = 1;
													int intFILM = 1;
													foreach (XmlAttribute xmlAttribute in xmlNode2.Attributes)
													{
														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "BESCERT")
														{
															// Only the first attribute, the Spouse attribute and
															// the attribute right after Spouse are passed on.
															// Resetting to 0 and then incrementing makes the
															// next attribute count as first again. For example,
															// a, b, Spouse, c, d passes a, Spouse and c.
															if (intBES == 1)
															{
																AddBCERTTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															if (xmlAttribute.Name.ToString().ToUpper() == "SPOUSE")
															{
																intBES = 0;
																AddBCERTTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															intBES++;
														}

														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "FILMCERT")
														{
															// The film certificate uses the same first, Spouse
															// and after-Spouse rule as the BES certificate.
															if (intFILM == 1)
															{
																AddFCERTTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															if (xmlAttribute.Name.ToString().ToUpper() == "SPOUSE")
															{
																intFILM = 0;
																AddFCERTTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															intFILM++;
														}

														// Every attribute of an EIICERT element is passed,
														// with no position filter like the BES and film
														// certificates have.
														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "EIICERT")
														{
															AddEiiCERTTable(xmlAttribute.Name, xmlAttribute.Value);
														}

														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "EII3ACERT")
														{
															// Eii3A certificates likewise pass every attribute
															// to their helper.
															AddEii3ACERTTable(xmlAttribute.Name, xmlAttribute.Value);
														}
													}

													// The BES and film records are saved and numbered
													// once for every child element, whatever its name.
													// The Eii and Eii3A counters below advance only on
													// their own element.
													objBCERT.ClientID = BriteRel.ClientID;
													objBCERT.PTaxYearID = BriteRel.PTaxYearID;
													objBESCertDBL.SaveBESCert2008Records(intBESCERT, objBCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
													objBCERT = null;
													objBCERT = new PT_BusinessLayer.clsPTaxBESCert();
													objBCERT.InitDatabaseField();
													intBESCERT++;

													objFCERT.ClientID = BriteRel.ClientID;
													objFCERT.PTaxYearID = BriteRel.PTaxYearID;
													objFilmCertDBL.SaveFilmCert2008Records(intFILMCERT, objFCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
													objFCERT = null;
													objFCERT = new PT_BusinessLayer.clsPTaxFilmCert();
													objFCERT.InitDatabaseField();
													intFILMCERT++;

													// The Eii record is saved only for children actually
													// named EIICERT, and the shared object is cleared
													// rather than replaced after the save.
													if (xmlNode2.LocalName.ToUpper() == "EIICERT")
													{
														objEiiCERT.ClientID = BriteRel.ClientID;
														objEiiCERT.PTaxYearID = BriteRel.PTaxYearID;
														objEiiCertDBL.SaveEiiCert2011Records(intEiICERT, objEiiCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
														objEiiCERT.InitDatabaseField();
														intEiICERT++;
													}
													if (xmlNode2.LocalName.ToUpper() == "EII3ACERT")
													{
														objEii3A.ClientID = BriteRel.ClientID;
														objEii3A.PTaxYearID = BriteRel.PTaxYearID;
														objEII3ACertDBL.SavePTaxEii3ACertRecords(objEii3A, intEii3ACERT, BriteRel.ConnectionString, BriteRel.TaxYear);
														objEii3A.InitDatabaseField();
														intEii3ACERT++;
													}
												}
												break;

											#endregion    " BesFilmRelief "

											#region    " TutionFees "

											case "TUITIONFEES":
												// Tuition fee entries are numbered from 1, one for
												// each child element of TUITIONFEES.
												int intTUTION = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													int intTutionAttribute = 1;
													foreach (XmlAttribute xmlAttribute in xmlNode2.Attributes)
													{
														if (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper() == "TUITIONFEESDTL")
														{
															// Only the first attribute is passed, plus
															// NameOfStudent, PartTimeCourse and the attribute
															// right after either one. Each of these resets the
															// counter so that the next attribute counts as first
															// again.
															if (intTutionAttribute == 1)
															{
																// For example, the attributes a, b, NameOfStudent,
																// c, PartTimeCourse, d pass a, NameOfStudent, c,
																// PartTimeCourse and d, and skip b.
																AddTutionFeesTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															if (xmlAttribute.Name.ToString().ToUpper() == "NAMEOFSTUDENT")
															{
																intTutionAttribute = 0;
																AddTutionFeesTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															if (xmlAttribute.Name.ToString().ToUpper() == "PARTTIMECOURSE")
															{
																intTutionAttribute = 0;
																AddTutionFeesTable(xmlAttribute.Name, xmlAttribute.Value);
															}

															intTutionAttribute++;
														}
													}

													// The record is saved for every child, whatever its
													// name, so a child other than TUITIONFEESDTL saves a
													// blank record and uses a number.
													objTFees.ClientID = BriteRel.ClientID;
													objTFees.PTaxYearID = BriteRel.PTaxYearID;
													objTutionFeesDBL.SaveTutionFeesRecords(intTUTION, objTFees, BriteRel.ConnectionString, BriteRel.TaxYear);
													objTFees = null;
													objTFees = new PT_BusinessLayer.clsPTaxTutionFees();
													objTFees.InitDatabaseField();
													intTUTION++;
												}
												break;

											#endregion " TUITIONFEES "

											#region    " IncapacitatedChildAllow "

											case "INCAPACITATEDCHILDALLOW":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												// Incapacitated children are numbered from 1, one
												// for each child element. A fresh object is created
												// after each save.
												int intDependent = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
													{
														// Only attributes of INCAPACITATEDCHILDS children
														// are passed, but every child, of any name, is saved
														// under the next dependent number.
														if (xmlAttribute1.OwnerElement.LocalName.ToString().ToUpper() == "INCAPACITATEDCHILDS")
														{
															AddChildDOB(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
													objTempPersonalCreditChild.ClientID = BriteRel.ClientID;
													objTempPersonalCreditChild.PTaxYearID = BriteRel.PTaxYearID;
													objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objTempPersonalCreditChild, intDependent, BriteRel.ConnectionString, BriteRel.TaxYear);
													objTempPersonalCreditChild = null;
													objTempPersonalCreditChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();
													objTempPersonalCreditChild.initialValue();
													intDependent++;
												}
												break;

											#endregion    " IncapacitatedChildAllow "

											#region    " MedicalInsuranceSelf "

											case "MEDICALINSURANCESELF":
												// Self medical insurance entries are numbered from
												// 1, one for each child element.
												int intSelfMedicalInsuranceId = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													int intSelf = 1;
													// The record for this number is fetched before it is
													// filled. Self and Spouse both number from 1, so the
													// Spouse pass starts from whatever the fetch returns
													// for the numbers the Self pass has just saved.
													objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(intSelfMedicalInsuranceId, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
													foreach (XmlAttribute xmlAttribute in xmlNode2.Attributes)
													{
														// Attributes count only when their element is
														// MEDICALINSURANCE. A child of any other name still
														// fetches and saves a record under its number with
														// nothing applied.
														switch (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper())
														{
															case "MEDICALINSURANCE":
																// Only five names are passed, compared
																// case-insensitively: AmtGrossPremium, AmtPaid,
																// IsChild, Months and Name.
																if (xmlAttribute.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSelf);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "AMTPAID")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSelf);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "ISCHILD")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSelf);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "MONTHS")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSelf);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "NAME")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Self", intSelf);
																}

																// The position advances for every attribute of a
																// MEDICALINSURANCE element, including names that are
																// not passed on.
																intSelf++;
																break;
														}
													}

													objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
													objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
													// The id is passed first and the record second. The
													// id advances after the save and the object is
													// replaced with a fresh one.
													objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(intSelfMedicalInsuranceId, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
													objPTaxMedicalInsuranceRelief = null;
													objPTaxMedicalInsuranceRelief = new PT_BusinessLayer.clsPTaxMedicalInsuranceRelief();
													objPTaxMedicalInsuranceRelief.InitDatabaseField();
													intSelfMedicalInsuranceId++;
												}
												break;

											#endregion    " MedicalInsuranceSelf "

											#region    " MedicalInsuranceSpouse "

											case "MEDICALINSURANCESPOUSE":
												int intSpouseMedicalInsuranceId = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													int intSpouse = 1;
													// This uses the same numbering as the Self block.
													// Spouse entry 1 fetches and saves under id 1, the
													// same id the first Self entry used, and "Spouse" is
													// passed as the owner.
													objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(intSpouseMedicalInsuranceId, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
													foreach (XmlAttribute xmlAttribute in xmlNode2.Attributes)
													{
														switch (xmlAttribute.OwnerElement.LocalName.ToString().ToUpper())
														{
															case "MEDICALINSURANCE":
																if (xmlAttribute.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Spouse", intSpouse);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "AMTPAID")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Spouse", intSpouse);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "ISCHILD")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Spouse", intSpouse);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "MONTHS")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Spouse", intSpouse);
																}

																if (xmlAttribute.Name.ToString().ToUpper() == "NAME")
																{
																	AddMedicalInsuranceTable(xmlAttribute.Name, xmlAttribute.Value, "Spouse", intSpouse);
																}

																// As in the Self list, the position advances for
																// every attribute of a MEDICALINSURANCE element,
																// including those that are not passed.
																intSpouse++;
																break;
														}
													}

													objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
													objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
													objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(intSpouseMedicalInsuranceId, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
													objPTaxMedicalInsuranceRelief = null;
													objPTaxMedicalInsuranceRelief = new PT_BusinessLayer.clsPTaxMedicalInsuranceRelief();
													objPTaxMedicalInsuranceRelief.InitDatabaseField();
													intSpouseMedicalInsuranceId++;
												}
												break;

											#endregion    " MedicalInsuranceSpouse "

											#region    " MortgageInterestTaxCredit"

											case "MORTGAGEINTERESTTAXCREDIT":
												// Properties are numbered from 1 in document order,
												// one for each child element of
												// MORTGAGEINTERESTTAXCREDIT.
												int propertyrecordCount = 1;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// The existing record for this property number is
													// loaded before the attributes are applied.
													// Attributes absent from the element keep the
													// fetched values instead of being blanked.
													objMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(propertyrecordCount, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
													foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
													{
														// Only attributes of PROPERTYLIST children are
														// applied. Any other child is still fetched and
														// saved back under its number.
														if (xmlAttribute1.OwnerElement.LocalName.ToString().ToUpper() == "PROPERTYLIST")
														{
															AddMortgageInterestTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}

													objMortgageInterest.ClientID = BriteRel.ClientID;
													objMortgageInterest.PTaxYearID = BriteRel.PTaxYearID;
													objMortgageInterestDBL.SavePTaxMortgageInterest(objMortgageInterest, propertyrecordCount, BriteRel.ConnectionString, BriteRel.TaxYear);
													// The object is cleared after the save, and the next
													// property's fetch then replaces it.
													objMortgageInterest.initialValue();
													propertyrecordCount++;
												}
												break;
											#endregion "    MortgageInterestTaxCredit    "

											case "SUREALLOWANCE":
												// Sure allowance attributes go to the personal tax
												// credits record under their own names, with no
												// trimming.
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}
												break;

											#region    " EiiAllowance "

											case "EIIALLOWANCE":
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												// Each EII list has its own sequence. The
												// three-months counter starts at 0 but is
												// incremented before its save, so it also saves from
												// 1.
												int certsYearBeforeNo = 1;
												int certsThreeYearsBeforeNo = 1;
												int sharesCurrentYearNo = 1;
												int sharesAfterBudgetNo = 1;
												int sharesSevenYearsNo = 1;
												int sharesThreeMonthsNo = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													switch (xmlNode2.LocalName.ToUpper())
													{
														case "CERTSYEARBEFORE":
															// Each EII list entry gets a fresh object, which is
															// set to null after its save, so no values carry
															// from one entry to the next.
															objPTaxCertsyearbefore = new PT_BusinessLayer.clsPTaxCertsyearbefore();
															objPTaxCertsyearbefore.initialValue();
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddCertsYearBeforeTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															objPTaxCertsyearbefore.ClientID = BriteRel.ClientID;
															objPTaxCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
															objPTaxCertsyearbeforeDBL.SaveCertsyearbeforeRecords(certsYearBeforeNo, objPTaxCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
															certsYearBeforeNo++;
															objPTaxCertsyearbefore = null;
															break;

														case "CERTSTHREEYEARSBEFORE":
															objPTaxCertsthreeyearsbefore = new PT_BusinessLayer.clsPTaxCertsthreeyearsbefore();
															objPTaxCertsthreeyearsbefore.initialValue();
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddCertsThreeYearsBeforeTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															objPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
															objPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
															// This save takes the record before the number, the
															// reverse of the year-before save just above.
															objPTaxCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbefore, certsThreeYearsBeforeNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															certsThreeYearsBeforeNo++;
															objPTaxCertsthreeyearsbefore = null;
															break;

														case "SHARESISSUEDINCURRENTYEAR":
															objPTaxSharesissuedincurrentyear = new PT_BusinessLayer.clsPTaxSharesissuedincurrentyear();
															objPTaxSharesissuedincurrentyear.initialValue();
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddSharesIssuedInCurrentYearTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															objPTaxSharesissuedincurrentyear.ClientID = BriteRel.ClientID;
															objPTaxSharesissuedincurrentyear.PTaxYearID = BriteRel.PTaxYearID;
															objPTaxSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objPTaxSharesissuedincurrentyear, sharesCurrentYearNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															sharesCurrentYearNo++;
															objPTaxSharesissuedincurrentyear = null;
															break;

														case "SHARESISSUEDINCURRENTYEARAFTERBUDGET":
															objclsPTaxSharesissuedincurrentyearafterbudget = new PT_BusinessLayer.clsPTaxSharesissuedincurrentyearafterbudget();
															objclsPTaxSharesissuedincurrentyearafterbudget.initialValue();
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddSharesissuedincurrentyearafterbudgetTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															objclsPTaxSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
															objclsPTaxSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
															objPTaxSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objclsPTaxSharesissuedincurrentyearafterbudget, sharesAfterBudgetNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															sharesAfterBudgetNo++;
															objclsPTaxSharesissuedincurrentyearafterbudget = null;
															break;

														// Both spellings of the seven-year element are
														// accepted and fill the same record type.
														case "SHARESISSUEDINCURRENTYEARSHELDMINSEVENYEARS":
														case "SHARESISSUEDINCURRENTYEARHELDMINSEVENYEARS":
															objSharesissuedincurrentyearsheldminsevenyears = new PT_BusinessLayer.clsSharesissuedincurrentyearsheldminsevenyears();
															objSharesissuedincurrentyearsheldminsevenyears.initialValue();
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddSharescurrentyearsheldminsevenyearTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;
															objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
															objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, sharesSevenYearsNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															sharesSevenYearsNo++;
															objSharesissuedincurrentyearsheldminsevenyears = null;
															break;

														case "SHARESISSUEDTHREEMONTHSBEFORE":
															// The three-months entries reuse the form-level
															// objSharesissuedthreemonthsbefore and clear it with
															// initialValue after each save, instead of creating
															// a new object as the other EII lists do.
															foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
															{
																AddSharesissuedthreemonthsbeforeTable(xmlAttribute1.Name, xmlAttribute1.Value);
															}
															sharesThreeMonthsNo++;
															objSharesissuedthreemonthsbefore.ClientID = BriteRel.ClientID;
															objSharesissuedthreemonthsbefore.PTaxYearID = BriteRel.PTaxYearID;
															objSharesissuedthreemonthsbeforeDBL.SavePTaxSharesissuedthreemonthsbefore(objSharesissuedthreemonthsbefore, sharesThreeMonthsNo, BriteRel.ConnectionString, BriteRel.TaxYear);
															objSharesissuedthreemonthsbefore.initialValue();
															break;
													}
												}
												break;

											#endregion    " EiiAllowance "

											#region    " SCIALLOWANCE "

											case "SCIALLOWANCE":
												// The first loop saves one SCI record for every
												// child element, numbered from 1. The second loop
												// numbers the seven-year entries separately, also
												// from 1.
												int intSCIInvestment = 1;
												int sciSevenYearsCount = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// A new SCI object is created for every child of
													// SCIALLOWANCE, including the seven-year children,
													// which the second loop reads again.
													objPTaxSCIinvestments = new PT_BusinessLayer.clsPTaxSCIinvestments();
													objPTaxSCIinvestments.initialValue();
													foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
													{
														// Only SCIINVESTMENTS children pass attributes here,
														// so any other child is saved as a blank SCI record
														// that still takes a number.
														if (xmlAttribute1.OwnerElement.LocalName.ToString().ToUpper() == "SCIINVESTMENTS")
														{
															AddSCIinvestmentsTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
													}
													objPTaxSCIinvestments.ClientID = BriteRel.ClientID;
													objPTaxSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
													objPTaxSCIinvestmentsDBL.SavePTaxSCIinvestments(objPTaxSCIinvestments, intSCIInvestment, BriteRel.ConnectionString, BriteRel.TaxYear);
													intSCIInvestment++;
													objPTaxSCIinvestments = null;
												}

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "SCIINVESTMENTSSEVENYEARS")
													{
														foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
														{
															AddSCIinvestmentssevenyearsTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}
														sciSevenYearsCount++;
														// The seven-year entries use a shared form-level
														// object, which is cleared with initialValue after
														// each save.
														objSCIinvestmentssevenyears.ClientID = BriteRel.ClientID;
														objSCIinvestmentssevenyears.PTaxYearID = BriteRel.PTaxYearID;
														objSCIinvestmentssevenyearsDBL.SavePTaxSCIinvestmentssevenyears(objSCIinvestmentssevenyears, sciSevenYearsCount, BriteRel.ConnectionString, BriteRel.TaxYear);
														objSCIinvestmentssevenyears.initialValue();
													}
												}
												break;

											#endregion    " SCIALLOWANCE "

											case "BLINDALLOWANCE":
												// Blind allowance attributes go to the personal tax
												// credits record under their own names.
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}
												break;

											case "ASSISTALLOWANCE":
												// Assist allowance attributes are passed the same
												// way, with no renaming or trimming.
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}
												break;

											#region    " StayAndSpend "

											case "STAYSPENDSSELF":
												// Self and Spouse stay-and-spend entries each number
												// from 1. The "indicator" value is what tells rows
												// with the same number apart.
												int countStaySelf = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// Only STAYSPEND children are saved. Other children
													// of STAYSPENDSSELF are ignored and use no number.
													if (xmlNode2.LocalName.ToUpper() == "STAYSPEND")
													{
														foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
														{
															AddStaySpend(xmlAttribute1.Name, xmlAttribute1.Value);
														}

														// The indicator is added after the element's
														// attributes, just before the save, so every self
														// row is marked "self".
														AddStaySpend("indicator", "self");
														countStaySelf = countStaySelf + 1;
														objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
														objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
														objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, countStaySelf, BriteRel.ConnectionString, BriteRel.TaxYear);
														// The shared stay-and-spend object is cleared after
														// each save, for both the self and spouse lists.
														objclsPTAXStaySpends.initialValue();
													}
												}

												break;

											#endregion    " StayAndSpend "

											#region    " StayAndSpend "

											case "STAYSPENDSSPOUSE":
												int countStaySpouse = 0;
												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													if (xmlNode2.LocalName.ToUpper() == "STAYSPEND")
													{
														foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
														{
															AddStaySpend(xmlAttribute1.Name, xmlAttribute1.Value);
														}

														AddStaySpend("indicator", "spouse");
														countStaySpouse = countStaySpouse + 1;
														objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
														objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
														objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, countStaySpouse, BriteRel.ConnectionString, BriteRel.TaxYear);
														objclsPTAXStaySpends.initialValue();
													}
												}
												break;

											#endregion    " StayAndSpend "

											#region    "  RenttaxCredit "

											case "RENTTAXCREDIT":
												// Rent tax credit addresses are numbered from 1. The
												// shared address object is reset after each save.
												int rentTaxCount = 0;
												// The rent tax credit element's own attributes go to
												// the personal tax credits record, not to the
												// address list.
												foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
												{
													AddPTCTable(xmlAttribute1.Name, xmlAttribute1.Value);
												}

												foreach (XmlNode xmlNode2 in xmlNode1.ChildNodes)
												{
													// Only ADDRESSLIST children are saved, each under
													// the next number from 1.
													if (xmlNode2.LocalName.ToUpper() == "ADDRESSLIST")
													{
														foreach (XmlAttribute xmlAttribute1 in xmlNode2.Attributes)
														{
															AddRenttaxAddrlistTable(xmlAttribute1.Name, xmlAttribute1.Value);
														}

														rentTaxCount = rentTaxCount + 1;
														objRenttaxAddrlist.ClientID = BriteRel.ClientID;
														objRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
														objRenttaxAddrlistDB.SavePTaxRenttaxAddrlist(objRenttaxAddrlist, rentTaxCount, BriteRel.ConnectionString, BriteRel.TaxYear);
														objRenttaxAddrlist.initialValue();
													}
												}

												break;

											#endregion

											default:
												// LocalName is compared here without upper-casing,
												// so only the exact spelling NonResidentLandlord is
												// sent to rental income. Any other unmatched child
												// goes to personal tax credits.
												if (xmlNode1.LocalName == "NonResidentLandlord")
												{
													NewAddToTable("IrishRentalIncome", xmlNode1, 0);
												}
												else
												{
													NewAddToTable("PersonalTaxCredit", xmlNode1, 0);
												}
											break;
										}
									}
									break;
								#endregion " Allowances"

								case "PROPERTYINCENTIVES":
									// Property incentives are passed as a whole node, and the
									// record is saved in the final phase.
									NewAddToTable("PropertyBasedIncentive", xmlNode, 0);
									break;

								#region    " CapitalGains "

								case "CAPITALGAINS":
									// Connected persons are numbered from 1 and saved first. The
									// whole CAPITALGAINS element is then mapped into the capital
									// gains record.
									int connectedPersonCount = 0;
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										if (xmlNode1.LocalName.ToUpper() == "CONNECTEDPERSONTOLOSS")
										{
											// Each connected person gets a new object before its
											// attributes are trimmed and mapped.
											objConnectedPerson = null;
											objConnectedPerson = new PT_BusinessLayer.clsPTAXConnectedPerson();
											objConnectedPerson.initialValue();
											connectedPersonCount = connectedPersonCount + 1;
											foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
											{
												if (xmlAttribute1.Value != null)
												{
													xmlAttribute1.Value = xmlAttribute1.Value.Trim();
												}
												else
												{
													xmlAttribute1.Value = "";
												}
												AddConnectedPersonToLoss(xmlAttribute1.Name, xmlAttribute1.Value, 0);
											}

											objConnectedPerson.ClientID = BriteRel.ClientID;
											objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
											objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, connectedPersonCount, BriteRel.ConnectionString, BriteRel.TaxYear);
										}
									}

									// The whole CAPITALGAINS node is passed, including the
									// connected-person children that have already been saved
									// above.
									NewAddToTable("CapitalGains", xmlNode, 0);
									break;

								#endregion    " CapitalGains "

								case "HIGHINCOME":
									// The HIGHINCOME section is mapped into the restriction of
									// reliefs record, which is saved in the final phase.
									NewAddToTable("RestrictionofReliefs", xmlNode, 0);
									break;

								case "CHARGESDEDUCTIONS":
									NewAddToTable("CharegsDeductions", xmlNode, 0);
									// Interest-paid deductions are numbered from 1, after the
									// element's own attributes have gone to charges and
									// deductions.
									int deductionID = 0;
									foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
									{
										if (xmlNode1.LocalName.ToUpper() == "INTERESTPAIDTAXDEDUCTION")
										{
											// Interest-paid deduction attributes are passed
											// untrimmed to their helper, and the shared object is
											// cleared after each save.
											foreach (XmlAttribute xmlAttribute1 in xmlNode1.Attributes)
											{
												AddInterestPaidTaxDeductionTable(xmlAttribute1.Name, xmlAttribute1.Value);
											}
											deductionID = deductionID + 1;
											objInterestPaidTaxDeduction.ClientID = BriteRel.ClientID;
											objInterestPaidTaxDeduction.PTaxYearID = BriteRel.PTaxYearID;
											objxInterestPaidTaxDeductionDBL.SavePTaxInterestPaidTaxDeduction(objInterestPaidTaxDeduction, deductionID, BriteRel.ConnectionString, BriteRel.TaxYear);
											objInterestPaidTaxDeduction.initialValue();
										}
									}
									break;

								case "CHARGEABLEASSETS":
									// Chargeable assets are passed as a whole node and saved with
									// the other per-return records.
									NewAddToTable("ChargeableAssets", xmlNode, 0);
									break;

								#region "    CapitalAcquisitions    "

								case "CAPITALACQUISITIONS":
									// Capital acquisitions are likewise passed as a node, and the
									// record is saved in the final phase.
									NewAddToTable("CapitalAcquisitions", xmlNode, 0);
									break;

								#endregion "    CapitalAcquisitions    "

								#region "    SelfAssessmentIT    "

								case "SELFASSESSMENTIT":
									// The income tax self-assessment section is mapped as a whole
									// node and saved in the final phase.
									NewAddToTable("SelfAssessmentIT", xmlNode, 0);
									break;

								#endregion "    SelfAssessmentIT    "

								#region "    SelfAssessmentCGT    "

								case "SELFASSESSMENTCGT":
									// The CGT self-assessment section is handled the same way, as
									// a whole node saved in the final phase.
									NewAddToTable("SelfAssessmentCGT", xmlNode, 0);
									break;
									#endregion "    SelfAssessmentCGT    "
							}
						}
					}
					#endregion "    Form11    "
				}
			}

			if (!errorFound)
			{
				// Only this final phase is guarded. An exception here stops the remaining
				// per-return saves but not the short-notice save that follows.
				try
				{
					// These single-record sections are saved only after every element has been
					// read, because several sections fill the same object. For example, OTHERIRISH
					// and INVEST both write to IOI.
					PTaxPersonalInfoDBL objClasss = new PTaxPersonalInfoDBL();
					objPINFO.ClientID = BriteRel.ClientID;
					objPINFO.PTaxYearID = BriteRel.PTaxYearID;
					// Personal info is saved first. Its fields came from every PERSONAL child
					// except the disclosures and nationality countries.
					objClasss.SavePersonalInfoRecords(objPINFO, BriteRel.ConnectionString, BriteRel.TaxYear);

					objEI.ClientID = BriteRel.ClientID;
					objEI.PTaxYearID = BriteRel.PTaxYearID;
					// The exempt income record combines the EXEMPT section with the rent-a-room
					// attributes found under RENTAL.
					objExemptIncomeDBL.SaveExemptIncomeRecords(objEI, BriteRel.ConnectionString, BriteRel.TaxYear);

					objIRI.ClientID = BriteRel.ClientID;
					objIRI.PTaxYearID = BriteRel.PTaxYearID;
					PTaxIrishRentalIncomeDBL objIRIDBL = new PTaxIrishRentalIncomeDBL();
					// The rental income record is saved through a data-layer object created here
					// rather than a form-level one.
					objIRIDBL.SaveIrishRentalIncomeRecords(objIRI, BriteRel.ConnectionString, BriteRel.TaxYear);

					objIOI.ClientID = BriteRel.ClientID;
					objIOI.PTaxYearID = BriteRel.PTaxYearID;
					// The Irish other income record gathers values from OTHERIRISH, INVEST and the
					// retention tax branch, so it can only be saved once all sections have been
					// read.
					objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords(objIOI, BriteRel.ConnectionString, BriteRel.TaxYear);

					objCG.ClientID = BriteRel.ClientID;
					objCG.PTaxYearID = BriteRel.PTaxYearID;
					// This save takes the tax year before the connection string, as do the charges
					// and deductions and income tax self-assessment saves below.
					objCapitalGainsDBL.SaveCapitalGainsRecords(objCG, BriteRel.TaxYear, BriteRel.ConnectionString);

					objCA.ClientID = BriteRel.ClientID;
					objCA.PTaxYearID = BriteRel.PTaxYearID;
					// The chargeable assets record is saved from the CHARGEABLEASSETS node mapped
					// earlier.
					objChargeableAssetsDBL.SaveChargeableAssetsRecords(objCA, BriteRel.ConnectionString, BriteRel.TaxYear);

					objPBI.ClientID = BriteRel.ClientID;
					objPBI.PTaxYearID = BriteRel.PTaxYearID;
					// The property incentive record is saved from the PROPERTYINCENTIVES node
					// mapped earlier.
					objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords(objPBI, BriteRel.ConnectionString, BriteRel.TaxYear);

					objCD.ClientID = BriteRel.ClientID;
					objCD.PTaxYearID = BriteRel.PTaxYearID;
					// Charges and deductions collect from CHARGESDEDUCTIONS, SSIA clawback, home
					// loans, loan interest and retirement annuity relief.
					objChargesDeductionDBL.SaveChargesDeductionRecords(objCD, BriteRel.TaxYear, BriteRel.ConnectionString);

					objPTC.ClientID = BriteRel.ClientID;
					objPTC.PTaxYearID = BriteRel.PTaxYearID;
					// Personal tax credits collect from ALLOWANCES and most of its children, and
					// from any unmatched allowance child.
					objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPTC, BriteRel.ConnectionString, BriteRel.TaxYear);

					objROR.ClientID = BriteRel.ClientID;
					objROR.PTaxYearID = BriteRel.PTaxYearID;
					// The restriction of reliefs record is filled from the HIGHINCOME section.
					objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objROR, BriteRel.ConnectionString, BriteRel.TaxYear);

					objFI.ClientID = BriteRel.ClientID;
					objFI.PTaxYearID = BriteRel.PTaxYearID;
					// Foreign income holds the unmatched children of UKFOREIGN, each mapped from
					// its attributes only.
					objForeignIncomeDBL.SaveForeignIncomeRecords(objFI, BriteRel.ConnectionString, BriteRel.TaxYear);

					objPBP.ClientID = BriteRel.ClientID;
					objPBP.PTaxYearID = BriteRel.PTaxYearID;
					// The PAYE/BIK/pensions record combines the first matching PENSIONS
					// sub-elements with any unmatched PAYE child.
					objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPBP, BriteRel.ConnectionString, BriteRel.TaxYear);

					objCAPACQ.ClientID = BriteRel.ClientID;
					objCAPACQ.PTaxYearID = BriteRel.PTaxYearID;
					objCapitalAcquisitionsDBL.SaveCapitalAcquisitionsRecords(objCAPACQ, BriteRel.ConnectionString, BriteRel.TaxYear);

					objSELFIT.ClientID = BriteRel.ClientID;
					objSELFIT.PTaxYearID = BriteRel.PTaxYearID;
					// The argument order here is tax year, then connection string.
					objSelfAssessmentDBL.SaveSelfAssessmentRecords(objSELFIT, BriteRel.TaxYear, BriteRel.ConnectionString);

					objSELFCGT.ClientID = BriteRel.ClientID;
					objSELFCGT.PTaxYearID = BriteRel.PTaxYearID;
					objSelfAssessmentCGTDBL.SaveSelfAssessmentCGTRecords(objSELFCGT, BriteRel.ConnectionString, BriteRel.TaxYear);

					objFACC.ClientID = BriteRel.ClientID;
					objFACC.PTaxYearID = BriteRel.PTaxYearID;
					// The foreign account details record is saved under the fixed number 0.
					objFCC_DBL.SaveForeignAccountDetailsRecords(objFACC, BriteRel.ConnectionString, 0, BriteRel.TaxYear);

					PT_BusinessLayer.clsPTaxCapitalGainsTaxation objTaxCapitalGain = null;

					// Only entries for the current client and year are saved, and only if at least
					// one country or amount is set. Each keeps its own TaxationNo.
					for (int taxGain = 0; taxGain < arCapitalGainsTaxation.Count; taxGain++)
					{
						// Entries are kept only when both their client id and their year id match
						// those on BriteRel.
						if (((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).ClientID == BriteRel.ClientID && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).PTaxYearID == BriteRel.PTaxYearID)
						{
							// For example, an entry with both countries empty and all four amounts
							// 0 is skipped, while an entry with only countryself set is saved.
							if (((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).countryself != "" || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).countryspouse != "" ||
								((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountofgainself != 0 || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountofgainspouse != 0 ||
								((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountforeigntaxreliefself != 0 || ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountforeigntaxreliefspouse != 0)
							{
								// A new object is filled with a copy of the kept fields, and the
								// list entry itself is not passed to the save.
								objTaxCapitalGain = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

								objTaxCapitalGain.ClientID = BriteRel.ClientID;
								objTaxCapitalGain.PTaxYearID = BriteRel.PTaxYearID;
								objTaxCapitalGain.countryself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).countryself;
								objTaxCapitalGain.countryspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).countryspouse;
								objTaxCapitalGain.amountofgainself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountofgainself;
								objTaxCapitalGain.amountofgainspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountofgainspouse;
								objTaxCapitalGain.amountforeigntaxreliefself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountforeigntaxreliefself;
								objTaxCapitalGain.amountforeigntaxreliefspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).amountforeigntaxreliefspouse;
								objTaxCapitalGain.TaxationNo = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[taxGain]).TaxationNo;
								// The entry's own TaxationNo is passed as the sequence number, so
								// the numbers saved can have gaps where entries were skipped.
								objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objTaxCapitalGain, objTaxCapitalGain.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);
								objTaxCapitalGain = null;
							}
						}
					}

					// The list is emptied after saving, so that the next import cannot save these
					// entries again.
					arCapitalGainsTaxation.Clear();
				}
				catch (SqlException sqlEx)
				{
					// Database errors are only reported. Saves that completed before the failure
					// stay in place, and this method opens no transaction to undo them.
					MessageBox.Show("SqlException caught.  Problem updating the database: " + sqlEx.Message + Environment.NewLine + sqlEx.StackTrace);
				}
				catch (System.Exception ex)
				{
					// Any other exception is shown the same way and not rethrown, so the method
					// still goes on to the short-notice save.
					MessageBox.Show("General Exception caught. " + ex.Message + Environment.NewLine + ex.StackTrace);
				}
			}

			// The short-notice request is saved outside the try block. BriteRel is reset to
			// this import's client and year before the save.
			if (strShortNotice.Trim().ToUpper() == "YES")
			{
				BriteRel.ClientID = clientId;
				BriteRel.PTaxYearID = taxYearID;
				// A short-notice record is written only when the request was "Yes", and it always
				// stores ShortNotice as "Yes".
				PT_BusinessLayer.clsPTaxRequestForShortNotice objShortClass = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
				objShortClass.InitDatabaseField();
				objShortClass.ShortNotice = "Yes";
				objShortClass.ClientID = BriteRel.ClientID;
				objShortClass.PTaxYearID = BriteRel.PTaxYearID;
				// This save uses BriteRel.TaxYear, which was set from the period end before the
				// sections were read.
				objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objShortClass, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
		}
	}
}
