/*
 * Copies one name/value pair into the matching property of the shared objPINFO object, converting
 * the text to the property's type: string, int, double or DateTime. The form members
 * attributeCount and objPINFO are updated, and BriteRel.TaxYear is read. Names are matched without
 * regard to case through ToUpper, and every if is tested on each call. A name that matches nothing
 * changes only the count. A failed conversion is not caught, so its exception leaves the method;
 * the one exception handled here is the number-of-children fallback.
 */
using System;

namespace Personal_TAX {
	using System.Windows.Forms;
	using PT_BusinessLayer;

	using PT_WinDataLayer;

	public partial class frmCheckInDlg : frm_Master {

		/// <summary>
		/// Each call handles one attribute, so filling objPINFO takes one call per field. fvalue
		/// must not be null, because ToUpper on null throws NullReferenceException before any
		/// property is set.
		/// </summary>
		private void addPINFOTable(string  fname, string  fvalue) {
			// The count rises for any non-empty value, even whitespace such as " " or a value
			// whose name matches no branch. An empty string sets the matching property but is not
			// counted.
			if (fvalue != "") {
				attributeCount++;
			}
			// The boolean text is turned into "Yes"/"No" before any branch runs, so string
			// properties receive "Yes" for "true", "True" or "TRUE". The check uses the untrimmed
			// value, so " true" is left as it is. A "true" sent to a numeric or date field becomes
			// "Yes" and then fails to convert.
			if (fvalue.ToUpper() == "TRUE") {
				fvalue = "Yes";
			} 
			if (fvalue.ToUpper() == "FALSE") {
				fvalue = "No";
			}
			// Text fields are stored trimmed, so " Smith " becomes "Smith". An empty value stores
			// an empty string rather than throwing.
			if (fname.ToUpper() == "SURNAME") {
				objPINFO.surname = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FIRSTNAME") {
				objPINFO.firstname = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOBSELF") {
				// Convert.ToDateTime parses with the current culture. An empty or unparsable value
				// throws FormatException, which is not caught here, so the caller sees it.
				objPINFO.dobself = Convert.ToDateTime(fvalue);
			} 
			if (fname.ToUpper() == "PPSNSELF") {
				objPINFO.ppsnself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ADDITIONALNOTES") {
				objPINFO.additionalnotes = fvalue.Trim();
			} 
			if (fname.ToUpper() == "STATUS") {
				// Convert.ToInt32 on text such as "2.0" or "" throws FormatException. Only the
				// NOCHILDREN branch below falls back to a double parse.
				objPINFO.status = Convert.ToInt32(fvalue);
			} 
			if (fname.ToUpper() == "NEWDATE") {
				objPINFO.newdate = Convert.ToDateTime(fvalue);
			}
			// For tax years after 2010 the codes 3 and 4 are swapped on load. For example, 4 is
			// stored as 3, 3 is stored as 4, and 1 stays 1. For 2010 and earlier the value is
			// stored unchanged by the else branch.
			if (BriteRel.TaxYear > 2010) {
				if (fname.ToUpper() == "PREVSTATUS") {
					objPINFO.prevstatus = Convert.ToInt32(fvalue);
					if (objPINFO.prevstatus == 4) {
						objPINFO.prevstatus = 3;
					}
					else if (objPINFO.prevstatus == 3) {
						objPINFO.prevstatus = 4;
					}
				}
			} 
			else if (fname.ToUpper() == "PREVSTATUS") {
				objPINFO.prevstatus = Convert.ToInt32(fvalue);
			} 
			if (fname.ToUpper() == "PREVIOUSASSESSMENT") {
				objPINFO.previousassessment = Convert.ToInt32(fvalue);
			} 
			if (fname.ToUpper() == "WEREASSESSSPOUSE") {
				objPINFO.wereassessspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ASSESSMENT") {
				objPINFO.assessment = Convert.ToInt32(fvalue);
			} 
			if (fname.ToUpper() == "PPSNSPOUSE") {
				objPINFO.ppsnspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOBSPOUSE") {
				objPINFO.dobspouse = Convert.ToDateTime(fvalue);
			} 
			if (fname.ToUpper() == "DATEOFDEATH") {
				objPINFO.dateofdeath = Convert.ToDateTime(fvalue);
			} 
			if (fname.ToUpper() == "DATEOFDEATH1") {
				objPINFO.dateofdeath1 = Convert.ToDateTime(fvalue);
			} 
			if (fname.ToUpper() == "AREMAINTSPOUSE") {
				objPINFO.aremaintspouse = fvalue.Trim();
			} 
			// An integer value such as "3" sets both Nochildren and dblNochildren1 to 3. The try
			// guards only this one name, so no other field can reach the catch.
			try {
				if (fname.ToUpper() == "NOCHILDREN") {
					objPINFO.Nochildren = Convert.ToInt32(fvalue);
					objPINFO.dblNochildren1 = objPINFO.Nochildren;
				}
			}
			catch {
				if (fname.ToUpper() == "NOCHILDREN") {
					// A fractional count keeps its exact value in dblNochildren1 while Nochildren
					// is cut toward zero. For example, "2.5" gives Nochildren 2 and dblNochildren1
					// 2.5.
					objPINFO.Nochildren = (int) Convert.ToDouble(fvalue);
					objPINFO.dblNochildren1 = Convert.ToDouble(fvalue);
				}
			}

			if (fname.ToUpper() == "SURNAMESPOUSE") {
				objPINFO.surnamespouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FIRSTNAMESPOUSE") {
				objPINFO.firstnamespouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "HIGHEARNER") {
				objPINFO.highearner = fvalue.Trim();
			} 
			if (fname.ToUpper() == "MEDCARDSELF") {
				// The medical-card value for self is stored as received, with no Trim.
				objPINFO.medcardself = fvalue;
			}  
			if(fname.ToUpper() == "MEDCARDSPOUSE"){
				objPINFO.medcardspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PRSISELF") {
				objPINFO.prsiself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PRSISPOUSE") {
				objPINFO.prsispouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXEMPTHEALTHCONTRSELF") {
				objPINFO.exempthealthcontrself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXEMPTHEALTHCONTRSPOUSE") {
				objPINFO.exempthealthcontrspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DIRSELF") {
				objPINFO.dirself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DIRSPOUSE") {
				objPINFO.dirspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOMICILESELF") {
				objPINFO.domicileself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOMICILESPOUSE") {
				objPINFO.domicilespouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "CITIZENSELF") {
				objPINFO.citizenself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "CITIZENSPOUSE") {
				objPINFO.citizenspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FARMERSELF") {
				objPINFO.farmerself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FARMERSPOUSE") {
				objPINFO.farmerspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXPRESSDOUBT") {
				objPINFO.expressdoubt = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXPRESSDOUBT") {
				objPINFO.expressdoubt = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DETAILS") {
				objPINFO.details = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PRSIEXEMPTREASONSELF") {
				objPINFO.prsiexemptreasonself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PRSIEXEMPTREASONSPOUSE") {
				objPINFO.prsiexemptreasonspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "HEALTHEXEMPTREASONSELF") {
				objPINFO.healthexemptreasonself = fvalue.Trim();
			}
			if (fname.ToUpper() == "HEALTHEXEMPTREASONSPOUSE") {
				objPINFO.healthexemptreasonspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NATUREOFTRADE") {
				objPINFO.natureoftrade = fvalue.Trim();
			} 
			if (fname.ToUpper() == "BUSADDRESS1") {
				objPINFO.busaddress1 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "BUSADDRESS2") {
				objPINFO.busaddress2 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "BUSADDRESS3") {
				objPINFO.busaddress3 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "BUSADDRESS4") {
				objPINFO.busaddress4 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "RESADDRESS1") {
				objPINFO.resaddress1 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "RESADDRESS2") {
				objPINFO.resaddress2 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "RESADDRESS3") {
				objPINFO.resaddress3 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "RESADDRESS4") {
				objPINFO.resaddress4 = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PERMINCAPSELF") {
				objPINFO.permincapself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PERMINCAPSPOUSE") {
				objPINFO.permincapspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "TELEPHONE") {
				objPINFO.telephone = fvalue.Trim();
			} 
			if (fname.ToUpper() == "AGENTTAIN") {
				objPINFO.agenttain = fvalue.Trim();
			} 
			if (fname.ToUpper() == "AGENTREF") {
				objPINFO.agentref = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONRESIDENT") {
				objPINFO.nonresident = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONRESIDENTSPOUSE") {
				objPINFO.nonresidentspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EUCITIZEN") {
				objPINFO.eucitizen = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EUCITIZENSPOUSE") {
				objPINFO.eucitizenspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "INCOMEIRELAND") {
				objPINFO.incomeireland = Convert.ToDouble(fvalue);
			} 
			if (fname.ToUpper() == "INCOMEWORLD") {
				objPINFO.incomeworld = Convert.ToDouble(fvalue);
			}
			if (fname.ToUpper() == "CLAIMMARRIEDTAXCREDIT") {
				objPINFO.claimmarriedtaxcredit = fvalue.Trim();
			} 
			if (fname.ToUpper() == "MANINTERVENTION") {
				objPINFO.manintervention = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONRESCOUNTRY") {
				// Country values are trimmed and then stored as integers. A blank or non-numeric
				// value throws FormatException.
				objPINFO.nonrescountry = Convert.ToInt32(fvalue.Trim());
			} 
			if (fname.ToUpper() == "NONRESCOUNTRYSPOUSE") {
				objPINFO.nonrescountryspouse = Convert.ToInt32(fvalue.Trim());
			} 
			if (fname.ToUpper() == "NONRESTAXREG") {
				objPINFO.nonrestaxreg = fvalue.Trim();
			}  
			if (fname.ToUpper() == "NONRESTAXREGSPOUSE") {
				objPINFO.nonrestaxregspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONRESIDENTADDR") {
				objPINFO.nonresidentaddr = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONRESIDENTADDRSPOUSE") {
				objPINFO.nonresidentaddrspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "PERSONALREPRESENTATIVE") {
				objPINFO.personalrepresentative = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DATEGRANTOFPROBATE") {
				// The key DATEGRANTOFPROBATE fills the property dateofProbate, so a search by
				// property name will not find this key.
				objPINFO.dateofProbate = Convert.ToDateTime(fvalue.Trim());
			} 
			if (fname.ToUpper() == "EXPRESSDOUBTBASIS") {
				objPINFO.expressdoubtbasis = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXPRESSDOUBTTAXAMOUNT") {
				// The amount is parsed as a double after trimming. It is not checked for sign or
				// range.
				objPINFO.expressdoubttaxamount = Convert.ToDouble(fvalue.Trim());
			} 
			if (fname.ToUpper() == "EXPRESSDOUBTDOCUMENTLIST") {
				objPINFO.expressdoubtdocumentlist = fvalue.Trim();
			} 
			if (fname.ToUpper() == "EXPRESSDOUBTGUIDELINES") {
				objPINFO.expressdoubtguidelines = fvalue.Trim();
			} 
			if (fname.ToUpper() == "AMENDSELFASSESSMENT") {
				objPINFO.amendselfassessment = fvalue.Trim();
			} 
			if (fname.ToUpper() == "AMENDSELFASSESSMENTDETAIL") {
				objPINFO.amendselfassessmentdetail = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HB") {
				// This count is kept as text and is not converted to a number.
				objPINFO.numberoftransactionsec817hb = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ORDINARYRESSELF") {
				objPINFO.ordinaryresself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ORDINARYRESSPOUSE") {
				objPINFO.ordinaryresspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "SPOUSEGENDER") {
				// The match is case-sensitive after trimming, so "M" becomes "Male" and "F"
				// becomes "Female", but "m" or "f" stays as typed.
				if (fvalue.Trim() == "M") {
					objPINFO.spousegender = "Male";
				}
				else if (fvalue.Trim() == "F") {
					objPINFO.spousegender = "Female";
				}
				else {
					// Any other code, including an empty one, is stored trimmed and unchanged.
					objPINFO.spousegender = fvalue.Trim();
				}
			} 
			if (fname.ToUpper() == "DATEOFMARRIAGE") {
				objPINFO.dateofmarriage = Convert.ToDateTime(fvalue.Trim());
			} 
			if (fname.ToUpper() == "RESIDENTSELF") {
				objPINFO.residentself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "RESIDENTSPOUSE") {
				objPINFO.residentspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ORDINARYRESIDENTSELF") {
				objPINFO.ordinaryresidentself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "ORDINARYRESIDENTSPOUSE") {
				objPINFO.ordinaryresidentspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONORDINARYRESIDENTSELF") {
				objPINFO.nonordinaryresidentself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONORDINARYRESIDENTSPOUSE") {
				objPINFO.nonordinaryresidentspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOMICILEDSELF") {
				objPINFO.domiciledself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "DOMICILEDSPOUSE") {
				objPINFO.domiciledspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONDOMICILEDSELF") {
				objPINFO.nondomiciledself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "NONDOMICILEDSPOUSE") {
				objPINFO.nondomiciledspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FORCEMAJEURECONCESSIONSELF") {
				objPINFO.forcemajeureconcessionself = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FORCEMAJEURECONCESSIONSPOUSE") {
				objPINFO.forcemajeureconcessionspouse = fvalue.Trim();
			} 
			if (fname.ToUpper() == "FMCDATEFROMSELF") {
				// The four force-majeure dates are parsed separately, so any one can be set
				// without the others. Nothing here checks that a from-date falls before its
				// to-date.
				objPINFO.fmcdatefromself = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "FMCDATETOSELF") {
				objPINFO.fmcdatetoself = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "FMCDATEFROMSPOUSE") {
				objPINFO.fmcdatefromspouse = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "FMCDATETOSPOUSE") {
				objPINFO.fmcdatetospouse = Convert.ToDateTime(fvalue.Trim());
			}
			if (fname.ToUpper() == "CHECKTRADEINCOME") {
				// The CHECK… keys fill properties with a reason_ prefix, so the key text and the
				// property name differ.
				objPINFO.reason_checktradeincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKPAYENETINCOME") {
				objPINFO.reason_checkpayenetincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKPAYGROSSINCOME") {
				objPINFO.reason_checkpaygrossincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKPROPRIETARYDIRECTOR") {
				objPINFO.reason_checkproprietarydirector = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKFOREIGNBANK") {
				objPINFO.reason_checkforeignbank = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKSHAREOPTIONS") {
				objPINFO.reason_checkshareoptions = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKFOREIGNINCOME") {
				objPINFO.reason_checkforeignincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKRENTALINCOME") {
				objPINFO.reason_checkrentalincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKNONPAYEINCOME") {
				objPINFO.reason_checknonpayeincome = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKOTHER") {
				objPINFO.reason_checkother = fvalue.Trim();
			}
			if (fname.ToUpper() == "PERSONALREPRESENTATIVENAME") {
				objPINFO.personalrepresentativename = fvalue.Trim();
			}
			if (fname.ToUpper() == "PERSONALREPRESENTATIVEADDRESS") {
				objPINFO.personalrepresentativeaddress = fvalue.Trim();
			}
			if (fname.ToUpper() == "CHECKNONEABOVE") {
				objPINFO.reason_checknoneabove = fvalue.Trim();
			}
			if (fname.ToUpper() == "OTHERREASON") {
				objPINFO.reason_otherreason = fvalue.Trim();
			}

			// DMA/404 Grant parameters
			if (fname.ToUpper() == "DMACHECKBOX") {
				// The checkbox state arrives as text, so a boolean value is already "Yes" or "No"
				// by the time it is stored.
				objPINFO.dmaCheckbox = fvalue.Trim();
			}
			if (fname.ToUpper() == "DMAPREVIOUSYEARAID") {
				// Grant amounts must be numeric text. A blank entry throws instead of being
				// treated as zero.
				objPINFO.dmaPreviousYearAid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DMAGROSSGRANT") {
				objPINFO.dmaGrossGrant = Convert.ToDouble(fvalue.Trim());
			}

			// AICR parameters
			if (fname.ToUpper() == "AICRCHECKBOX") {
				objPINFO.aicrCheckbox = fvalue.Trim();
			}
			if (fname.ToUpper() == "AICRSECTION372AAC") {
				objPINFO.aicrSection372AAC = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AICRSECTION372AAD") {
				objPINFO.aicrSection372AAD = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AICRSECTION286N") {
				objPINFO.aicrSection286N = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AICRSECTION216F") {
				objPINFO.aicrSection216F = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "AICRSECTION667C") {
				objPINFO.aicrSection667C = Convert.ToDouble(fvalue.Trim());
			}

			// Form 11 field — General De Minimis Aid received for period
			if (fname.ToUpper() == "GENDEMINAID") {
				// The value is parsed as a double after trimming. A blank entry throws
				// FormatException.
				objPINFO.genDeMinAid = Convert.ToDouble(fvalue.Trim());
			}

			// Form 11 fields — AIC Assistance received in relevant period
			if (fname.ToUpper() == "AGRIDEMINAID") {
				// The three aid amounts below follow the same rule: trimmed, parsed as double, and
				// thrown on blank or non-numeric input.
				objPINFO.agriDeMinAid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "FISHANDAQUAAID") {
				objPINFO.fishAndAquaAid = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "GENECONOMICINTERESTAID") {
				objPINFO.genEconomicInterestAid = Convert.ToDouble(fvalue.Trim());
			}
		}
	}
}
