namespace PT_BusinessLayer
{
    /// <summary>
    /// Summary description for clsPTaxTutionFees.
    /// </summary>
    public class clsPTaxTutionFees
    {
        //**********************************************
        //****   Property and Method declaration   *****
        //**********************************************
        //*** define property variables
        private int intClientID;            //client primary key , client table
        private int intPTaxYearID;          //ptaxyear primary key ptaxyear table
        private int intpositionno;          //unique increment
        private string strnameofstudent;    //name of student
        private double dblamountpercourse;  //non negative decimal value
        private string strparttimecourse;   //clsUserDefinedChoice Yes No user defined class
        private string strtrainingcourse;   //training course clsUserDefinedChoice Yes No user defined class



        /// <summary>
        /// Resets only the course fields. ClientID and PTaxYearID keep their current values, so one
        /// instance can be reused for further rows of the same client and year.
        /// </summary>
        public void InitDatabaseField()
        {
            intpositionno = 0;
            dblamountpercourse = 0;
            strnameofstudent = "";
            strparttimecourse = "";
            strtrainingcourse = "";
        }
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

        //***** Property Name: dblamountpercourse
        //  
        public double amountpercourse
        {
            get
            {
                return dblamountpercourse;
            }
            set
            {
                dblamountpercourse = value;
            }
        }

        //***** Property Name: strnameofstudent
        //  
        public string nameofstudent
        {
            get
            {
                return strnameofstudent;
            }
            set
            {
                strnameofstudent = value;
            }
        }

        //***** Property Name: strparttimecourse
        //  
        public string parttimecourse
        {
            get
            {
                return strparttimecourse;
            }
            set
            {
                strparttimecourse = value;
            }
        }

        /// <summary>
        /// Position of this entry within the client's list for the year.
        /// </summary>
        public int positionno
        {
            get
            {
                return intpositionno;
            }
            set
            {
                intpositionno = value;
            }
        }

        //***** Property Name: strtrainingcourse
        //  
        public string trainingcourse
        {
            get
            {
                return strtrainingcourse;
            }
            set
            {
                strtrainingcourse = value;
            }
        }
       
    }
}
