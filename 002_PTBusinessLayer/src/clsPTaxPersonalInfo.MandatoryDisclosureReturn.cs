/*
 * Turns disclosure data tables into XML text by string concatenation. Each row becomes one
 * self-closing element with a leading space, and the elements are joined in row order.
 * MandatoryDisclosureReturn writes MandatoryDisclosure elements and MandatoryDisclosureReturn2
 * writes MandatoryDisclosure2 elements. Both read each column through GlobalFunction.SetString,
 * test its length and write the trimmed value. boolSelf decides whether only the sf column is
 * written or the sp column as well.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
	public partial class clsPTaxPersonalInfo
	{
		/// <summary>
		/// An empty table returns an empty string. Example with boolSelf false: a row with sf "3 "
		/// and sp "2" gives ` &lt;MandatoryDisclosure numberoftransactionsec817hbsf="3"
		/// numberoftransactionsec817hbsp="2"/&gt;`.
		/// </summary>
		public string MandatoryDisclosureReturn(DataTable dtblMandatoryDisclosure, int TaxYear, bool boolSelf)
		{
			string strMandatoryDisclosure = "";
			foreach (DataRow drPersonal in dtblMandatoryDisclosure.Rows)
			{
				if (boolSelf)
				{
                    // The length test runs on the untrimmed value, so a whitespace-only entry
                    // still writes the attribute, with an empty value after Trim.
                    if (GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsf"]).Length > 0)
                        strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure numberoftransactionsec817hbsf=""" + GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsf"]).Trim() + @"""";
                    else
                        strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure";
                    strMandatoryDisclosure += "/>";
				}
				else
				{
                    if (GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsf"]).Length > 0)
                        strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure numberoftransactionsec817hbsf=""" + GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsf"]).Trim() + @"""";
                    else
                        strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure";
                    
                    // The sp attribute is added only when boolSelf is false. It goes after sf and
                    // before the closing "/>", which must come last.
                    if (GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsp"]).Length > 0)
                        strMandatoryDisclosure = strMandatoryDisclosure + @" numberoftransactionsec817hbsp=""" + GlobalFunction.SetString(drPersonal["numberoftransactionsec817hbsp"]).Trim() + @"""";
                    strMandatoryDisclosure += "/>";
				}
			}

			return strMandatoryDisclosure;
		}



		/// <summary>
		/// Same pattern as MandatoryDisclosureReturn, applied to the crossborderrefnumber columns.
		/// An empty table again gives an empty string.
		/// </summary>
		public string MandatoryDisclosureReturn2(DataTable dtblMandatoryDisclosure2, int TaxYear, bool boolSelf)
		{
			string strMandatoryDisclosure = "";
			foreach (DataRow drPersonal in dtblMandatoryDisclosure2.Rows)
			{
				if (boolSelf)
				{
					if (GlobalFunction.SetString(drPersonal["crossborderrefnumbersf"]).Length > 0)
						strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure2 crossborderrefnumbersf=""" + GlobalFunction.SetString(drPersonal["crossborderrefnumbersf"]).Trim() + @"""";
					else
						strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure2";
					strMandatoryDisclosure += "/>";
				}
				else
				{
					if (GlobalFunction.SetString(drPersonal["crossborderrefnumbersf"]).Length > 0)
						strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure2 crossborderrefnumbersf=""" + GlobalFunction.SetString(drPersonal["crossborderrefnumbersf"]).Trim() + @"""";
					else
						strMandatoryDisclosure = strMandatoryDisclosure + @" <MandatoryDisclosure2";

					if (GlobalFunction.SetString(drPersonal["crossborderrefnumbersp"]).Length > 0)
						strMandatoryDisclosure = strMandatoryDisclosure + @" crossborderrefnumbersp=""" + GlobalFunction.SetString(drPersonal["crossborderrefnumbersp"]).Trim() + @"""";
					strMandatoryDisclosure += "/>";
				}
			}

			return strMandatoryDisclosure;
		}
		/// <summary>
		/// strtitle and strTitle are separate fields because C# names are case-sensitive. Each of
		/// these fields starts as an empty string rather than null.
		/// </summary>
		public string strtitle = "";
		private string strMiddleName ="";
		private string strSuffix ="";
		public string strTitle ="";
		private string strFormalSaluation ="";
		private string strInformalSalutation ="";
    }
}
