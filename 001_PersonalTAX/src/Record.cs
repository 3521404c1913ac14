/*
 * Holds one row of personal tax data for a client and tax year: identity, staff assignments, dates
 * kept as text, and liability, payment and capital gains amounts as doubles. All values come in
 * through a single positional constructor and are exposed as plain get/set properties with no
 * validation or derived figures. Records sort by ClientID through IComparable. The sort direction
 * comes from a static field shared by every instance, so a caller sets intSortOrder before sorting
 * a collection, and that choice applies to all records until it is changed.
 */
using System;

namespace Personal_TAX
{
    public class Record : System.IComparable
    {
        /// <summary>
        /// CodeAsc and CodeDesc take the implicit values 0 and 1, which are the two values
        /// CompareTo tests in intSortOrder; the field is an int, so an enum member has to be cast
        /// to int before it is stored there.
        /// </summary>
        public enum enuRecordSortOrder { CodeAsc, CodeDesc }
        /// <summary>
        /// Static, so one setting governs every Record comparison in the process; it starts at 0,
        /// giving ascending ClientID order until something assigns it.
        /// </summary>
        public static int intSortOrder;

        private int intClientID;
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        private int intPTaxYearID;
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        /// <summary>
        /// String backing fields start as empty strings, so a property reads as empty rather than
        /// null until set; the constructor assigns every one, though, so a null argument passed to
        /// it is stored as null.
        /// </summary>
        private string strRowType = "";
        public string RowType
        {
            get { return strRowType; }
            set { strRowType = value; }
        }
        private string strName = "";
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }
        private string strPeriodTo = "";
        public string PeriodTo
        {
            get { return strPeriodTo; }
            set { strPeriodTo = value; }
        }
        private string strPPSNumber = "";
        public string PPSNumber
        {
            get { return strPPSNumber; }
            set { strPPSNumber = value; }
        }
        private string strLastChangedOn = "";
        public string LastChangedOn
        {
            get { return strLastChangedOn; }
            set { strLastChangedOn = value; }
        }
        private string strStatus = "";
        public string Status
        {
            get { return strStatus; }
            set { strStatus = value; }
        }
        private string strStaff = "";
        public string Staff
        {
            get { return strStaff; }
            set { strStaff = value; }
        }
        private string strDateFinalised = "";
        public string DateFinalised
        {
            get { return strDateFinalised; }
            set { strDateFinalised = value; }
        }
        private string strClientName = "";
        public string ClientName
        {
            get { return strClientName; }
            set { strClientName = value; }
        }
        private string strPeriodFrom = "";
        public string PeriodFrom
        {
            get { return strPeriodFrom; }
            set { strPeriodFrom = value; }
        }
        private string strEntityType = "";
        public string EntityType
        {
            get { return strEntityType; }
            set { strEntityType = value; }
        }
        private string strPTAXClient = "";
        public string PTAXClient
        {
            get { return strPTAXClient; }
            set { strPTAXClient = value; }
        }
        private string strDriveEntityType = "";
        public string DriveEntityType
        {
            get { return strDriveEntityType; }
            set { strDriveEntityType = value; }
        }
        private string strPartner = "";
        public string Partner
        {
            get { return strPartner; }
            set { strPartner = value; }
        }
        private string strManager = "";
        public string Manager
        {
            get { return strManager; }
            set { strManager = value; }
        }
        private string strLeadStaff = "";
        public string LeadStaff
        {
            get { return strLeadStaff; }
            set { strLeadStaff = value; }
        }
        private string strNotificationNO = "";
        public string NotificationNO
        {
            get { return strNotificationNO; }
            set { strNotificationNO = value; }
        }
        private string strSubmissionDate = "";
        public string SubmissionDate
        {
            get { return strSubmissionDate; }
            set { strSubmissionDate = value; }
        }
        private string strCheckOut = "";
        public string CheckOut
        {
            get { return strCheckOut; }
            set { strCheckOut = value; }
        }
        /// <summary>
        /// The amounts are independent doubles: nothing here derives BalDue from CurrTaxLib,
        /// PrevTaxLib or Payment, so the caller must supply a balance that agrees with them.
        /// </summary>
        private double dblPayment;
        public double Payment
        {
            get { return dblPayment; }
            set { dblPayment = value; }
        }
        private double dblPrevTaxLib;
        public double PrevTaxLib
        {
            get { return dblPrevTaxLib; }
            set { dblPrevTaxLib = value; }
        }
        private double dblCurrTaxLib;
        public double CurrTaxLib
        {
            get { return dblCurrTaxLib; }
            set { dblCurrTaxLib = value; }
        }
        private double dblBalDue;
        public double BalDue
        {
            get { return dblBalDue; }
            set { dblBalDue = value; }
        }
        private string strPhone = "";
        public string Phone
        {
            get { return strPhone; }
            set { strPhone = value; }
        }
        private string strEmail = "";
        public string Email
        {
            get { return strEmail; }
            set { strEmail = value; }
        }
        private string strAddress = "";
        public string Address
        {
            get { return strAddress; }
            set { strAddress = value; }
        }
        private string strFileAs = "";
        public string FileAs
        {
            get { return strFileAs; }
            set { strFileAs = value; }
        }
        /// <summary>
        /// The two capital gains sets each carry a liability, a paid amount and a balance; as with
        /// BalDue, each balance is stored as given, not computed from the other two.
        /// </summary>
        private double dblCGT1Liability;
        public double CGT1Liability
        {
            get { return dblCGT1Liability; }
            set { dblCGT1Liability = value; }
        }
        private double dblCGT1Paid;
        public double CGT1Paid
        {
            get { return dblCGT1Paid; }
            set { dblCGT1Paid = value; }
        }
        private double dblCGT1Balance;
        public double CGT1Balance
        {
            get { return dblCGT1Balance; }
            set { dblCGT1Balance = value; }
        }
        private double dblCGT2Liability;
        public double CGT2Liability
        {
            get { return dblCGT2Liability; }
            set { dblCGT2Liability = value; }
        }
        private double dblCGT2Paid;
        public double CGT2Paid
        {
            get { return dblCGT2Paid; }
            set { dblCGT2Paid = value; }
        }
        private double dblCGT2Balance;
        public double CGT2Balance
        {
            get { return dblCGT2Balance; }
            set { dblCGT2Balance = value; }
        }
        /// <summary>
        /// Declared without an access modifier, so private like the other backing fields.
        /// </summary>
        string strBusinessType = "";

