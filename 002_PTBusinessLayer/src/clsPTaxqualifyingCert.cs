/*
 * Holds one qualifying-certificate record as six mutable fields behind plain get/set properties: a
 * client key, a tax-year key, an order number, a certificate number, a claimed amount and a trade
 * number, none of which is checked when set.
 */
namespace PT_BusinessLayer
{
	/// <summary>
	/// Summary description for clsPTaxqualifyingCert.
	/// </summary>
	public class clsPTaxqualifyingCert
	{
		//**********************************************
		//****   Property and Method declaration   *****
		//**********************************************
		private int intClientID;
		private int intPTaxYearID;
		private int intOrderNo;
        private string strcertnumber;
        private double dblamountclaimed;
		private int inttradeno;

		
                      
		/// <summary>
		/// Starts every numeric field at zero and the certificate number at an empty string, so a
		/// new instance never returns null from certnumber.
		/// </summary>
		public clsPTaxqualifyingCert()
		{
			intClientID = 0;
			intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumber="";            
            dblamountclaimed=0;
			inttradeno = 0;
		}
		//////////////end Class  constructor///////////


		
		public void initialValue()
		{
			//*****intialize property values
			intClientID = 0;
			// Puts the same six fields back to the constructor's defaults, including both keys, so
			// one instance can be reused for another record.
			intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumber = "";
            dblamountclaimed = 0;
            inttradeno = 0;

		}
		


		/////////////////PROPERTY SECTION///////////////////			

		//***** Property Name: intClientID
		//  
		public int ClientID
		{
			get
			{
				return intClientID;
			}
			set
			{
				intClientID = value;
			}
		} 
		
		//***** Property Name: intPTaxYearID
		//  
		public int PTaxYearID
		{
			get
			{
				return intPTaxYearID;
			}
			set
			{
				intPTaxYearID = value;
			}
		}

		
		//***** Property Name: intOrderNo
		//  
		public int OrderNo
		{
			get
			{
				return intOrderNo;
			}
			set
			{
				intOrderNo = value;
			}
		}




        /// <summary>
        /// The setter stores whatever it is given, so null can replace the empty-string default.
        /// </summary>
        public string certnumber
        {
            get
            {
                return strcertnumber;
            }
            set
            {
                strcertnumber = value;
            }
        }

        
        /// <summary>
        /// Accepts any double, negative values included, and returns it unchanged.
        /// </summary>
        public double amountclaimed
        {
            get
            {
                return dblamountclaimed;
            }
            set
            {
                dblamountclaimed = value;
            }
        }

        
        //***** tradeno 
        public int tradeno
		{
			 get
			{
                return inttradeno;
			}
			set
			{
                inttradeno = value;
			}
		}
   
    
                   

	}
	/////////////end of clsPTaxqualifyingCert
}
