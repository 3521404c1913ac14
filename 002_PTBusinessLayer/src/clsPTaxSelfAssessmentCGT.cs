/*
 * Holds one client's capital gains tax self-assessment figures for a tax year and renders them as
 * a single self-closing SelfAssessmentCGT XML element string. Callers set the amounts through the
 * properties, usually after InitDatabaseField has zeroed them, and then call
 * CGTSelfAssessmentReturn with the tax year. That method reads every field and writes an attribute
 * only for values that pass its sign tests. It chooses which balance attribute to emit and adds
 * the two deferral attributes only for later tax years. As a side effect it rewrites a blank
 * declaration field to yes.
 */
using System;
using System.Data.OleDb;


namespace PT_BusinessLayer
{
    public class clsPTaxSelfAssessmentCGT
    {
        private int intClientID;
        private int intPTaxYearID;
        private Double dblselfamtchargeablegainscgt;
        private Double dblselftaxchargecgt;
        private Double dblselftaxpayablecgt;
        private Double dblselfamtsurchargeduecgt;
        private Double dblselfamtlptsurchargeduecgt;
        private Double dblselfamttaxpaiddirectcgt;
        private Double dblselfbalancetaxpayablecgt;
        private Double dblselfbalancetaxoverpaidcgt;
        /// <summary>
        /// A free-text answer; only a case-insensitive yes, or a blank, is emitted as true.
        /// </summary>
        private string strdeclareselfassessmentcgt;
        /// <summary>
        /// Both deferral fields are emitted only for later tax years, and the now-payable one also
        /// feeds the balance-direction test there.
        /// </summary>
        private Double dblselfdefertaxcgt;
        private Double dblselfdefertaxnowpayablecgt;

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

        public Double selfamtchargeablegainscgt
        {
            get { return dblselfamtchargeablegainscgt; }
            set { dblselfamtchargeablegainscgt = value; }
        }
        public Double selftaxchargecgt
        {
            get { return dblselftaxchargecgt; }
            set { dblselftaxchargecgt = value; }
        }
        public Double selftaxpayablecgt
        {
            get { return dblselftaxpayablecgt; }
            set { dblselftaxpayablecgt = value; }
        }
        public Double selfamtsurchargeduecgt
        {
            get { return dblselfamtsurchargeduecgt; }
            set { dblselfamtsurchargeduecgt = value; }
        }
        public Double selfamtlptsurchargeduecgt
        {
            get { return dblselfamtlptsurchargeduecgt; }
            set { dblselfamtlptsurchargeduecgt = value; }
        }
        public Double selfamttaxpaiddirectcgt
        {
            get { return dblselfamttaxpaiddirectcgt; }
            set { dblselfamttaxpaiddirectcgt = value; }
        }
        public Double selfbalancetaxpayablecgt
        {
            get { return dblselfbalancetaxpayablecgt; }
            set { dblselfbalancetaxpayablecgt = value; }
        }
        public Double selfbalancetaxoverpaidcgt
        {
            get { return dblselfbalancetaxoverpaidcgt; }
            set { dblselfbalancetaxoverpaidcgt = value; }
        }
        //        if the question has been left blank or the value is yes
        //        return value should be true
        //        else
        //        return value should be false
        public string declareselfassessmentcgt
        {
            get { return strdeclareselfassessmentcgt; }
            set { strdeclareselfassessmentcgt = value; }
        }
       //PN:1.2 Self Assessment Changes    	
        public Double selfdefertaxcgt
        {
            get { return dblselfdefertaxcgt; }
            set { dblselfdefertaxcgt = value; }
        }
        public Double selfdefertaxnowpayablecgt
        {
            get { return dblselfdefertaxnowpayablecgt; }
            set { dblselfdefertaxnowpayablecgt = value; }
        }

        /// <summary>
        /// Resets every amount to zero and the declaration to an empty string. The empty string
        /// matters because CGTSelfAssessmentReturn calls Trim on the declaration, which a never-set
        /// null field would not allow. An empty declaration later reads as yes.
        /// </summary>
        public void InitDatabaseField()
        {
            dblselfamtchargeablegainscgt = 0;
            dblselftaxchargecgt = 0;
            dblselftaxpayablecgt = 0;
            dblselfamtsurchargeduecgt = 0;
            dblselfamtlptsurchargeduecgt = 0;
            dblselfamttaxpaiddirectcgt = 0;
            dblselfbalancetaxpayablecgt = 0;
            dblselfbalancetaxoverpaidcgt = 0;
            strdeclareselfassessmentcgt = "";
            dblselfdefertaxcgt = 0;
            dblselfdefertaxnowpayablecgt = 0;
        }

