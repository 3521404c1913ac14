/*
 * Copies named text values into the form's shared record objects, one value per call. Each
 * AddXTable method raises the shared attributeCount for any non-empty value and rewrites TRUE or
 * FALSE, in any letter case, to Yes or No. It then compares the upper-cased name with a fixed list
 * and assigns the trimmed value to objDIR, objOFFSHF, objOOFFSH, objFB, objFLP, objDP or objELCS,
 * converted to double or DateTime where the property needs it. Where intnum picks the person, odd
 * means own and even means spouse. BriteRel.TaxYear chooses between property sets for 2009 onward
 * and for earlier years.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
// XtraTreeList
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
//Help
// Data Layer
using PT_WinDataLayer;
using PT_BusinessLayer;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

#endregion



namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{

		/// <summary>
		/// Stores one value into objDIR. The name test ignores case, so directorshipPercent and
		/// DIRECTORSHIPPERCENT land in the same property. A name that matches none of the three is
		/// still counted in attributeCount but stores nothing.
		/// </summary>
		private void AddDirTable(string fname, string fvalue)
		{
			// The count runs before any Trim, so a value of only spaces is counted too. fvalue
			// must not be null: null passes this test and then the ToUpper call below throws.
			if (fvalue != "")
			{
				attributeCount++;
			}


			// The Yes/No rewrite runs after counting and compares the untrimmed text. For example,
			// true becomes Yes, but " true " with spaces stays as it is and is stored as true once
			// trimmed.
			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}



			if (fname.ToUpper() == "DIRECTORSHIPREGISTRATION")
			{
				objDIR.directorshipregistration1 = fvalue.Trim();
			}
			if (fname.ToUpper() == "DIRECTORSHIPPERCENT" && fvalue.Trim() != "")
			{
				objDIR.directorshippercent1 = Convert.ToDouble(fvalue.Trim());
			}
			if (fname.ToUpper() == "DIRECTORSHIPSPOUSE")
			{
				objDIR.directorshipspouse1 = fvalue.Trim();
			}


		}

		private void AddOFFSHFTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}

			// From 2009 on, the properties ending in of and ofspouse are filled, including the LOW
			// variants. The earlier-year branch knows no LOW names, so with TaxYear 2008 a
			// RELEVANTTAXABLELOW value is counted but stored nowhere.
			if (BriteRel.TaxYear >= 2009)
			{

				// Odd intnum selects the own-person set: 1 or 3 give 1 from % 2, and a negative
				// odd number gives -1, which also lands here. Even numbers, including 0, fall to
				// the spouse block below.
				if (intnum % 2 != 0)
				{


					// Each test upper-cases fname afresh and compares whole strings, so
					// RELEVANTTAXABLE never catches a RELEVANTTAXABLELOW value. A name outside
					// this list changes no property.
					if (fname.ToUpper() == "RELEVANTTAXABLELOW")
					{
						objOFFSHF.relevanttaxablelowof = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "RELEVANTTAXABLE")
					{
						objOFFSHF.relevanttaxableof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLELOW")
					{
						objOFFSHF.relevanthitaxablelowof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLE")
					{
						objOFFSHF.relevanthitaxableof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
					{
						objOFFSHF.nonrelevanttaxablelowof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLE")
					{
						objOFFSHF.nonrelevanttaxableof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLELOW")
					{
						objOFFSHF.nonrelevanthitaxablelowof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
					{
						objOFFSHF.nonrelevanthitaxableof = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLELOW")
					{
						objOFFSHF.gaintaxablelowof =  Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLE")
					{
						objOFFSHF.gaintaxableof =  Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLELOW")
					{
						objOFFSHF.gainhitaxablelowof =  Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLE")
					{
						objOFFSHF.gainhitaxableof =  Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "AMOUNTACQUIRED")
					{
						objOFFSHF.amountacquiredof =  Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "FUNDNAME")
					{
						objOFFSHF.fundnameof = fvalue.Trim();

					}

					if (fname.ToUpper() == "DATEFUND")
					{
						objOFFSHF.datefundof = Convert.ToDateTime(fvalue.Trim());

					}

					if (fname.ToUpper() == "NAMEINTERMEDIARY")
					{
						objOFFSHF.nameintermediaryof = fvalue.Trim();

					}
				}

				// The two parity blocks are separate ifs, but intnum % 2 is either zero or not, so
				// exactly one of them runs per call.
				if (intnum % 2 == 0)
				{


					if (fname.ToUpper() == "RELEVANTTAXABLELOW")
					{
						objOFFSHF.relevanttaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "RELEVANTTAXABLE")
					{
						objOFFSHF.relevanttaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLELOW")
					{
						objOFFSHF.relevanthitaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLE")
					{
						objOFFSHF.relevanthitaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
					{
						objOFFSHF.nonrelevanttaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLE")
					{
						objOFFSHF.nonrelevanttaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLELOW")
					{
						objOFFSHF.nonrelevanthitaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
					{
						objOFFSHF.nonrelevanthitaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLELOW")
					{
						objOFFSHF.gaintaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLE")
					{
						objOFFSHF.gaintaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLELOW")
					{
						objOFFSHF.gainhitaxablelowofspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLE")
					{
						objOFFSHF.gainhitaxableofspouse = Convert.ToDouble(fvalue.Trim());

					}


					if (fname.ToUpper() == "AMOUNTACQUIRED")
					{
						objOFFSHF.amountacquiredofspouse = Convert.ToDouble(fvalue.Trim());

					}


					if (fname.ToUpper() == "FUNDNAME")
					{
						objOFFSHF.fundnameofspouse = fvalue.Trim();

					}

					if (fname.ToUpper() == "DATEFUND")
					{
						objOFFSHF.datefundofspouse = Convert.ToDateTime(fvalue.Trim());

					}

					if (fname.ToUpper() == "NAMEINTERMEDIARY")
					{
						objOFFSHF.nameintermediaryofspouse = fvalue.Trim();

					}
				}




			}
			else
			{
				// Before 2009 the property names end in offshfnds, while AMOUNTACQUIRED and
				// NAMEINTERMEDIARY write to properties ending in offshfnd. The parity rule is the
				// same as in the 2009 branch.
				if (intnum % 2 != 0)
				{

					if (fname.ToUpper() == "RELEVANTTAXABLE")
					{
						objOFFSHF.relevanttaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLE")
					{
						objOFFSHF.relevanthitaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLE")
					{
						objOFFSHF.nonrelevanttaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
					{
						objOFFSHF.nonrelevanthitaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLE")
					{
						objOFFSHF.gaintaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLE")
					{
						objOFFSHF.gainhitaxableoffshfnds = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "FUNDNAME")
					{
						objOFFSHF.fundnameoffshfnds = fvalue.Trim();

					}


					if (fname.ToUpper() == "DATEFUND")
					{
						objOFFSHF.datefundoffshfnds = Convert.ToDateTime(fvalue.Trim());

					}

					if (fname.ToUpper() == "AMOUNTACQUIRED")
					{
						objOFFSHF.amountacquiredoffshfnd = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "NAMEINTERMEDIARY")
					{
						objOFFSHF.nameintermediaryoffshfnd = fvalue.Trim();

					}

				}
				// Even intnum before 2009 writes the offshfndsspouse properties, except
				// AMOUNTACQUIRED and NAMEINTERMEDIARY, which use the offshfndspouse form.
				if (intnum % 2 == 0)
				{

					if (fname.ToUpper() == "RELEVANTTAXABLE")
					{
						objOFFSHF.relevanttaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "RELEVANTHITAXABLE")
					{
						objOFFSHF.relevanthitaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTTAXABLE")
					{
						objOFFSHF.nonrelevanttaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
					{
						objOFFSHF.nonrelevanthitaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINTAXABLE")
					{
						objOFFSHF.gaintaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}
					if (fname.ToUpper() == "GAINHITAXABLE")
					{
						objOFFSHF.gainhitaxableoffshfndsspouse = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "FUNDNAME")
					{
						objOFFSHF.fundnameoffshfndsspouse = fvalue.Trim();

					}

					if (fname.ToUpper() == "DATEFUND")
					{
						objOFFSHF.datefundoffshfndsspouse = Convert.ToDateTime(fvalue.Trim());

					}


					if (fname.ToUpper() == "AMOUNTACQUIRED")
					{
						objOFFSHF.amountacquiredoffshfndspouse = Convert.ToDouble(fvalue.Trim());

					}

					if (fname.ToUpper() == "NAMEINTERMEDIARY")
					{
						objOFFSHF.nameintermediaryoffshfndspouse = fvalue.Trim();

					}


				}

			}


		}

		/// <summary>
		/// Handles four names into objOOFFSH with no tax-year switch, so the same properties
		/// receive the value in every year. FUNDNAME goes to fundname or fundnamespouse, while the
		/// other three names use the othoffshprd property names.
		/// </summary>
		private void AddOOFFSHFTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}





			// intnum 5 gives 1 here and fills the own-person fields; intnum 6 gives 0 and reaches
			// the spouse block instead.
			if (intnum % 2 != 0)
			{


				if (fname.ToUpper() == "FUNDNAME")
				{
					objOOFFSH.fundname = fvalue.Trim();

				}

				if (fname.ToUpper() == "DATEFUND")
				{
					objOOFFSH.datefundothoffshprd = Convert.ToDateTime(fvalue.Trim());

				}

				if (fname.ToUpper() == "AMOUNTACQUIRED")
				{
					objOOFFSH.amountacquiredothoffshprd = Convert.ToDouble(fvalue.Trim());

				}

				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objOOFFSH.nameintermediaryothoffshprd = fvalue.Trim();

				}
			}

			if (intnum % 2 == 0)
			{


				if (fname.ToUpper() == "FUNDNAME")
				{
					objOOFFSH.fundnamespouse = fvalue.Trim();

				}

				if (fname.ToUpper() == "DATEFUND")
				{
					objOOFFSH.datefundothoffshprdspouse = Convert.ToDateTime(fvalue.Trim());

				}

				if (fname.ToUpper() == "AMOUNTACQUIRED")
				{
					objOOFFSH.amountacquiredothoffshprdspouse = Convert.ToDouble(fvalue.Trim());

				}

				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objOOFFSH.nameintermediaryothoffshprdspouse = fvalue.Trim();

				}
			}
		}

		/// <summary>
		/// Fills objFB with bank name, account date, deposited amount and intermediary name: the
		/// own-person properties for odd intnum and the spouse properties for even. DATEACCT and
		/// AMOUNTDEPOSITED are parsed, so those two need non-empty, parseable text or the call
		/// throws.
		/// </summary>
		private void AddFBTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}




			if (intnum % 2 != 0)
			{


				if (fname.ToUpper() == "BANKNAME")
				{
					objFB.bankname = fvalue.Trim();

				}

				if (fname.ToUpper() == "DATEACCT")
				{
					objFB.dateacct = Convert.ToDateTime(fvalue.Trim());

				}


				if (fname.ToUpper() == "AMOUNTDEPOSITED")
				{
					objFB.amountdeposited = Convert.ToDouble(fvalue.Trim());

				}



				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objFB.nameintermediaryforeignacct = fvalue.Trim();

				}
			}

			if (intnum % 2 == 0)
			{


				if (fname.ToUpper() == "BANKNAME")
				{
					objFB.banknamespouse = fvalue.Trim();

				}

				if (fname.ToUpper() == "DATEACCT")
				{
					objFB.dateacctspouse = Convert.ToDateTime(fvalue.Trim());

				}


				if (fname.ToUpper() == "AMOUNTDEPOSITED")
				{
					objFB.amountdepositedspouse = Convert.ToDouble(fvalue.Trim());

				}



				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objFB.nameintermediaryforeignacctspouse = fvalue.Trim();

				}
			}

		}

		/// <summary>
		/// Fills objFLP. Only RELEVANTTAXABLE and NONRELEVANTTAXABLE depend on the tax year; every
		/// other name, the LOW variants included, goes to the same property whatever
		/// BriteRel.TaxYear holds.
		/// </summary>
		private void AddFLPTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}


			if (intnum % 2 != 0)
			{


				if (fname.ToUpper() == "RELEVANTTAXABLE")
				{
					// With TaxYear 2008 the value goes to relevanttaxableForeignlp, and with 2009
					// or later to relevanttaxable. This is the same 2009 boundary as in
					// AddOFFSHFTable, written here as < rather than >=.
					if (BriteRel.TaxYear < 2009)
					{
						objFLP.relevanttaxableForeignlp = Convert.ToDouble(fvalue.Trim());
					}
					else
					{
						objFLP.relevanttaxable = Convert.ToDouble(fvalue.Trim());

					}
				}


				if (fname.ToUpper() == "NONRELEVANTTAXABLE")
				{
					if (BriteRel.TaxYear < 2009)
					{
						objFLP.nonrelevanttaxableForeignlp = Convert.ToDouble(fvalue.Trim());
					}
					else
					{
						objFLP.nonrelevanttaxable = Convert.ToDouble(fvalue.Trim());

					}
				}

				// Names are compared by whole-string equality, so GAINTAXABLE, GAINTAXABLEGAINRT
				// and GAINTAXABLELOW never catch each other's values even though they share a
				// prefix.
				if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRT")
				{
					objFLP.nonrelevanttaxablegainrt = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "GAINTAXABLEGAINRT")
				{
					objFLP.gaintaxablegainrt = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "GAINTAXABLE")
				{
					objFLP.gaintaxable = Convert.ToDouble(fvalue.Trim());
				}


				if (fname.ToUpper() == "NAMECOMMENCER")
				{
					objFLP.namecommencer = fvalue.Trim();
				}

				// POLICYTERMS and NAMECOMMENCER are kept as text, so a TRUE or FALSE value reaches
				// them already rewritten to Yes or No.
				if (fname.ToUpper() == "POLICYTERMS")
				{
					objFLP.policyterms = fvalue.Trim();
				}
				if (fname.ToUpper() == "PREMIUMSPAY")
				{
					objFLP.premiumspay = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objFLP.nameintermediary = fvalue.Trim();
				}

				if (fname.ToUpper() == "RELEVANTTAXABLELOW")
				{
					objFLP.relevanttaxablelow = Convert.ToDouble(fvalue.Trim());
				}


				if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
				{
					objFLP.nonrelevanttaxablelow = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRTLOW")
				{
					objFLP.nonrelevanttaxablegainrtlow = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "GAINTAXABLEGAINRTLOW")
				{
					objFLP.gaintaxablegainrtlow = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "GAINTAXABLELOW")
				{
					objFLP.gaintaxablelow = Convert.ToDouble(fvalue.Trim());

				}

			}


			// Even intnum mirrors the block above onto the spouse properties, including the same
			// year split for RELEVANTTAXABLE and NONRELEVANTTAXABLE.
			if (intnum % 2 == 0)
			{


				if (fname.ToUpper() == "RELEVANTTAXABLE")
				{
					if (BriteRel.TaxYear < 2009)
					{
						objFLP.relevanttaxableForeignlpspouse = Convert.ToDouble(fvalue.Trim());

					}
					else
					{
						objFLP.relevanttaxablespouse = Convert.ToDouble(fvalue.Trim());

					}
				}


				if (fname.ToUpper() == "NONRELEVANTTAXABLE")
				{
					if (BriteRel.TaxYear < 2009)
					{

						objFLP.nonrelevanttaxableForeignlpspouse = Convert.ToDouble(fvalue.Trim());
					}
					else
					{
						objFLP.nonrelevanttaxablespouse = Convert.ToDouble(fvalue.Trim());

					}
				}

				if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRT")
				{
					objFLP.nonrelevanttaxablegainrtspouse = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "GAINTAXABLEGAINRT")
				{
					objFLP.gaintaxablegainrtspouse = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "GAINTAXABLE")
				{
					objFLP.gaintaxablespouse = Convert.ToDouble(fvalue.Trim());
				}


				if (fname.ToUpper() == "NAMECOMMENCER")
				{
					objFLP.namecommencerspouse = fvalue.Trim();
				}

				if (fname.ToUpper() == "POLICYTERMS")
				{
					objFLP.policytermsspouse = fvalue.Trim();
				}
				if (fname.ToUpper() == "PREMIUMSPAY")
				{
					objFLP.premiumspayspouse = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "NAMEINTERMEDIARY")
				{
					objFLP.nameintermediaryspouse = fvalue.Trim();
				}

				if (fname.ToUpper() == "RELEVANTTAXABLELOW")
				{
					objFLP.relevanttaxablelowspouse = Convert.ToDouble(fvalue.Trim());
				}


				if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
				{
					objFLP.nonrelevanttaxablelowspouse = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRTLOW")
				{
					objFLP.nonrelevanttaxablegainrtlowspouse = Convert.ToDouble(fvalue.Trim());
				}

				if (fname.ToUpper() == "GAINTAXABLEGAINRTLOW")
				{

					objFLP.gaintaxablegainrtlowspouse = Convert.ToDouble(fvalue.Trim());
				}
				if (fname.ToUpper() == "GAINTAXABLELOW")
				{

					objFLP.gaintaxablelowspouse = Convert.ToDouble(fvalue.Trim());
				}



			}

		}

		/// <summary>
		/// Stores one value into objDP. Own versus spouse is read from the name itself, not from
		/// intnum: DISPOSEDSELF fills disposedself and DISPOSEDSPOUSE fills disposedspouse. Every
		/// name here is numeric apart from the two share-option dates, so a value rewritten to Yes
		/// or No throws on conversion.
		/// </summary>
		private void AddDEFPTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}

			if (fname.ToUpper() == "DISPOSEDSELF")
			{
				objDP.disposedself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "DISPOSEDSPOUSE")
			{
				objDP.disposedspouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "DEFERREDCHARGEABLESELF")
			{
				objDP.deferredchargeableself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "DEFERREDCHARGEABLESPOUSE")
			{
				objDP.deferredchargeablespouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTCHARGEINCOMESELF")
			{
				objDP.amtchargeincomeself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTCHARGEINCOMESPOUSE")
			{
				objDP.amtchargeincomespouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "NOTDISPOSEDSELF")
			{
				objDP.notdisposedself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "NOTDISPOSEDSPOUSE")
			{
				objDP.notdisposedspouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTITPAYMENTSELF")
			{
				objDP.amtitpaymentself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTITPAYMENTSPOUSE")
			{
				objDP.amtitpaymentspouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTTAXDUESELF")
			{
				objDP.amttaxdueself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AMTTAXDUESPOUSE")
			{
				objDP.amttaxduespouse = Convert.ToDouble(fvalue.Trim());

			}


			// Convert.ToDateTime parses with the current culture, so the same text, such as
			// 05/04/2010, can yield different dates under different regional settings. An empty
			// value throws FormatException.
			if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSELF")
			{
				objDP.dateshareoptionexcercisedself = Convert.ToDateTime(fvalue.Trim());

			}
			if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSPOUSE")
			{
				objDP.dateshareoptionexcercisedspouse = Convert.ToDateTime(fvalue.Trim());

			}

		}

		/// <summary>
		/// Stores one value into objELCS. As in AddDEFPTable, SELF or SPOUSE at the end of each
		/// name chooses the target. The four date names are parsed as DateTime and the rest as
		/// double.
		/// </summary>
		private void AddELCSTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}


			if (fvalue.ToUpper() == "TRUE")
			{
				fvalue = "Yes";
			}

			if (fvalue.ToUpper() == "FALSE")
			{
				fvalue = "No";
			}
			// Each of the twelve names is tested in turn with no else, so after a match the
			// remaining tests still run but cannot match, since no two names are equal.
			if (fname.ToUpper() == "DATEEXCERCISEDSELF")
			{
				objELCS.dateexcercisedself = Convert.ToDateTime(fvalue.Trim());

			}
			if (fname.ToUpper() == "DATEEXCERCISEDSPOUSE")
			{
				objELCS.dateexcercisedspouse = Convert.ToDateTime(fvalue.Trim());

			}
			if (fname.ToUpper() == "DATESALESELF")
			{
				objELCS.datesaleself = Convert.ToDateTime(fvalue.Trim());

			}
			if (fname.ToUpper() == "DATESALESPOUSE")
			{
				objELCS.datesalespouse = Convert.ToDateTime(fvalue.Trim());

			}
			if (fname.ToUpper() == "MVSHARESPERIODBSELF")
			{
				objELCS.mvsharesperiodbself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "MVSHARESPERIODBSPOUSE")
			{
				objELCS.mvsharesperiodbspouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AGGNETGAINSSELF")
			{
				objELCS.aggnetgainsself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "AGGNETGAINSSPOUSE")
			{
				objELCS.aggnetgainsspouse = Convert.ToDouble(fvalue.Trim());

			}


			if (fname.ToUpper() == "SEVENYRSHAREMVSELF")
			{
				objELCS.sevenyrsharemvself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "SEVENYRSHAREMVSPOUSE")
			{
				objELCS.sevenyrsharemvspouse = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "SHARETAXBALANCESELF")
			{
				objELCS.sharetaxbalanceself = Convert.ToDouble(fvalue.Trim());

			}
			if (fname.ToUpper() == "SHARETAXBALANCESPOUSE")
			{
				objELCS.sharetaxbalancespouse = Convert.ToDouble(fvalue.Trim());

			}


		}


	}
}
