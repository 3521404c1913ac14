/*
 * Copies name/value pairs from the attributes of an XML check-in document onto the form's
 * business-object fields. The two NewAddToTable overloads walk a node's attributes and pick a
 * per-section method by comparing a class-name string exactly, case included. Where several XML
 * nodes reuse one attribute name, they add a prefix or suffix to keep the keys apart. The node
 * overload also recurses into child nodes for most sections. Each per-section method adds to the
 * shared attributeCount for a non-empty value, rewrites "TRUE"/"FALSE" as "Yes"/"No", then matches
 * the upper-cased name against fixed keys and stores the value as a double, int or string.
 */
#region
using System;
using System.Windows.Forms;
using System.Xml;
using PT_BusinessLayer;
#endregion

namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{
		/// <summary>
		/// Fills the self or spouse columns of objPTaxMedicalInsuranceRelief, chosen by strcallfor
		/// after trimming and upper-casing. For example, strcallfor " self ", fname "AmtPaid" and
		/// fvalue "120.50" set amtpaidself1 to 120.5 and raise attributeCount by one. With any
		/// other strcallfor, no field is set, but a non-empty value still counts.
		/// </summary>
		private void AddMedicalInsuranceTable(string fname, string fvalue, string strcallfor, int rowno)
		{
			// Counting is done on the raw value before any rewrite, so whitespace-only text counts
			// as present.
			if (fvalue != "")
				attributeCount++;

			// This check is case-insensitive, so "true" and "True" also become "Yes". It runs
			// before the name match, so the text fields store "Yes"/"No" rather than the boolean
			// text.
			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";
			if (strcallfor.Trim().ToUpper() == "SELF")
			{
				// fname is upper-cased but not trimmed, so a name with surrounding spaces matches
				// no key and is ignored.
				if (fname.ToUpper() == "ISCHILD")
				{
					objPTaxMedicalInsuranceRelief.ischildself1 = fvalue.Trim();
				}

				if (fname.ToUpper() == "AMTGROSSPREMIUM")
				{
					objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "AMTPAID")
				{
					objPTaxMedicalInsuranceRelief.amtpaidself1 = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "MONTHS")
				{
					// Months is read as a whole number, so a value such as "6.5" makes
					// Convert.ToInt32 throw instead of rounding.
					objPTaxMedicalInsuranceRelief.monthsself1 = Convert.ToInt32(fvalue.Trim());
				}
				if (fname.ToUpper() == "NAME")
				{
					objPTaxMedicalInsuranceRelief.nameself1 = fvalue.Trim();
				}


			}
			else if (strcallfor.Trim().ToUpper() == "SPOUSE")
			{



				// The spouse branch uses the same keys as the self branch and writes the matching
				// spouse1 fields.
				if (fname.ToUpper() == "ISCHILD")
				{
					objPTaxMedicalInsuranceRelief.ischildspouse1 = fvalue.Trim();
				}

				if (fname.ToUpper() == "AMTGROSSPREMIUM")
				{
					objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "AMTPAID")
				{
					objPTaxMedicalInsuranceRelief.amtpaidspouse1 = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "MONTHS")
				{
					objPTaxMedicalInsuranceRelief.monthsspouse1 = Convert.ToInt32(fvalue.Trim());
				}
				if (fname.ToUpper() == "NAME")
				{
					objPTaxMedicalInsuranceRelief.namespouse1 = fvalue.Trim();
				}

			}

		}
		/// <summary>
		/// Fills objIU from names that already carry the self/spouse split, so no strcallfor is
		/// needed. Each key maps to exactly one field, and an unmatched name changes only
		/// attributeCount.
		/// </summary>
		private void AddIUTable(string fname, string fvalue)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";

			if (fname.ToUpper() == "GAINDISPOSALLOWER26SELF")
			{
				objIU.gaindisposallower26self = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALLOWER26SPOUSE")
			{
				objIU.gaindisposallower26spouse = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALLOWERSELF")
			{
				objIU.gaindisposallowerself = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALLOWERSPOUSE")
			{
				objIU.gaindisposallowerspouse = Convert.ToDouble(fvalue.Trim());
			}


			if (fname.ToUpper() == "GAINDISPOSALHIGHER46SELF")
			{
				objIU.gaindisposalhigher46self = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALHIGHER46SPOUSE")
			{
				objIU.gaindisposalhigher46spouse = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALHIGHERSELF")
			{
				objIU.gaindisposalhigherself = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "GAINDISPOSALHIGHERSPOUSE")
			{
				objIU.gaindisposalhigherspouse = Convert.ToDouble(fvalue.Trim());
			}
			// The name/address fields are kept as trimmed text and are never converted.
			if (fname.ToUpper() == "NAMEADDRESSSELF")
			{
				objIU.nameaddressself = fvalue.Trim();
			}

			if (fname.ToUpper() == "NAMEADDRESSSPOUSE")
			{
				objIU.nameaddressspouse = fvalue.Trim();
			}

		}
		/// <summary>
		/// Handles a flat attribute collection for sections that have no child nodes to walk.
		/// Attributes are dispatched one by one in collection order, and a name that matches no
		/// section test reaches no method.
		/// </summary>
		private void NewAddToTable(string strClassName, XmlAttributeCollection allAttributes)
		{
			foreach (System.Xml.XmlAttribute attribute in allAttributes)
			{
				// For IrishOtherIncome from tax year 2009 on, "otherself" and "otherspouse" get
				// "OTH" added to their original-case name. For example, "otherself" becomes
				// "otherselfOTH", which keeps them apart from other keys. Earlier years pass every
				// name through unchanged.
				if (strClassName == "IrishOtherIncome")
				{
					if (BriteRel.TaxYear >= 2009)
					{
						if (attribute.Name.ToUpper() == "OTHERSELF" || attribute.Name.ToUpper() == "OTHERSPOUSE")
							AddIOITable(attribute.Name + "OTH", attribute.Value);
						else
							AddIOITable(attribute.Name, attribute.Value);
					}
					else
					{
						AddIOITable(attribute.Name, attribute.Value);
					}
				}
				// These section tests are independent ifs, not else-ifs. A class name matches at
				// most one literal, though, so each attribute goes to one method.
				if (strClassName == "PersonalTaxCredit")
					AddPTCTable(attribute.Name, attribute.Value);
				if (strClassName == "ForeignIncome")
					AddFITable(attribute.Name, attribute.Value);
				if (strClassName == "PayeBikPension")
					AddPBPTable(attribute.Name, attribute.Value);
				// The class name is matched here in upper case, unlike the mixed-case names above,
				// so a caller must pass exactly "FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO".
				if (strClassName == "FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO")
					AddForeignEmpTransBorderTable(attribute.Name, attribute.Value);

			}
		}
		/// <summary>
		/// Processes the given node's attributes first, then recurses into each child node with the
		/// same class name and num. Attributes are therefore handled depth-first, parent before
		/// children, in document order. num is never changed on the way down, so every row-based
		/// method receives the caller's row number for the whole subtree.
		/// </summary>
		private void NewAddToTable(string strClassName, XmlNode node, int num)
		{
			foreach (System.Xml.XmlAttribute attribute in node.Attributes)
			{
				// Self-employed nodes share attribute names. The node's local name decides the
				// prefix, so each value lands on its own key.
				if (strClassName == "SelfEmployedIncome")
				{
					if (node.LocalName.ToUpper() == "TRADECAPITAL")
					{
						// The attribute-name test is case-sensitive, while the node-name test is
						// not. For example, <TradeCapital specreliefcap="500"> calls
						// addSEMPITable("CAspecreliefcap", "500"), but "SpecReliefCap" would pass
						// through without a prefix.
						if (attribute.Name == "specreliefcap" || attribute.Name == "otherspecreliefcap")
							addSEMPITable("CA" + attribute.Name, attribute.Value);
						else
							addSEMPITable(attribute.Name, attribute.Value);
					}
					else if (node.LocalName.ToUpper() == "LOSSES")
					{
						// The same two names under a LOSSES node get "L" instead of "CA", for
						// example "Lotherspecreliefcap".
						if (attribute.Name == "specreliefcap" || attribute.Name == "otherspecreliefcap")
							addSEMPITable("L" + attribute.Name, attribute.Value);
						else
							addSEMPITable(attribute.Name, attribute.Value);
					}
					else if (node.LocalName.ToUpper() == "SPECRELIEFCAPITALALLOW")
						addSEMPITable("SPECRELIEFCAPITALALLOW" + attribute.Name, attribute.Value);
					else if (node.LocalName.ToUpper() == "INDIVIDUALLESSEES")
						addSEMPITable(attribute.Name, attribute.Value);
					else
						addSEMPITable(attribute.Name, attribute.Value);

				}
				// RENTAL attributes are mapped only under the two special-relief nodes, with a
				// "Self" or "Spouse" prefix, and attributes on any other node are dropped. RENTAL
				// is not in the recursion list below, so only the node passed in is examined.
				if (strClassName == "RENTAL")
				{
					if (node.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSELF")
						AddIRITable("Self" + attribute.Name, attribute.Value);
					else if (node.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSPOUSE")
						AddIRITable("Spouse" + attribute.Name, attribute.Value);
				}

				if (strClassName == "ExemptIncome")
					AddEITable(attribute.Name, attribute.Value);
				if (strClassName == "IrishRentalIncome")
					AddIRITable(attribute.Name, attribute.Value);
				if (strClassName == "IrishOtherIncome")
					AddIOITable(attribute.Name, attribute.Value);
				if (strClassName == "CapitalGains")
					AddCGTable(attribute.Name, attribute.Value);
				if (strClassName == "ChargeableAssets")
					AddCASSETSTable(attribute.Name, attribute.Value);
				if (strClassName == "CapitalAcquisitions")
					AddCACQTable(attribute.Name, attribute.Value);

				if (strClassName == "PropertyBasedIncentive")
					AddPBITable(attribute.Name, attribute.Value);
				// The interest-paid names occur under three loan nodes. The prefixes LIP, Farm and
				// NonFarm separate them; for example, intpaidself under LOANINTERESTFARM becomes
				// "Farmintpaidself".
				if (strClassName == "CharegsDeductions")
				{
					if (node.LocalName.ToUpper() == "LOANINTERESTPARTNERSHIP")
					{
						if (attribute.Name == "intpaidself" || attribute.Name == "intpaidspouse")
							AddCDTable("LIP" + attribute.Name, attribute.Value);
						else
							AddCDTable(attribute.Name, attribute.Value);
					}
					else if (node.LocalName.ToUpper() == "LOANINTERESTFARM")
					{
						if (attribute.Name == "intpaidself" || attribute.Name == "intpaidspouse")
							AddCDTable("Farm" + attribute.Name, attribute.Value);
						else
							AddCDTable(attribute.Name, attribute.Value);
					}
					else if (node.LocalName.ToUpper() == "LOANINTERESTNONFARM")
					{
						if (attribute.Name == "intpaidself" || attribute.Name == "intpaidspouse")
							AddCDTable("NonFarm" + attribute.Name, attribute.Value);
						else
							AddCDTable(attribute.Name, attribute.Value);
					}
					else
						AddCDTable(attribute.Name, attribute.Value);
				}

				if (strClassName == "PersonalTaxCredit")
				{
					// This tests the parent node's name, not the node's own name. The four
					// deduction attributes of a medical-expenses detail child get an "O" suffix,
					// for example "compensation" becomes "compensationO". Their names are trimmed
					// and upper-cased for the test, but the name passed on is the original.
					if (node.ParentNode.LocalName.Trim().ToUpper() == "MEDICALEXPENSESDTLS")
					{
						if (attribute.Name.Trim().ToUpper() == "COMPENSATION" || attribute.Name.Trim().ToUpper() == "INSDEDUCTION" || attribute.Name.Trim().ToUpper() == "PUBLICDEDUCTION" || attribute.Name.Trim().ToUpper() == "TOTALDEDUCTIONS")
							AddPTCTable(attribute.Name + "O", attribute.Value);
						else
							AddPTCTable(attribute.Name, attribute.Value);

					}
					else
						AddPTCTable(attribute.Name, attribute.Value);
				}

				if (strClassName == "RestrictionofReliefs")
					AddRORTable(attribute.Name, attribute.Value);
				// The offshore, foreign bank and foreign life policy methods also receive num, the
				// only methods here that are given a row index.
				if (strClassName == "OffShoreFunds")
					AddOFFSHFTable(attribute.Name, attribute.Value, num);
				if (strClassName == "OtherOffShore")
					AddOOFFSHFTable(attribute.Name, attribute.Value, num);
				if (strClassName == "ForeignBank")
					AddFBTable(attribute.Name, attribute.Value, num);
				if (strClassName == "ForeignLifePolicies")
					AddFLPTable(attribute.Name, attribute.Value, num);
				if (strClassName == "PersonalInfo")
					addPINFOTable(attribute.Name, attribute.Value);
				if (strClassName == "SelfAssessmentIT")
					AddSelfITTable(attribute.Name, attribute.Value);
				if (strClassName == "SelfAssessmentCGT")
					AddSelfCGTIable(attribute.Name, attribute.Value);



			}
			// The recursion covers only the sections listed here. CapitalAcquisitions and RENTAL
			// attributes are read from the given node alone, and their children are not visited.
			foreach (System.Xml.XmlNode nodechild in node.ChildNodes)
			{
				if (strClassName == "PersonalInfo")
				{
					NewAddToTable("PersonalInfo", nodechild, num);
				}
				if (strClassName == "SelfEmployedIncome")
				{

					NewAddToTable("SelfEmployedIncome", nodechild, num);

				}
				if (strClassName == "ExemptIncome")
				{
					NewAddToTable("ExemptIncome", nodechild, num);
				}
				if (strClassName == "IrishRentalIncome")
				{
					NewAddToTable("IrishRentalIncome", nodechild, num);
				}
				if (strClassName == "IrishOtherIncome")
				{
					NewAddToTable("IrishOtherIncome", nodechild, num);
				}
				if (strClassName == "CapitalGains")
				{
					NewAddToTable("CapitalGains", nodechild, num);
				}
				if (strClassName == "ChargeableAssets")
				{
					NewAddToTable("ChargeableAssets", nodechild, num);
				}
				if (strClassName == "PropertyBasedIncentive")
				{
					NewAddToTable("PropertyBasedIncentive", nodechild, num);
				}
				if (strClassName == "CharegsDeductions")
				{
					NewAddToTable("CharegsDeductions", nodechild, num);
				}
				if (strClassName == "PersonalTaxCredit")
				{
					NewAddToTable("PersonalTaxCredit", nodechild, num);
				}
				if (strClassName == "RestrictionofReliefs")
				{
					NewAddToTable("RestrictionofReliefs", nodechild, num);

				}
				if (strClassName == "OffShoreFunds")
				{
					NewAddToTable("OffShoreFunds", nodechild, num);
				}
				if (strClassName == "OtherOffShore")
				{
					NewAddToTable("OtherOffShore", nodechild, num);
				}
				if (strClassName == "ForeignBank")
				{
					NewAddToTable("ForeignBank", nodechild, num);
				}
				if (strClassName == "ForeignLifePolicies")
				{
					NewAddToTable("ForeignLifePolicies", nodechild, num);
				}
				if (strClassName == "SelfAssessmentIT")
				{
					NewAddToTable("SelfAssessmentIT", nodechild, num);
				}
				if (strClassName == "SelfAssessmentCGT")
				{
					NewAddToTable("SelfAssessmentCGT", nodechild, num);
				}
			}
		}

		/// <summary>
		/// Maps the self-assessment income tax figures onto objSELFIT. The keys come in "cce" and
		/// "self" pairs with the same suffixes, and each lands on the field of the same name. Three
		/// keys are stored as text; every other key is converted to double.
		/// </summary>
		private void AddSelfITTable(string fname, string fvalue)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";

			// Each if is tested even after a match, so one call assigns at most one field. Whether
			// a name matched or not, attributeCount was already adjusted above.
			if (fname.ToUpper() == "CCEAMTINCOMEORPROFIT")
			{
				objSELFIT.cceamtincomeorprofit = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEINCOMETAXCHARGE")
			{
				objSELFIT.cceincometaxcharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEUSCCHARGE")
			{
				objSELFIT.cceusccharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEUSCCHARGESPOUSE")
			{
				objSELFIT.cceuscchargespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEPRSICHARGE")
			{
				objSELFIT.cceprsicharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEPRSICHARGESPOUSE")
			{
				objSELFIT.cceprsichargespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCETOTALTAXCHARGE")
			{
				objSELFIT.ccetotaltaxcharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCETAXPAYABLEBEFOREINTERIMREFUNDS")
			{
				objSELFIT.ccetaxpayablebeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCETAXOVERPAIDBEFOREINTERIMREFUNDS")
			{
				objSELFIT.ccetaxoverpaidbeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEINTERIMREFUNDS")
			{
				objSELFIT.cceinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTTAXPAYABLE")
			{
				objSELFIT.cceamttaxpayable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTTAXOVERPAID")
			{
				objSELFIT.cceamttaxoverpaid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTSURCHARGEDUE")
			{
				objSELFIT.cceamtsurchargedue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTLPTSURCHARGEDUE")
			{
				objSELFIT.cceamtlptsurchargedue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTTAXPAIDDIRECT")
			{
				objSELFIT.cceamttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEBALANCETAXPAYABLE")
			{
				objSELFIT.ccebalancetaxpayable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEBALANCETAXOVERPAID")
			{
				objSELFIT.ccebalancetaxoverpaid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTINCOMEORPROFIT")
			{
				objSELFIT.selfamtincomeorprofit = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFINCOMETAXCHARGE")
			{
				objSELFIT.selfincometaxcharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFUSCCHARGE")
			{
				objSELFIT.selfusccharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFUSCCHARGESPOUSE")
			{
				objSELFIT.selfuscchargespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFPRSICHARGE")
			{
				objSELFIT.selfprsicharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFPRSICHARGESPOUSE")
			{
				objSELFIT.selfprsichargespouse = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFTOTALTAXCHARGE")
			{
				objSELFIT.selftotaltaxcharge = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFTAXPAYABLEBEFOREINTERIMREFUNDS")
			{
				objSELFIT.selftaxpayablebeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFTAXOVERPAIDBEFOREINTERIMREFUNDS")
			{
				objSELFIT.selftaxoverpaidbeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFINTERIMREFUNDS")
			{
				objSELFIT.selfinterimrefunds = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTTAXPAYABLE")
			{
				objSELFIT.selfamttaxpayable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTTAXOVERPAID")
			{
				objSELFIT.selfamttaxoverpaid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTSURCHARGEDUE")
			{
				objSELFIT.selfamtsurchargedue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTLPTSURCHARGEDUE")
			{
				objSELFIT.selfamtlptsurchargedue = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTTAXPAIDDIRECT")
			{
				objSELFIT.selfamttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFBALANCETAXPAYABLE")
			{
				objSELFIT.selfbalancetaxpayable = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFBALANCETAXOVERPAID")
			{
				objSELFIT.selfbalancetaxoverpaid = Convert.ToDouble(fvalue.Trim());
			}
			// These three answers are stored as text. A boolean answer here arrives as "Yes"/"No"
			// because of the rewrite at the top.
			if (fname.ToUpper() == "AGREEWITHFIGURES")
			{
				objSELFIT.agreewithfigures = fvalue.Trim();
			}
			if (fname.ToUpper() == "DECLARESELFASSESSMENT")
			{
				objSELFIT.declareselfassessment = fvalue.Trim();
			}
			if (fname.ToUpper() == "REASONFORDISAGREEING")
			{
				objSELFIT.reasonfordisagreeing = fvalue.Trim();
			}
			// These names carry no cce/self prefix and map to single fields.
			if (fname.ToUpper() == "REPAIDCREDITS")
			{
				objSELFIT.repaidcredits = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTTAXPAIDDIRECT")
			{
				objSELFIT.amttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "CCEAMTTAXDEFERRED")
			{
				objSELFIT.cceamttaxdeferred = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "SELFAMTTAXDEFERRED")
			{
				objSELFIT.selfamttaxdeferred = Convert.ToDouble(fvalue.Trim());
			}


		}

		/// <summary>
		/// Does the same for the capital gains tax self-assessment onto objSELFCGT. Every key ends
		/// in "CGT" except the two deferral keys, and only the declaration is kept as text.
		/// </summary>
		private void AddSelfCGTIable(string fname, string fvalue)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";

			if (fname.ToUpper() == "SELFAMTCHARGEABLEGAINSCGT")
			{
				objSELFCGT.selfamtchargeablegainscgt = Convert.ToDouble(fvalue.Trim());
			}

			if (fname.ToUpper() == "SELFTAXCHARGECGT")
			{
				objSELFCGT.selftaxchargecgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFTAXPAYABLECGT")
			{
				objSELFCGT.selftaxpayablecgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTSURCHARGEDUECGT")
			{
				objSELFCGT.selfamtsurchargeduecgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTLPTSURCHARGEDUECGT")
			{
				objSELFCGT.selfamtlptsurchargeduecgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFAMTTAXPAIDDIRECTCGT")
			{
				objSELFCGT.selfamttaxpaiddirectcgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFBALANCETAXPAYABLECGT")
			{
				objSELFCGT.selfbalancetaxpayablecgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFBALANCETAXOVERPAIDCGT")
			{
				objSELFCGT.selfbalancetaxoverpaidcgt = Convert.ToDouble(fvalue.Trim());
			}

			// This is the only text field here, so a "true"/"false" declaration is stored as
			// "Yes"/"No".
			if (fname.ToUpper() == "DECLARESELFASSESSMENTCGT")
			{
				objSELFCGT.declareselfassessmentcgt = fvalue.Trim();
			}
			if (fname.ToUpper() == "SELFDEFERTAXCGT")
			{
				objSELFCGT.selfdefertaxcgt = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "SELFDEFERTAXNOWPAYABLECGT")
			{
				objSELFCGT.selfdefertaxnowpayablecgt = Convert.ToDouble(fvalue.Trim());
			}


		}

		/// <summary>
		/// Fills objForeignCountry with a country code and day counts, all converted with
		/// Convert.ToInt32. A non-integer value such as "12.0" throws FormatException.
		/// </summary>
		private void AddForeignEarningDeductionTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";

			if (fname.ToUpper() == "COUNTRY")
			{
				objForeignCountry.country = Convert.ToInt32(fvalue.Trim());
			}

			if (fname.ToUpper() == "DAYSSELF")
			{
				objForeignCountry.daysSelf = Convert.ToInt32(fvalue.Trim());
			}
			if (fname.ToUpper() == "DAYSSPOUSE")
			{
				objForeignCountry.daysSpouse = Convert.ToInt32(fvalue.Trim());
			}


		}

		/// <summary>
		/// Fills objEii3A. It is the only method here that replaces a blank value with "0" before
		/// matching, so an empty attribute does not throw and yields a zero.
		/// </summary>
		private void AddEii3ACERTTable(string fname, string fvalue)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";
			// This runs after the count, so a blank value is not counted but is still stored. For
			// example, amount="" leaves attributeCount unchanged and sets EII3ACertAmountSelf to
			// "0", while positionno="" parses to 0.
			if (fvalue.Trim() == "")
				fvalue = "0";

			// The two certificate amounts are kept as trimmed text, and only the position number
			// is parsed as an int.
			if (fname.ToUpper() == "AMOUNT")
			{
				objEii3A.EII3ACertAmountSelf = fvalue.Trim();
			}
			if (fname.ToUpper() == "SPOUSE")
			{
				objEii3A.EII3ACertAmountSpouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "POSITIONNO")
			{
				objEii3A.positionno = Convert.ToInt32(fvalue.Trim());
			}



		}

		/// <summary>
		/// Fills objPTaxWeek53Employment with four text fields. No value is converted, so no input
		/// can throw a parse error here.
		/// </summary>
		private void AddWeek53EmploymentTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";

			if (fname.ToUpper() == "PAYMENTREGNUMBER")
			{
				objPTaxWeek53Employment.paymentRegNumber = fvalue.Trim();
			}

			if (fname.ToUpper() == "PAYMENTFREQUENCY")
			{
				objPTaxWeek53Employment.paymentFrequency = fvalue.Trim();
			}
			// Boolean indicators arrive here as "Yes"/"No" because of the rewrite above.
			if (fname.ToUpper() == "INDICATOR53PAYDAY")
			{
				objPTaxWeek53Employment.indicator53PayDay = fvalue.Trim();
			}
			if (fname.ToUpper() == "INDICATOR53SELFORSPOUSE")
			{
				objPTaxWeek53Employment.indicator53SelfOrSpouse = fvalue.Trim();
			}


		}

		/// <summary>
		/// Fills objPTaxEmployment from one employment's attributes. Blank values are skipped, so
		/// the field keeps whatever it already held.
		/// </summary>
		private void AddEmploymentTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
				attributeCount++;

			if (fvalue.ToUpper() == "TRUE")
				fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE")
				fvalue = "No";
			if (fvalue.Trim() == "")
				return;

			if (fname.ToUpper() == "INDICATORSELFORSPOUSE")
			{
				objPTaxEmployment.indicatorselforspouse = fvalue.Trim();
			}
			if (fname.ToUpper() == "EMPP1NUMBER")
			{
				objPTaxEmployment.empp1number = fvalue.Trim();
			}
			if (fname.ToUpper() == "AMTIT")
			{
				objPTaxEmployment.amtit = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "TYPEINCOME")
			{
				objPTaxEmployment.typeincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "S825CINCOME")
			{
				objPTaxEmployment.s825cincome = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "S825CRELIEF")
			{
				objPTaxEmployment.s825crelief = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "S825CAFTERDED")
			{
				objPTaxEmployment.s825cafterded = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "S825CINDICATORYES")
			{
				objPTaxEmployment.s825cindicatoryes = fvalue.Trim();
			}
			if (fname.ToUpper() == "S825CINDICATORNO")
			{
				objPTaxEmployment.s825cindicatorno = fvalue.Trim();
			}
			if (fname.ToUpper() == "S825NOOFDAYS")
			{
				objPTaxEmployment.s825noofdays = Convert.ToInt32(fvalue.Trim());
			}
			if (fname.ToUpper() == "RDCREDIT")
			{
				objPTaxEmployment.rdcredit = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "RDUNUSED")
			{
				objPTaxEmployment.rdunused = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "EMPINCOMEFORUSC")
			{
				objPTaxEmployment.empincomeforusc = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "USCDEDUCTED")
			{
				objPTaxEmployment.uscdeducted = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "BANKBONUSRECEIVED")
			{
				objPTaxEmployment.bankbonusreceived = fvalue.Trim();
			}
			if (fname.ToUpper() == "TOTALPAYEDEDISREFUND")
			{
				objPTaxEmployment.totalpayededisrefund = fvalue.Trim();
			}
			if (fname.ToUpper() == "USCDEDISREFUND")
			{
				objPTaxEmployment.uscdedisrefund = fvalue.Trim();
			}
			if (fname.ToUpper() == "TOTALPAYEDEDUCTED")
			{
				objPTaxEmployment.totalpayededucted = Convert.ToDouble(fvalue.Trim());
			}
			// In this method the payment frequency is parsed as an int. The week-53 table above
			// stores the same attribute name as text.
			if (fname.ToUpper() == "PAYMENTFREQUENCY")
			{
				objPTaxEmployment.paymentfrequency = Convert.ToInt32(fvalue.Trim());
			}
			if (fname.ToUpper() == "INDICATORWEEK53")
			{
				objPTaxEmployment.indicatorweek53 = fvalue.Trim();
			}
			if (fname.ToUpper() == "FOREIGNTAXINTREATYSTATE")
			{
				objPTaxEmployment.foreigntaxintreatystate = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "NONREFUNDABLEFOREIGNTAX")
			{
				objPTaxEmployment.nonrefundableforeigntax = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "EMPLOYERNAME")
			{
				objPTaxEmployment.employername = fvalue.Trim();
			}
			if (fname.ToUpper() == "TWSS")
			{
				objPTaxEmployment.twss = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTITINCOMEEARNEDPRIORYEAR")
			{
				objPTaxEmployment.amtitincomeearnedprioryear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PAYEDEDUCTEDEARNEDPRIORYEAR")
			{
				objPTaxEmployment.payedeductedearnedprioryear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "EMPINCOMEFORUSCEARNEDPRIORYEAR")
			{
				objPTaxEmployment.empincomeforuscearnedprioryear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "USCDEDUCTEDEARNEDPRIORYEAR")
			{
				objPTaxEmployment.uscdeductedearnedprioryear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AMTITINCOMEEARNEDFUTUREYEAR")
			{
				objPTaxEmployment.amtitincomeearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "PAYEDEDUCTEDEARNEDFUTUREYEAR")
			{
				objPTaxEmployment.payedeductedearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "EMPINCOMEFORUSCEARNEDFUTUREYEAR")
			{
				objPTaxEmployment.empincomeforuscearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "USCDEDUCTEDEARNEDFUTUREYEAR")
			{
				objPTaxEmployment.uscdeductedearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DTWSS")
			{
				objPTaxEmployment.dtwss = Convert.ToDouble(fvalue.Trim());
			}

			// The non-refundable foreign tax country is an integer code, while the amount on the
			// next key is a double.
			if (fname.ToUpper() == "NONREFUNDABLEFOREIGNTAXCOUNTRY")
			{
				objPTaxEmployment.nonrefundableforeigntaxcountry = Convert.ToInt32(fvalue.Trim());
			}

			if (fname.ToUpper() == "AMTOFNONREFUNDABLETAXWITHHELD")
			{
				objPTaxEmployment.amtofnonrefundabletaxwithheld = Convert.ToDouble(fvalue.Trim());
			}



		}





	}
}
