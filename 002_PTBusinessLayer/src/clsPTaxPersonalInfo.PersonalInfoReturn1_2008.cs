/*
 * Builds the personal-information part of a tax return as XML text by string concatenation from
 * the instance fields of clsPTaxPersonalInfo, producing a run of sibling elements: Details,
 * Marital, Indicators, Agent and NonResidentDetails. PersonalInfoReturn1_2008 replaces null free
 * text with empty, trims it, passes it through GlobalFunction.ChangeText and writes the processed
 * values back into the fields. It adds spouse attributes only for certain combinations of
 * intstatus, intprevstatus, intassessment, intpreviousassessment and strwereassessspouse.
 * PersonalInfoReturn_2008 emits the same elements from raw field values with fewer branches and
 * leaves the fields unchanged. Both fetch the agent tax number through
 * GlobalFunction.GetAgentstainnumber with the given connection string, so the fields must be
 * filled before either call.
 */
using System;

namespace PT_BusinessLayer
{
	/// <summary>
	/// a class object to define the PersonalInformation for Professional Tax
	/// </summary>
	public partial class clsPTaxPersonalInfo
	{
		/// <summary>
		///PersonalInfoReturn1_2008 function is there to make the personal information node for PTax XML 
		//from other class
		/// </summary>
        /// <returns>The Personal Information</returns>
		public string PersonalInfoReturn1_2008(string ConnectionString,int TaxYear)
		{
			// Each section appends one self-closing element preceded by a space, so the returned
			// text is a sequence of sibling elements with no enclosing element.
			string strpersnlinfo="";

			//Additional Notes
			stradditionalnotes=stradditionalnotes.Trim();
			// The trimmed, ChangeText-processed notes are stored back in the field, so a second
			// call passes already-processed text through ChangeText again. Unlike the name fields
			// there is no null check here, so stradditionalnotes must be non-null before the call.
			stradditionalnotes=GlobalFunction.ChangeText(stradditionalnotes.Trim());
            strpersnlinfo = strpersnlinfo + " <Details additionalnotes=\"";
            strpersnlinfo = strpersnlinfo + stradditionalnotes + "\"";
			 //Date of Death
			if(dtdateofdeath!=Convert.ToDateTime(null))
			{
                // Convert.ToDateTime(null) yields DateTime.MinValue, so a date field still at its
                // default counts as unset and the attribute is left out entirely. A set date is
                // written with ToShortDateString, whose format follows the current culture.
                strpersnlinfo = strpersnlinfo + " dateofdeath=\"" + dtdateofdeath.ToShortDateString() + "\"";
            }
            //Date Of Birth Self
            if (dtdobself != Convert.ToDateTime(null))
            {
                strpersnlinfo = strpersnlinfo + " dobself=\"" + dtdobself.ToShortDateString() + "\"";
            }
            //First Name
            strpersnlinfo = strpersnlinfo + " firstname=\"";
			// The firstname attribute is always written, even when empty; a null field is replaced
			// by an empty string and stored back before processing.
			if(strfirstname == null)
			{
				strfirstname = "";
			}
			strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
            strpersnlinfo = strpersnlinfo + strfirstname.Trim() + "\"";
            //Ppsn Self
            strpersnlinfo = strpersnlinfo + " ppsnself=\"";
            if (strppsnself == null)
            {
                strppsnself = "";
            }
            // The PPSN is written as stored, with no trimming and no ChangeText.
            strpersnlinfo = strpersnlinfo + strppsnself + "\"";
            //Surname
			if(strsurname == null)
			{
				strsurname = "";
			}
			strsurname = GlobalFunction.ChangeText(strsurname.Trim());
			// The test runs after trimming and ChangeText, so a surname made only of spaces counts
			// as empty.
			if(strsurname == "")				
			{
                // With no surname the first name fills the surname attribute: firstname "A" and a
                // null surname give firstname="A" and surname="A". This attribute also closes the
                // Details element.
                strpersnlinfo = strpersnlinfo + " surname=\"" + strfirstname.Trim() + "\"/>";
			}
			else
			{
                strpersnlinfo = strpersnlinfo + " surname=\"" + strsurname.Trim() + "\"/>";
            }

			#region Marital Detail
			strpersnlinfo = strpersnlinfo +" <Marital aremaintspouse=\"";
            // This is true only for "YES" in any letter case after trimming; any other text,
            // including empty, gives false. straremaintspouse, like the other YES/NO fields below
            // that are trimmed without a check, must be non-null.
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                strpersnlinfo = strpersnlinfo + "true\"";
            }
            else
            {
            	strpersnlinfo = strpersnlinfo + "false\"";
            }