        public string BusinessType
        {
            get { return strBusinessType; }
            set { strBusinessType = value; }
        }
        string strOffice = "";

        public string Office
        {
            get { return strOffice; }
            set { strOffice = value; }
        }
        string strDepartment = "";

        public string Department
        {
            get { return strDepartment; }
            set { strDepartment = value; }
        }
        string strClientStatus = "";

        public string ClientStatus
        {
            get { return strClientStatus; }
            set { strClientStatus = value; }
        }

        /// <summary>
        /// Takes every value positionally, in an order unlike the property declarations (Status is
        /// fourth, ClientID thirteenth, the four classification strings last), so a call must
        /// follow this parameter list exactly; two adjacent string arguments given in the wrong
        /// order still compile. The parameters share names with the backing fields and hide them,
        /// which is why each assignment goes through this and the property.
        /// </summary>
        public Record(string strRowType, string strName, string strPeriodTo, string strStatus, string strPPSNumber, string strLastChangedOn, string strStaff, string strDateFinalised, string strClientName, string strPhone, string strEmail, string strAddress, int intClientID, int intPTaxYearID, string strPeriodFrom, string strEntityType, string strDriveEntityType, string strPTAXClient, string strPartner, string strManager, string strLeadStaff, string strNotificationNO, string strSubmissionDate, string strCheckOut, double dblPayment, double dblPrevTaxLib, double dblCurrTaxLib, double dblBalDue, double dblCGT1Liability, double dblCGT1Paid, double dblCGT1Balance, double dblCGT2Liability, double dblCGT2Paid, double dblCGT2Balance, string strFileAs, string strBusinessType, string strOffice, string strDepartment, string str1ClientStatus)
        {
            this.RowType = strRowType;
            this.ClientID = intClientID;
            this.PTaxYearID = intPTaxYearID;
            this.Name = strName;
            this.PeriodTo = strPeriodTo;
            this.Status = strStatus;
            this.PPSNumber = strPPSNumber;
            this.LastChangedOn = strLastChangedOn;
            this.Staff = strStaff;
            this.DateFinalised = strDateFinalised;
            this.ClientName = strClientName;
            this.PeriodFrom = strPeriodFrom;
            this.EntityType = strEntityType;
            this.DriveEntityType = strDriveEntityType;
            this.PTAXClient = strPTAXClient;
            this.Partner = strPartner;
            this.Manager = strManager;
            this.LeadStaff = strLeadStaff;
            this.NotificationNO = strNotificationNO;
            this.SubmissionDate = strSubmissionDate;
            this.Address = strAddress;
            this.Phone = strPhone;
            this.Email = strEmail;
            this.CheckOut = strCheckOut;
            this.Payment = dblPayment;
            this.PrevTaxLib = dblPrevTaxLib;
            this.CurrTaxLib = dblCurrTaxLib;
            this.BalDue = dblBalDue;
            this.FileAs = strFileAs;
            this.CGT1Liability = dblCGT1Liability;
            this.CGT1Paid = dblCGT1Paid;
            this.CGT1Balance = dblCGT1Balance;
            this.CGT2Liability = dblCGT2Liability;
            this.CGT2Paid = dblCGT2Paid;
            this.CGT2Balance = dblCGT2Balance;
            this.BusinessType = strBusinessType;
            this.Office = strOffice;
            this.Department = strDepartment;
            // The last parameter, str1ClientStatus, is the one that feeds ClientStatus.
            this.ClientStatus = str1ClientStatus;
        }

        /// <summary>
        /// Returns a negative, zero or positive result from ClientID alone, so records with the
        /// same ClientID compare equal whatever their tax year or other values. obj is cast to
        /// Record, which throws InvalidCastException for any other type, and a null obj throws
        /// NullReferenceException when its ClientID is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (intSortOrder == 0)
            {
                // Ascending: with this.ClientID 5 and the other record's 9, 5.CompareTo(9) is
                // negative, so this record sorts first.
                return this.ClientID.CompareTo(((Record)obj).ClientID);
            }
            else if (intSortOrder == 1)
            {
                // Descending by swapping the operands: the same 5 and 9 give 9.CompareTo(5), which
                // is positive, so this record sorts after the other.
                return ((Record)obj).ClientID.CompareTo(this.ClientID);
            }
            else
            {
                // Any value other than 0 or 1, such as 2 or -1, falls back to ascending order, the
                // same result as 0.
                return this.ClientID.CompareTo(((Record)obj).ClientID);
            }
        }
    }
}
