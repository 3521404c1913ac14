/*
 * Holds one record of a client's and a spouse's values for a tax year, keyed by client, tax year
 * and order number. Every value is kept as a pair: one plain field and one Spouse field. Public
 * properties read and write the private fields directly, with no checks or conversions.
 * InitDatabaseField puts every field back to an empty value, so a caller can reuse one instance
 * for a new record.
 */
using System;

namespace PT_BusinessLayer
{
	public class clsPTaxRRPRInfoList
	{
		/// <summary>
		/// These three integers identify the record. Each one stays 0 until a caller sets it.
		/// </summary>
		private int intClientID,
					intPTaxYearID,
					intOrderNo;
		private string strregistrationConfirm,
					strregistrationConfirmSpouse;
		private DateTime dtdateQualifyingWork,
					dtdateQualifyingWorkSpouse;
		private string strlptID,
					strlptIDSpouse;
		private string strvatID,
					strvatIDSpouse;
		private double dblnetRentalIncome,
					dblnetRentalIncomeSpouse,
					dblpercentageOfOwner,
					dblpercentageOfOwnerSpouse,
					dbltotalQualifyingWork,
					dbltotalQualifyingWorkSpouse,
					dblgrantValue,
					dblgrantValueSpouse,
					dblnetCredit,
					dblnetCreditSpouse;
		private string streircode,
					streircodeSpouse;

		/// <summary>
		/// Sets all numbers to 0, all strings to "" and both dates to DateTime.MinValue. Until this
		/// is called, the string fields are null, so call it first when callers need empty strings
		/// rather than null.
		/// </summary>
		public void InitDatabaseField()
		{
			intClientID = 0;
			intPTaxYearID = 0;
			intOrderNo = 0;
			strregistrationConfirm = "";
			strregistrationConfirmSpouse = "";
			// Convert.ToDateTime(null) returns DateTime.MinValue, which stands in for "no date"
			// because DateTime cannot hold null.
			dtdateQualifyingWork = Convert.ToDateTime(null);
			dtdateQualifyingWorkSpouse = Convert.ToDateTime(null);
			strlptID = "";
			strlptIDSpouse = "";
			strvatID = "";
			strvatIDSpouse = "";
			dblnetRentalIncome = 0;
			dblnetRentalIncomeSpouse = 0;
			dblpercentageOfOwner = 0;
			dblpercentageOfOwnerSpouse = 0;
			dbltotalQualifyingWork = 0;
			dbltotalQualifyingWorkSpouse = 0;
			dblgrantValue = 0;
			dblgrantValueSpouse = 0;
			dblnetCredit = 0;
			dblnetCreditSpouse = 0;
			streircode = "";
			streircodeSpouse = "";
		}
		/// <summary>
		/// Each property only passes a value through to its field, so anything assigned here is
		/// stored exactly as given.
		/// </summary>
		public int ClientID { get => intClientID; set => intClientID = value; }
		public int PTaxYearID { get => intPTaxYearID; set => intPTaxYearID = value; }
		public int OrderNo { get => intOrderNo; set => intOrderNo = value; }
		public string registrationConfirm { get => strregistrationConfirm; set => strregistrationConfirm = value; }
		public string registrationConfirmSpouse { get => strregistrationConfirmSpouse; set => strregistrationConfirmSpouse = value; }
		public DateTime dateQualifyingWork { get => dtdateQualifyingWork; set => dtdateQualifyingWork = value; }
		public DateTime dateQualifyingWorkSpouse { get => dtdateQualifyingWorkSpouse; set => dtdateQualifyingWorkSpouse = value; }
		public double netRentalIncome { get => dblnetRentalIncome; set => dblnetRentalIncome = value; }
		public double netRentalIncomeSpouse { get => dblnetRentalIncomeSpouse; set => dblnetRentalIncomeSpouse = value; }
		/// <summary>
		/// The setters do no range check, so negative or out-of-range ownership values are stored
		/// unchanged.
		/// </summary>
		public double percentageOfOwner { get => dblpercentageOfOwner; set => dblpercentageOfOwner = value; }
		public double percentageOfOwnerSpouse { get => dblpercentageOfOwnerSpouse; set => dblpercentageOfOwnerSpouse = value; }
		public double totalQualifyingWork { get => dbltotalQualifyingWork; set => dbltotalQualifyingWork = value; }
		public double totalQualifyingWorkSpouse { get => dbltotalQualifyingWorkSpouse; set => dbltotalQualifyingWorkSpouse = value; }
		public double grantValue { get => dblgrantValue; set => dblgrantValue = value; }
		public double grantValueSpouse { get => dblgrantValueSpouse; set => dblgrantValueSpouse = value; }
		public double netCredit { get => dblnetCredit; set => dblnetCredit = value; }
		public double netCreditSpouse { get => dblnetCreditSpouse; set => dblnetCreditSpouse = value; }
		/// <summary>
		/// These string properties can return null if InitDatabaseField was never called and
		/// nothing was assigned.
		/// </summary>
		public string lptID { get => strlptID; set => strlptID = value; }
		public string lptIDSpouse { get => strlptIDSpouse; set => strlptIDSpouse = value; }
		public string vatID { get => strvatID; set => strvatID = value; }
		public string vatIDSpouse { get => strvatIDSpouse; set => strvatIDSpouse = value; }
		public string eircode { get => streircode; set => streircode = value; }
		public string eircodeSpouse { get => streircodeSpouse; set => streircodeSpouse = value; }
	}
}