			//Assessment Code
			if(intassessment > 0)
			{
				strpersnlinfo = strpersnlinfo + " assessment=\"" + intassessment.ToString() + "\"";
			}
			else			
			{
				// Zero and negative assessment codes are both written as 0.
				strpersnlinfo = strpersnlinfo + " assessment=\"" + 0.ToString() + "\"";
			}
			//Date of Death
			if(intstatus == 3 && dtdateofdeath1 != Convert.ToDateTime(null))
			{
				// This second date of death goes into Marital only when intstatus is 3 and the
				// date is set; dtdateofdeath goes into Details whatever the status.
				strpersnlinfo = strpersnlinfo + " dateofdeath=\"" + dtdateofdeath1.ToShortDateString() + "\"";
			}
			//Date of Birth of Spouse
			if(intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
			{
				// The spouse identity attributes dobspouse, firstnamespouse, ppsnspouse and
				// surnamespouse share two gates. This one needs intstatus other than 1, a nonzero
				// intprevstatus, intpreviousassessment 1 and "YES". The else-if needs status 2,
				// prevstatus 0, previous 0 and "NO". Status 3, prevstatus 2, previous 1 with "yes"
				// passes here; status 2, 0, 0 with " no " passes below. This gate compares without
				// trimming, so " yes" fails it.
				if(dtdobspouse != Convert.ToDateTime(null))
				{
					strpersnlinfo = strpersnlinfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
				}
			}
			else if(intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
			{
				if(dtdobspouse != Convert.ToDateTime(null))
				{
					// Same output as the first gate; dobspouse is still omitted when the date is
					// unset.
					strpersnlinfo = strpersnlinfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
				}
			}
			//First Name of Spouse
			if(intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
			{
				if(strfirstnamespouse == null)
				{
					strfirstnamespouse = "";
				}
				// The spouse first name is normalized and stored back like the taxpayer's first
				// name, but it may be written empty, with no fallback.
				strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
				strpersnlinfo = strpersnlinfo + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
			}
			else if(intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
			{
				if(strfirstnamespouse == null)
				{
					strfirstnamespouse = "";
				}
				strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
				strpersnlinfo = strpersnlinfo + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
			}
			//High Earner
			if(strhighearner.ToUpper() == "YES")
			{
				// strhighearner is upper-cased without trimming, so surrounding spaces make the
				// flag false.
				strpersnlinfo = strpersnlinfo + " highearner=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " highearner=\"false\"";
			}
			//New Date Of Assessment
			if(dtnewdate != Convert.ToDateTime(null))
			{
				// newdate also gates previousassessment and wereassessspouse below, so an unset
				// newdate removes all three.
				strpersnlinfo = strpersnlinfo + " newdate=\"" + dtnewdate.ToShortDateString() + "\"";
			}
			//No of Children
			if(intNochildren > 0)
			{
				// Zero or negative counts drop the nochildren attribute rather than writing 0.
				strpersnlinfo = strpersnlinfo + " nochildren=\"" + intNochildren.ToString() + "\"";
			}
			//Revieous Year Of Assessment
			if(dtnewdate != Convert.ToDateTime(null) && intpreviousassessment > 0)
			{
				// Previous 1 with newdate set gives previousassessment="1". With newdate unset the
				// attribute is dropped, although intpreviousassessment still drives the spouse
				// gates.
				strpersnlinfo = strpersnlinfo + " previousassessment=\"" + intpreviousassessment.ToString() + "\"";
			}
			//Ppsn Spouse Detail
			if(strppsnspouse == null)
			{
				// Replaced with empty before either gate, so a gated ppsnspouse is written as an
				// empty attribute instead of failing on Trim.
				strppsnspouse = "";
			}
			if(intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
			{
				if(strppsnspouse == null)
				{
					strppsnspouse = "";
				}
				// Unlike the names, the spouse PPSN is trimmed but not passed through ChangeText,
				// and the trimmed value is not stored back.
				strpersnlinfo = strpersnlinfo + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
			}
			else if(intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
			{
				if(strppsnspouse == null)
				{
					strppsnspouse = "";
				}
				strpersnlinfo = strpersnlinfo + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
			}
			//Previous Status
			if(intprevstatus > 0)
			{
				strpersnlinfo = strpersnlinfo + " prevstatus=\"" + intprevstatus.ToString() + "\"";
			}
			else			
			{
				// prevstatus is always present; zero or negative becomes 0.
				strpersnlinfo = strpersnlinfo + " prevstatus=\"" +0.ToString()+"\"";
			}
			//Were spouse assessed
			if((intpreviousassessment == 1)&&(dtnewdate != Convert.ToDateTime(null)))
			{
				// The trimmed value is stored back, so the surnamespouse gates below see trimmed
				// text; " yes" can then pass the first gate there even though it failed for the
				// earlier spouse attributes. This runs only when intpreviousassessment is 1 and
				// newdate is set; otherwise wereassessspouse is omitted.
				strwereassessspouse = strwereassessspouse.Trim();
				if(strwereassessspouse.ToUpper() == "YES")
				{             
					strpersnlinfo = strpersnlinfo + " wereassessspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " wereassessspouse=\"false\"";
				}
			}
			//Current Status
			if(intstatus > 0)
				strpersnlinfo = strpersnlinfo + " status=\"" + intstatus.ToString() + "\"";
			else
				strpersnlinfo = strpersnlinfo + " status=\"" + 0.ToString() + "\"";

			//Surname of Spouse
			if(intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
			{
				// surnamespouse also closes Marital, so each gate ends with "/>" and the final
				// else closes the element bare. Any attribute added after this point must be
				// handled in all three branches.
				if(strsurnamespouse == null)
				{
					strsurnamespouse = "";
				}
				strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
				strpersnlinfo = strpersnlinfo + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
			}
			else if(intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
			{
				if(strsurnamespouse == null)
				{
					strsurnamespouse = "";
				}
				strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
				strpersnlinfo = strpersnlinfo + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
			}
			else
			{
				// No spouse gate matched, so Marital closes without surnamespouse.
				strpersnlinfo = strpersnlinfo + "/>";
			}
			#endregion

			#region Indicator Detail
			//Business Address Using Non-Fixed Method
			if(strIsAddressChanged.Trim().ToUpper() == "YES")
			{
				// Business address lines are filled only when strIsAddressChanged is YES;
				// otherwise all four attributes are still written, but empty. Each line is
				// null-normalized, cut, trimmed, passed through ChangeText and stored back.
				if(strbusaddress1 == null)
				{
					strbusaddress1 = "";
				}
				// A line whose trimmed length is over 35 is cut to the first 34 characters of the
				// untrimmed value, then trimmed: a 40-character line becomes its first 34
				// characters.
				if(strbusaddress1.Trim().Length > 35)
				{
					strbusaddress1 = strbusaddress1.Substring(0,34);
				}      
				strbusaddress1=GlobalFunction.ChangeText(strbusaddress1.Trim());
                // Opens the Indicators element; the else branch opens it too, so one opening is
                // emitted on either path.
                strpersnlinfo = strpersnlinfo + " <Indicators busaddress1=\"" + strbusaddress1.Trim() + "\"";

				if(strbusaddress2 == null)
				{
					strbusaddress2 = "";
				}
				if(strbusaddress2.Trim().Length > 35)
				{
					strbusaddress2 = strbusaddress2.Substring(0,34);
				} 			
				strbusaddress2=GlobalFunction.ChangeText(strbusaddress2.Trim());
				strpersnlinfo = strpersnlinfo + " busaddress2=\"" + strbusaddress2.Trim() + "\"";
			
				if(strbusaddress3 == null)
				{
					strbusaddress3 = "";
				}
            	if(strbusaddress3.Trim().Length > 35)
				{
					strbusaddress3 = strbusaddress3.Substring(0,34);
				}        			
				strbusaddress3=GlobalFunction.ChangeText(strbusaddress3.Trim());
				strpersnlinfo = strpersnlinfo + " busaddress3=\"" + strbusaddress3.Trim() + "\"";
			
				if(strbusaddress4 == null)
					strbusaddress4 = "";

				if(strbusaddress4.Trim().Length > 35)
				{
					strbusaddress4 = strbusaddress4.Substring(0,34);
				}        			
				strbusaddress4=GlobalFunction.ChangeText(strbusaddress4.Trim());
				strpersnlinfo = strpersnlinfo + " busaddress4=\"" + strbusaddress4.Trim() + "\"";			
			}
			else
			{
                // On this path the stored address fields are ignored and left unchanged.
                strpersnlinfo = strpersnlinfo + " <Indicators busaddress1=\"\"";
				strpersnlinfo = strpersnlinfo + " busaddress2=\"\"";
				strpersnlinfo = strpersnlinfo + " busaddress3=\"\"";
				strpersnlinfo = strpersnlinfo + " busaddress4=\"\"";

			}
			//Citizen Self
			if(strcitizenself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " citizenself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " citizenself=\"false\"";
			}
			//Citizen Spouse Detail
			if(intstatus == 2 && intassessment == 1)
			{
				// citizenspouse, dirspouse, domicilespouse, exempthealthcontrspouse, farmerspouse,
				// medcardspouse and permincapspouse are written only when intstatus is 2 and
				// intassessment is 1; otherwise the attribute is absent rather than false.
				if(strcitizenspouse.Trim().ToUpper() == "YES")
				{
				 strpersnlinfo = strpersnlinfo + " citizenspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " citizenspouse=\"false\"";
				}
			}
			//Detail
			if(strdetails == null)
			{
				strdetails = "";
			}
			strdetails=GlobalFunction.ChangeText(strdetails.Trim());
			// The details attribute is always written, empty for a null field, and the processed
			// value is stored back.
			strpersnlinfo = strpersnlinfo + " details=\"" + strdetails + "\"";
			//Director Self Detail
			if(strdirself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " dirself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " dirself=\"false\"";
			}
			//Director Spouse Detail
			if(intstatus == 2 && intassessment == 1)
			{
				if(strdirspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " dirspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " dirspouse=\"false\"";
				}
			}
			//Domicile Self Detail
			if(strdomicileself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " domicileself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " domicileself=\"false\"";
			}
			//Domicile Spouse Detail
			if(intstatus == 2 && intassessment == 1)
			{
				if(strdomicilespouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " domicilespouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " domicilespouse=\"false\"";
				}
			}
			//Exempt Health Control Detail Self
			if(strexempthealthcontrself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " exempthealthcontrself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " exempthealthcontrself=\"false\"";
			}
			//Exempt Health Control Detail Spouse
			if(intstatus == 2 && intassessment == 1)
			{
				if(strexempthealthcontrspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " exempthealthcontrspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " exempthealthcontrspouse=\"false\"";
				}
			}
			//Expresss Doubt Detail
			if(strexpressdoubt.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " expressdoubt=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " expressdoubt=\"false\"";
			}
			//Farmer Self Detail
			if(strfarmerself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " farmerself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " farmerself=\"false\"";
			}
			//Farmer Spouse DetaiL
			if(intstatus == 2 && intassessment == 1)
			{
				if(strfarmerspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " farmerspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " farmerspouse=\"false\"";
				}
			}
			//Health Exemption Reason Self
			if(strhealthexemptreasonself == null)
			{
				strhealthexemptreasonself = "";
			}
			strhealthexemptreasonself=GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
			strpersnlinfo = strpersnlinfo + " healthexemptreasonself=\"" + strhealthexemptreasonself.Trim() + "\"";
			//Health Exemption Reason Spouse
			if(intstatus == 2 && intassessment == 1 && intprevstatus == 0)
			{
				// The spouse exemption reasons, prsispouse, eucitizenspouse and nonresidentspouse
				// use a stricter gate that also needs intprevstatus 0. Status 2, assessment 1 and
				// prevstatus 1 write citizenspouse but not healthexemptreasonspouse.
				if(strhealthexemptreasonspouse == null)
				{
					strhealthexemptreasonspouse = "";
				}
				strhealthexemptreasonspouse=GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
				strpersnlinfo = strpersnlinfo + " healthexemptreasonspouse=\"" + strhealthexemptreasonspouse.Trim() + "\"";
			}
			//Medical Card Detail Self
			if(strmedcardself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " medcardself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " medcardself=\"false\"";
			}
			//Medical Card Detail Spouse
			if(intstatus == 2 && intassessment == 1)
			{
				if(strmedcardspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " medcardspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " medcardspouse=\"false\"";
				}
			}
			//Nature Of Trade
			if(strnatureoftrade == null)
			{
				strnatureoftrade = "";
			}
			strnatureoftrade=GlobalFunction.ChangeText(strnatureoftrade.Trim());
			// natureoftrade is always written, empty when the field was null.
			strpersnlinfo = strpersnlinfo + " natureoftrade=\"" + strnatureoftrade + "\"";
			//Nature Of Incapacity
			if(strpermincapself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " permincapself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " permincapself=\"false\"";
			}
			if(intstatus == 2 && intassessment == 1)
			{
				if(strpermincapspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " permincapspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " permincapspouse=\"false\"";
				}
			}
			//PRSI Exemption Reason Self
			if(strprsiexemptreasonself == null)
			{
				strprsiexemptreasonself = "";
			}
			strprsiexemptreasonself=GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
			strpersnlinfo = strpersnlinfo + " prsiexemptreasonself=\"" + strprsiexemptreasonself + "\"";
			//PRSI Exemption Reason Spouse
			if(intstatus == 2 && intassessment == 1 && intprevstatus == 0)
			{
				if(strprsiexemptreasonspouse == null)
				{
					strprsiexemptreasonspouse = "";
				}
				strprsiexemptreasonspouse=GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
				strpersnlinfo = strpersnlinfo + " prsiexemptreasonspouse=\"" + strprsiexemptreasonspouse + "\"";
			}
			//PRSI Detail Self
			if(strprsiself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " prsiself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " prsiself=\"false\"";
			}
			//PRSI Detail Spouse
			if(intstatus == 2 && intassessment == 1 && intprevstatus == 0)
			{
				if(strprsispouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " prsispouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " prsispouse=\"false\"";
				}
			}
			//Address Residence Detail
			if(strIsResAddressChanged.Trim().ToUpper() == "YES")
			{
				// The residence address has three lines, with the same 35/34 cut and ChangeText as
				// the business lines, gated by strIsResAddressChanged. Its attributes stay inside
				// Indicators.
				if(strresaddress1 == null)
				{
					strresaddress1 = "";
				}
				if(strresaddress1.Trim().Length > 35)
				{
					strresaddress1 = strresaddress1.Substring(0,34);
				}
				strresaddress1=GlobalFunction.ChangeText(strresaddress1.Trim());
				strpersnlinfo = strpersnlinfo + " resaddress1=\"" + strresaddress1.Trim() + "\"";
				if(strresaddress2 == null)
				{
					strresaddress2 = "";
				}
				if(strresaddress2.Trim().Length > 35)
				{
					strresaddress2 = strresaddress2.Substring(0,34);
				}
				strresaddress2=GlobalFunction.ChangeText(strresaddress2.Trim());
				strpersnlinfo = strpersnlinfo + " resaddress2=\"" + strresaddress2.Trim() + "\"";
				if(strresaddress3 == null)
				{
					strresaddress3 = "";
				}
				if(strresaddress3.Trim().Length > 35)
				{
					strresaddress3 = strresaddress3.Substring(0,34);
				}
				strresaddress3=GlobalFunction.ChangeText(strresaddress3.Trim());
				strpersnlinfo = strpersnlinfo + " resaddress3=\"" + strresaddress3.Trim() + "\"";
			}
			else
			{
				// When the flag is not YES, three empty attributes are written and the fields are
				// left untouched.
				strpersnlinfo = strpersnlinfo + " resaddress1=\"\"";
				strpersnlinfo = strpersnlinfo + " resaddress2=\"\"";
				strpersnlinfo = strpersnlinfo + " resaddress3=\"\"";
			}
			//Telephone
			if(strtelephone == null)
			{
				strtelephone = "";
			}
			// The telephone is trimmed but not passed through ChangeText and not stored back; this
			// attribute closes Indicators.
			strpersnlinfo = strpersnlinfo + " telephone=\"" + strtelephone.Trim() + "\"/>";
			#endregion

			#region Agent Detail
			//Agent Refernce
			if(stragentref == null)
			{
				stragentref = "";
			}
			// The agent reference is normalized and stored back like the other free text.
			stragentref=GlobalFunction.ChangeText(stragentref.Trim());
			strpersnlinfo = strpersnlinfo + " <Agent agentref=\"" + stragentref + "\"";
			//Agent Tax Identification Number
			if(GlobalFunction.GetAgentstainnumber(ConnectionString).Trim().Length > 0)
			{
				stragenttain = "";
			}
			// agenttain takes a fresh GetAgentstainnumber lookup, so each call runs it twice, once
			// for the check above and once here; its result must be non-null for Trim.
			strpersnlinfo = strpersnlinfo + " agenttain=\"" + GlobalFunction.GetAgentstainnumber(ConnectionString).Trim() + "\"/>";
			#endregion

			#region Non-Residents Info
			//Claim Married Taxcredit
			if(strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
			{
				// Opens NonResidentDetails with claimmarriedtaxcredit; the two branches differ
				// only in the flag value.
				strpersnlinfo = strpersnlinfo + " <NonResidentDetails claimmarriedtaxcredit=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " <NonResidentDetails claimmarriedtaxcredit=\"false\"";
			}
			//EU Citizen Detail
			if(streucitizen.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " eucitizen=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " eucitizen=\"false\"";
			}
			//EU Citizen Detail Spouse
			if(intstatus == 2 && intassessment == 1 && intprevstatus == 0)
			{
				if(streucitizenspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " eucitizenspouse=\"true\"";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " eucitizenspouse=\"false\"";
				}
			}
			//Income of Self
			if(strnonresident.Trim().ToUpper() == "YES")
			{
				// Income figures appear only for a non-resident, each only when positive.
				// double.ToString follows the current culture, so 1234.5 may be written with a
				// comma as the decimal separator.
				if(dblincomeireland > 0)
				{
					strpersnlinfo = strpersnlinfo + " incomeireland=\"" + dblincomeireland.ToString() + "\"";
				}
				if(dblincomeworld > 0)
				{
					strpersnlinfo = strpersnlinfo + " incomeworld=\"" + dblincomeworld.ToString() + "\"";
				}
			}
			//Residential Status in Ireland
			if(strnonresident.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " nonresident=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " nonresident=\"false\"";
			}
			//Residential Status in Ireland of Spouse
			if(intstatus == 2 && intassessment == 1 && intprevstatus == 0)
			{
				// Under the strict spouse gate nonresidentspouse closes NonResidentDetails;
				// otherwise the else branch closes it bare.
				if(strnonresidentspouse.Trim().ToUpper() == "YES")
				{
					strpersnlinfo = strpersnlinfo + " nonresidentspouse=\"true\"/>";
				}
				else
				{
					strpersnlinfo = strpersnlinfo + " nonresidentspouse=\"false\"/>";
				}
			}
			else
			{
				strpersnlinfo = strpersnlinfo + "/>";
			}
			#endregion
			// The fields normalized above keep their processed values after the return.
			return strpersnlinfo;		
		}
		/// <summary>
		///PersonalInfoReturn_2008, method is there to make the personal information node fro PTax XML,but it has
        /// used during the time of testing.This function returns dummy data
		/// </summary>
		/// <returns> returns a string containing the Personal Information Return</returns>
		public string PersonalInfoReturn_2008(string ConnectionString,int TaxYear)
		{
			// Builds the same element sequence from the same fields with fewer branches: no spouse
			// gates, no dateofdeath, no address flags, no truncation, no null normalization and no
			// ChangeText. No field is modified.
			string strpersnlinfo="";
			//Additional Notes
			strpersnlinfo = strpersnlinfo + " <Details additionalnotes=\"";
			// A null string field concatenates as empty text, so null free text yields an empty
			// attribute here. The YES/NO fields are still trimmed and must be non-null.
			strpersnlinfo = strpersnlinfo + stradditionalnotes + "\"";
			//Date Of Birth Self
			strpersnlinfo = strpersnlinfo + " dobself=\"";
			if(dtdobself != Convert.ToDateTime(null))
			{
				strpersnlinfo = strpersnlinfo + dtdobself.ToShortDateString() + "\"";			
			}
			//First Name
			strpersnlinfo = strpersnlinfo + " firstname=\"";
			// Names and PPSN are inserted as stored; the surname attribute that closes Details is
			// the fixed text "doe", not strsurname.
			strpersnlinfo = strpersnlinfo + strfirstname + "\"";			
			//Ppsn Self
			strpersnlinfo = strpersnlinfo + " ppsnself=\"";
			strpersnlinfo = strpersnlinfo + strppsnself + "\"";						
			//Surname
			strpersnlinfo = strpersnlinfo + " surname=\"doe\"/>";

			#region Marital Detail
			strpersnlinfo = strpersnlinfo +" <Marital aremaintspouse=\"";
			if(straremaintspouse.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + "true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + "false\"";
			}
			//Assessment Code
			if(intassessment > 0)
			{
				strpersnlinfo = strpersnlinfo + " assessment=\"" + intassessment.ToString() + "\"";
			}
			else			
			{
				strpersnlinfo = strpersnlinfo + " assessment=\"" + 0.ToString() + "\"";
			}
			//Date of Birth of Spouse
			if(dtdobspouse != Convert.ToDateTime(null))
			{
				// dobspouse is written whenever the date is set, with no status check.
				strpersnlinfo = strpersnlinfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
			}
			//First Name of Spouse			
			strpersnlinfo = strpersnlinfo + " firstnamespouse=\"" + strfirstnamespouse + "\"";
			//High Earner
			if(strhighearner.ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " highearner=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " highearner=\"false\"";
			}
			//New Date Of Assessment
			if(dtnewdate != Convert.ToDateTime(null))
			{
				strpersnlinfo = strpersnlinfo + " newdate=\"" + dtnewdate.ToShortDateString() + "\"";
			}
			//No of Children
			if(intNochildren > 0)
			{
				strpersnlinfo = strpersnlinfo + " nochildren=\"" + intNochildren.ToString() + "\"";
			}
			else
			{
				// Unlike PersonalInfoReturn1_2008, nochildren is always present, with 0 for zero
				// or negative counts.
				strpersnlinfo = strpersnlinfo + " nochildren=\"" + 0.ToString() + "\"";
			}
			//Ppsn Spouse Detail
			strpersnlinfo = strpersnlinfo + " ppsnspouse=\"" + strppsnspouse + "\"";
			//Previous Status
			if(intprevstatus > 0)
			{
				strpersnlinfo = strpersnlinfo + " prevstatus=\"" + intprevstatus.ToString() + "\"";
			}
			else			
			{
				// prevstatus is written empty, not 0, when it is not positive.
				strpersnlinfo = strpersnlinfo + " prevstatus=\"\"";
			}
			//Current Status
			if(intstatus > 0)
			{
				strpersnlinfo = strpersnlinfo + " status=\"" + intstatus.ToString() + "\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " status=\"" + 0.ToString() + "\"";
			}
			//Surname of Spouse		
			strpersnlinfo = strpersnlinfo + " surnamespouse=\"" + strsurnamespouse + "\"/>";					
			#endregion

			#region Indicator Detail
			//Business Address Using Non-Fixed Method
				strpersnlinfo = strpersnlinfo + " <Indicators busaddress1=\"" + strbusaddress1 + "\"";
				// Business address lines are written raw, whatever strIsAddressChanged holds and
				// however long they are.
				strpersnlinfo = strpersnlinfo + " busaddress2=\"" + strbusaddress2 + "\"";
				strpersnlinfo = strpersnlinfo + " busaddress3=\"" + strbusaddress3 + "\"";
				strpersnlinfo = strpersnlinfo + " busaddress4=\"" + strbusaddress4 + "\"";
			//Citizen Self
			if(strcitizenself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " citizenself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " citizenself=\"false\"";
			}
			//Detail
			strpersnlinfo = strpersnlinfo + " details=\"" + strdetails + "\"";
			//Director Self Detail			
			if(strdirself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " dirself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " dirself=\"false\"";
			}
			//Domicile Self Detail			
			if(strdomicileself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " domicileself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " domicileself=\"false\"";
			}
			//Exempt Health Control Detail Self
			if(strexempthealthcontrself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " exempthealthcontrself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " exempthealthcontrself=\"false\"";
			}
			//Expresss Doubt Detail
			if(strexpressdoubt.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " expressdoubt=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " expressdoubt=\"false\"";
			}
			//Farmer Self Detail
			if(strfarmerself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " farmerself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " farmerself=\"false\"";
			}
			//Health Exemption Reason Self
			strpersnlinfo = strpersnlinfo + " healthexemptreasonself=\"" + strhealthexemptreasonself + "\"";
			//Medical Card Detail Self
			if(strmedcardself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " medcardself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " medcardself=\"false\"";
			}
			//Nature Of Trade
			strpersnlinfo = strpersnlinfo + " natureoftrade=\"" + strnatureoftrade + "\"";
			//Nature of Incapacity
			if(strpermincapself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " permincapself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " permincapself=\"false\"";
			}
			//PRSI Exemption Reason Self
			strpersnlinfo = strpersnlinfo + " prsiexemptreasonself=\"" + strprsiexemptreasonself + "\"";
			//PRSI Detail Self
			if(strprsiself.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " prsiself=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " prsiself=\"false\"";
			}
			//Residential Address Detail
			strpersnlinfo = strpersnlinfo + " resaddress1=\"" + strresaddress1 + "\"";
			// Residence lines are also written raw, with no flag check and no length cut.
			strpersnlinfo = strpersnlinfo + " resaddress2=\"" + strresaddress2 + "\"";
			strpersnlinfo = strpersnlinfo + " resaddress3=\"" + strresaddress3 + "\"";
			//Telephone
			strpersnlinfo = strpersnlinfo + " telephone=\"" + strtelephone + "\"/>";						
			#endregion

			#region Agent Detail
			//Agent Refernce
			strpersnlinfo = strpersnlinfo + " <Agent agentref=\"" + stragentref + "\"";
			//Agent Tax Identification Number
			strpersnlinfo = strpersnlinfo + " agenttain=\"" + GlobalFunction.GetAgentstainnumber(ConnectionString).Trim() + "\"/>";						
			#endregion

			#region Non-Residents Info
			//Claim Married Taxcredit
			if(strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " <NonResidentDetails claimmarriedtaxcredit=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " <NonResidentDetails claimmarriedtaxcredit=\"false\"";
			}
			//EU Citizen Detail
			if(streucitizen.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " eucitizen=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " eucitizen=\"false\"";
			}
			//Income of Ireland
			if(dblincomeireland > 0)
			{
				strpersnlinfo = strpersnlinfo + " incomeireland=\"" + dblincomeireland.ToString() + "\"";
			}
			else
			{
				// incomeireland is always present, empty when not positive, whatever the residency
				// flag; incomeworld and the spouse attributes are not written.
				strpersnlinfo = strpersnlinfo + " incomeireland=\"\"";
			}
			//Residential Status in Ireland
			if(strnonresident.Trim().ToUpper() == "YES")
			{
				strpersnlinfo = strpersnlinfo + " nonresident=\"true\"";
			}
			else
			{
				strpersnlinfo = strpersnlinfo + " nonresident=\"false\"";
			}				
			#endregion
			// NonResidentDetails was already closed by the nonresident attribute, so the fragment
			// is complete.
			return strpersnlinfo;
		}
	}
}
