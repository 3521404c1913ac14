/*
 * Holds one numbered amount row for a client and tax year: a position number, an amount and a
 * spouse amount, each read and written through an unchecked property.
 */
using System;

namespace PT_BusinessLayer {
    public class clsPTaxFilmCert {
        private Int32 intClientID,
           intPTaxYearID,
           intpositionno;

        private Double dblamount, 
            dblspouse;

        /// <summary>
        /// Clears only the position number and the two amounts. ClientID and PTaxYearID keep their
        /// values, so a reset row stays tied to the same client and year.
        /// </summary>
        public void InitDatabaseField()
        {
            intpositionno = 0;
            dblamount = 0;
            dblspouse = 0;
        }   
      
        public Int32 ClientID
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

        public Int32 PTaxYearID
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

        public Double amount
        {
            get
            {
                return dblamount;
            }
            set
            {
                dblamount = value;
            }
        }

        public Double spouse
        {
            get
            {
                return dblspouse;
            }
            set
            {
                dblspouse = value;
            }

        }
        
        public Int32 positionno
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

    }
}
