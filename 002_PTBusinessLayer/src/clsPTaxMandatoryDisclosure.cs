/*
 * Holds one mandatory-disclosure record: a client, tax year and order number as integers, plus the
 * two values numberoftransactionsec817hbsf and numberoftransactionsec817hbsp kept as strings. The
 * constructor and initialValue set the same defaults, zeros and empty strings, so initialValue can
 * reset an instance for reuse.
 */
namespace PT_BusinessLayer
{
	public class clsPTaxMandatoryDisclosure
	{
		private int intClientID;
		private int intPTaxYearID;
		private int intOrderNo;
        private string strnumberoftransactionsec817hbsf;
        private string strnumberoftransactionsec817hbsp;

		public clsPTaxMandatoryDisclosure()
		{
			intClientID=0;
			intPTaxYearID=0;
			intOrderNo=0;
            strnumberoftransactionsec817hbsf = "";
            strnumberoftransactionsec817hbsp = "";
		}

		public void initialValue()
		{
			intClientID=0;
			intPTaxYearID=0;
			intOrderNo=0;
            strnumberoftransactionsec817hbsf = "";
            strnumberoftransactionsec817hbsp = "";
        }

		
		public int ClientID
		{
			get { return intClientID; } 
			set { intClientID = value; }
		}

		public int PTaxYearID
		{
			get { return intPTaxYearID; } 
			set { intPTaxYearID = value; }
		}

		public int OrderNo
		{
			get { return intOrderNo; } 
			set { intOrderNo = value; }
		}

		/// <summary>
		/// Kept as text, so no range or parse check happens here and any string is accepted.
		/// </summary>
		public string numberoftransactionsec817hbsf
		{
            get { return strnumberoftransactionsec817hbsf; }
            set { strnumberoftransactionsec817hbsf = value; }
		}

		public string numberoftransactionsec817hbsp
		{
            get { return strnumberoftransactionsec817hbsp; }
            set { strnumberoftransactionsec817hbsp = value; }
		}
		
	}
}