        /// <summary>
        /// Builds the element by string concatenation in a fixed attribute order. TaxYear only
        /// gates the balance-direction test and the two deferral attributes.
        /// </summary>
        public string CGTSelfAssessmentReturn(int TaxYear)
        {
            string retval = " <SelfAssessmentCGT ";

            // A negative amount leaves its attribute out entirely, while zero is still written;
            // every guard of this form behaves the same way.
            if (dblselfamtchargeablegainscgt >= 0)
            {
                retval = retval + " selfamtchargeablegainscgt=\"" + dblselfamtchargeablegainscgt.ToString() + "\"";
            }

            if (dblselftaxchargecgt >= 0)
            {
                retval = retval + " selftaxchargecgt=\"" + dblselftaxchargecgt.ToString() + "\"";
            }

            if (dblselftaxpayablecgt >= 0)
            {
                retval = retval + " selftaxpayablecgt=\"" + dblselftaxpayablecgt.ToString() + "\"";
            }

            if (dblselfamtsurchargeduecgt >= 0)
            {
                retval = retval + " selfamtsurchargeduecgt=\"" + dblselfamtsurchargeduecgt.ToString() + "\"";
            }

            if (dblselfamtlptsurchargeduecgt >= 0)
            {
                retval = retval + " selfamtlptsurchargeduecgt=\"" + dblselfamtlptsurchargeduecgt.ToString() + "\"";
            }

            if (dblselfamttaxpaiddirectcgt >= 0)
            {
                retval = retval + " selfamttaxpaiddirectcgt=\"" + dblselfamttaxpaiddirectcgt.ToString() + "\"";
            }

            // When neither balance is set, exactly one balance attribute is still written, with
            // the value 0. Otherwise only the positive balances appear, so both, one or none may
            // be emitted.
            if (dblselfbalancetaxpayablecgt == 0 && dblselfbalancetaxoverpaidcgt == 0)
            {
		if (TaxYear >= 2025)
                {
                    // The direction comes from the amount paid minus the total owed. For example,
                    // paid 100, payable 80, deferred-now 10 and surcharges 5 and 0 give 100 - 95 =
                    // 5, which is at least zero, so the overpaid name is used. Paid 90 gives -5
                    // and the payable name.
                    if (dblselfamttaxpaiddirectcgt - (dblselftaxpayablecgt + dblselfdefertaxnowpayablecgt + (dblselfamtsurchargeduecgt + dblselfamtlptsurchargeduecgt)) >= 0)
                    {
                        retval = retval + " selfbalancetaxoverpaidcgt=\"" + dblselfbalancetaxoverpaidcgt.ToString() + "\"";
                    }
                    else
                    {
                        retval = retval + " selfbalancetaxpayablecgt=\"" + dblselfbalancetaxpayablecgt.ToString() + "\"";
                    }
                }
                else
                {
                    // Earlier years always use the payable name when both balances are zero.
                    retval = retval + " selfbalancetaxpayablecgt=\"" + dblselfbalancetaxpayablecgt.ToString() + "\"";
                }
            }
            else
            {
                if (dblselfbalancetaxpayablecgt > 0)
                {
                    retval = retval + " selfbalancetaxpayablecgt=\"" + dblselfbalancetaxpayablecgt.ToString() + "\"";
                }
                if (dblselfbalancetaxoverpaidcgt > 0)
                {
                    retval = retval + " selfbalancetaxoverpaidcgt=\"" + dblselfbalancetaxoverpaidcgt.ToString() + "\"";

                }
            }
            // This also stores yes back into the field, so the object keeps the defaulted answer
            // after the call.
            if (strdeclareselfassessmentcgt.Trim().Length == 0)
            {
                //if the question has been left blank or the value is yes
                //return value should be true
                //else
                //return value should be false
                strdeclareselfassessmentcgt = "yes";
            }

            // ToUpper makes the comparison case-insensitive; any other answer, such as no or y,
            // becomes false.
            string strBTestPassed = strdeclareselfassessmentcgt.ToUpper() == "YES" ? "true" : "false";
            retval = retval + " declareselfassessmentcgt=\"" + strBTestPassed.ToLower() + "\""; // parse as XS:boolean - 'true' or 'false' but all lower case
            //PN:1.2 Self Assessment Changes    	
            if (TaxYear >= 2025)
            {
                // For earlier years the deferral fields have no effect on the output at all.
                if (dblselfdefertaxcgt >= 0)
                {
                    retval = retval + " selfdefertaxcgt=\"" + dblselfdefertaxcgt.ToString() + "\"";
                }
                if (dblselfdefertaxnowpayablecgt >= 0)
                {
                    retval = retval + " selfdefertaxnowpayablecgt=\"" + dblselfdefertaxnowpayablecgt.ToString() + "\"";
                }
            }
            // Closing with /> makes the result a self-closing element with no child content.
            retval = retval + "/>";

            return retval;
        }
    }
}
