/*
 * Holds one second mandatory-disclosure record: a client, tax year and order number, plus the text
 * values crossborderrefnumbersf and crossborderrefnumbersp. initialValue repeats the constructor's
 * defaults, zeros and empty strings, so an instance can be cleared and reused.
 */
namespace PT_BusinessLayer
{
	public class clsPTaxMandatoryDisclosure2
	{
		private int intClientID;
		private int intPTaxYearID;
		private int intOrderNo;
        private string strcrossborderrefnumbersf;
        private string strcrossborderrefnumbersp;

		public clsPTaxMandatoryDisclosure2()
		{
			intClientID=0;
			intPTaxYearID=0;
			intOrderNo=0;
			strcrossborderrefnumbersf = "";
			strcrossborderrefnumbersp = "";
		}

		public void initialValue()
		{
			intClientID=0;
			intPTaxYearID=0;
			intOrderNo=0;
			strcrossborderrefnumbersf = "";
			strcrossborderrefnumbersp = "";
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
		/// Accepts any text as given; no trimming happens here, while the return builder trims its
		/// same-named column value.
		/// </summary>
		public string crossborderrefnumbersf
		{
			get { return strcrossborderrefnumbersf; } 
			set { strcrossborderrefnumbersf = value; }
		}

		public string crossborderrefnumbersp
		{
			get { return strcrossborderrefnumbersp; } 
			set { strcrossborderrefnumbersp = value; }
		}
	}
}
