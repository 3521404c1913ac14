/*
 * Holds up to thirty directorship slots for one client and tax year, each made of a registration
 * string, a percentage and a spouse answer, and turns them into a run of Directorship XML
 * elements. Callers fill the private fields through the property pairs, or clear them first with
 * InitDatabaseField, then call DirectorshipsReturn with a tax year. That method reads the slots in
 * order and appends one self-closing element per slot. The year decides whether twelve or thirty
 * slots are written. Spouse values are trimmed, so they must be non-null for every slot written;
 * InitDatabaseField sets them to empty strings, which meets that.
 */
using System;
using System.Data.SqlClient;
using System.Security;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Plain data holder with no constructor logic. A new instance starts with null strings and
    /// zero percentages, so InitDatabaseField, or explicit assignment of every spouse property, has
    /// to come before DirectorshipsReturn reads the spouse slots it writes.
    /// </summary>
    public class clsPTaxDirectorships
	{
		#region Internal Variable
		/// <summary>
		/// Client key carried with the record. InitDatabaseField leaves it untouched, so it keeps
		/// its value across a reset of the slots.
		/// </summary>
		private int intClientID;
		/// <summary>
		/// Tax-year record key. Like ClientID, it is not cleared by InitDatabaseField. It is also
		/// separate from the TaxYear argument passed to DirectorshipsReturn, and only that argument
		/// selects how many slots are written.
		/// </summary>
		private int intPTaxYearID;
		/// <summary>
		/// Registration texts for slots 1 to 30. Slot n here pairs with percent n and spouse n
		/// below by number alone. DirectorshipsReturn writes each one XML-escaped into the
		/// directorshipregistration attribute of the matching element.
		/// </summary>
		private string strdirectorshipregistration1;
		private string strdirectorshipregistration2;
		private string strdirectorshipregistration3;
		private string strdirectorshipregistration4;
		private string strdirectorshipregistration5;
		private string strdirectorshipregistration6;
		private string strdirectorshipregistration7;
		private string strdirectorshipregistration8;
		private string strdirectorshipregistration9;
		private string strdirectorshipregistration10;
		private string strdirectorshipregistration11;
		private string strdirectorshipregistration12;
		private string strdirectorshipregistration13;
		private string strdirectorshipregistration14;
		private string strdirectorshipregistration15;
		private string strdirectorshipregistration16;
		private string strdirectorshipregistration17;
		private string strdirectorshipregistration18;
		private string strdirectorshipregistration19;
		private string strdirectorshipregistration20;
		private string strdirectorshipregistration21;
		private string strdirectorshipregistration22;
		private string strdirectorshipregistration23;
		private string strdirectorshipregistration24;
		private string strdirectorshipregistration25;
		private string strdirectorshipregistration26;
		private string strdirectorshipregistration27;
		private string strdirectorshipregistration28;
		private string strdirectorshipregistration29;
		private string strdirectorshipregistration30;
		/// <summary>
		/// Percentages for slots 1 to 30, held as double. Only values strictly above zero are
		/// written out, so 0, negatives and NaN all leave the directorshippercent attribute off
		/// that slot's element.
		/// </summary>
		private double intdirectorshippercent1;
		private double intdirectorshippercent2;
		private double intdirectorshippercent3;
		private double intdirectorshippercent4;
		private double intdirectorshippercent5;
		private double intdirectorshippercent6;
		private double intdirectorshippercent7;
		private double intdirectorshippercent8;
		private double intdirectorshippercent9;
		private double intdirectorshippercent10;
		private double intdirectorshippercent11;
		private double intdirectorshippercent12;
		private double intdirectorshippercent13;
		private double intdirectorshippercent14;
		private double intdirectorshippercent15;
		private double intdirectorshippercent16;
		private double intdirectorshippercent17;
		private double intdirectorshippercent18;
		private double intdirectorshippercent19;
		private double intdirectorshippercent20;
		private double intdirectorshippercent21;
		private double intdirectorshippercent22;
		private double intdirectorshippercent23;
		private double intdirectorshippercent24;
		private double intdirectorshippercent25;
		private double intdirectorshippercent26;
		private double intdirectorshippercent27;
		private double intdirectorshippercent28;
		private double intdirectorshippercent29;
		private double intdirectorshippercent30;
		/// <summary>
		/// Spouse answers for slots 1 to 30. DirectorshipsReturn treats a slot as a spouse
		/// directorship only when the trimmed, upper-cased text equals YES. So yes, Yes and ' YES '
		/// all count, while Y, true or an empty string do not.
		/// </summary>
		private string strdirectorshipspouse1;
		private string strdirectorshipspouse2;
		private string strdirectorshipspouse3;
		private string strdirectorshipspouse4;
		private string strdirectorshipspouse5;
		private string strdirectorshipspouse6;
		private string strdirectorshipspouse7;
		private string strdirectorshipspouse8;
		private string strdirectorshipspouse9;
		private string strdirectorshipspouse10;
		private string strdirectorshipspouse11;
		private string strdirectorshipspouse12;
		private string strdirectorshipspouse13;
		private string strdirectorshipspouse14;
		private string strdirectorshipspouse15;
		private string strdirectorshipspouse16;
		private string strdirectorshipspouse17;
		private string strdirectorshipspouse18;
		private string strdirectorshipspouse19;
		private string strdirectorshipspouse20;
		private string strdirectorshipspouse21;
		private string strdirectorshipspouse22;
		private string strdirectorshipspouse23;
		private string strdirectorshipspouse24;
		private string strdirectorshipspouse25;
		private string strdirectorshipspouse26;
		private string strdirectorshipspouse27;
		private string strdirectorshipspouse28;
		private string strdirectorshipspouse29;
		private string strdirectorshipspouse30;
		#endregion Internal Variable

		#region Class Properties
		/// <summary>
		/// The two key properties are plain pass-throughs with no validation, so any int, including
		/// zero or a negative number, is accepted and stored as given.
		/// </summary>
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
		/// <summary>
		/// The thirty registration properties store the value exactly as given, null included. A
		/// null here is replaced by an empty string the next time DirectorshipsReturn writes that
		/// slot, so reading the property after that call returns an empty string rather than null.
		/// </summary>
		public string directorshipregistration1 
		{
			get { return strdirectorshipregistration1; }
			set { strdirectorshipregistration1 = value; }
		}
		public string directorshipregistration2 
		{
			get { return strdirectorshipregistration2; }
			set { strdirectorshipregistration2 = value; }
		}
		public string directorshipregistration3 
		{
			get { return strdirectorshipregistration3; }
			set { strdirectorshipregistration3 = value; }
		}
		public string directorshipregistration4 
		{
			get { return strdirectorshipregistration4; }
			set { strdirectorshipregistration4 = value; }
		}
		public string directorshipregistration5 
		{
			get { return strdirectorshipregistration5; }
			set { strdirectorshipregistration5 = value; }
		}
		public string directorshipregistration6 
		{
			get { return strdirectorshipregistration6; }
			set { strdirectorshipregistration6 = value; }
		}
		public string directorshipregistration7 
		{
			get { return strdirectorshipregistration7; }
			set { strdirectorshipregistration7 = value; }
		}
		public string directorshipregistration8 
		{
			get { return strdirectorshipregistration8; }
			set { strdirectorshipregistration8 = value; }
		}
		public string directorshipregistration9 
		{
			get { return strdirectorshipregistration9; }
			set { strdirectorshipregistration9 = value; }
		}
		public string directorshipregistration10 
		{
			get { return strdirectorshipregistration10; }
			set { strdirectorshipregistration10 = value; }
		}
		public string directorshipregistration11 
		{
			get { return strdirectorshipregistration11; }
			set { strdirectorshipregistration11 = value; }
		}
		public string directorshipregistration12 
		{
			get { return strdirectorshipregistration12; }
			set { strdirectorshipregistration12 = value; }
		}
		public string directorshipregistration13 
		{
			get { return strdirectorshipregistration13; }
			set { strdirectorshipregistration13 = value; }
		}
		public string directorshipregistration14 
		{
			get { return strdirectorshipregistration14; }
			set { strdirectorshipregistration14 = value; }
		}
		public string directorshipregistration15 
		{
			get { return strdirectorshipregistration15; }
			set { strdirectorshipregistration15 = value; }
		}
		public string directorshipregistration16 
		{
			get { return strdirectorshipregistration16; }
			set { strdirectorshipregistration16 = value; }
		}
		public string directorshipregistration17 
		{
			get { return strdirectorshipregistration17; }
			set { strdirectorshipregistration17 = value; }
		}
		public string directorshipregistration18 
		{
			get { return strdirectorshipregistration18; }
			set { strdirectorshipregistration18 = value; }
		}
		public string directorshipregistration19 
		{
			get { return strdirectorshipregistration19; }
			set { strdirectorshipregistration19 = value; }
		}
		public string directorshipregistration20 
		{
			get { return strdirectorshipregistration20; }
			set { strdirectorshipregistration20 = value; }
		}
		public string directorshipregistration21 
		{
			get { return strdirectorshipregistration21; }
			set { strdirectorshipregistration21 = value; }
		}
		public string directorshipregistration22 
		{
			get { return strdirectorshipregistration22; }
			set { strdirectorshipregistration22 = value; }
		}
		public string directorshipregistration23 
		{
			get { return strdirectorshipregistration23; }
			set { strdirectorshipregistration23 = value; }
		}
		public string directorshipregistration24 
		{
			get { return strdirectorshipregistration24; }
			set { strdirectorshipregistration24 = value; }
		}
		public string directorshipregistration25 
		{
			get { return strdirectorshipregistration25; }
			set { strdirectorshipregistration25 = value; }
		}
		public string directorshipregistration26 
		{
			get { return strdirectorshipregistration26; }
			set { strdirectorshipregistration26 = value; }
		}
		public string directorshipregistration27 
		{
			get { return strdirectorshipregistration27; }
			set { strdirectorshipregistration27 = value; }
		}
		public string directorshipregistration28 
		{
			get { return strdirectorshipregistration28; }
			set { strdirectorshipregistration28 = value; }
		}
		public string directorshipregistration29 
		{
			get { return strdirectorshipregistration29; }
			set { strdirectorshipregistration29 = value; }
		}
		public string directorshipregistration30 
		{
			get { return strdirectorshipregistration30; }
			set { strdirectorshipregistration30 = value; }
		}
		/// <summary>
		/// Spouse properties accept any string. Assigning null to a slot that DirectorshipsReturn
		/// will write makes its Trim call throw NullReferenceException, because, unlike the
		/// registration slots, the spouse slots get no null replacement before use.
		/// </summary>
		public string directorshipspouse1 
		{
			get { return strdirectorshipspouse1; }
			set { strdirectorshipspouse1 = value; }
		}
		public string directorshipspouse2 
		{
			get { return strdirectorshipspouse2; }
			set { strdirectorshipspouse2 = value; }
		}
		public string directorshipspouse3 
		{
			get { return strdirectorshipspouse3; }
			set { strdirectorshipspouse3 = value; }
		}
		public string directorshipspouse4 
		{
			get { return strdirectorshipspouse4; }
			set { strdirectorshipspouse4 = value; }
		}
		public string directorshipspouse5 
		{
			get { return strdirectorshipspouse5; }
			set { strdirectorshipspouse5 = value; }
		}
		public string directorshipspouse6 
		{
			get { return strdirectorshipspouse6; }
			set { strdirectorshipspouse6 = value; }
		}
		public string directorshipspouse7 
		{
			get { return strdirectorshipspouse7; }
			set { strdirectorshipspouse7 = value; }
		}
		public string directorshipspouse8 
		{
			get { return strdirectorshipspouse8; }
			set { strdirectorshipspouse8 = value; }
		}
		public string directorshipspouse9 
		{
			get { return strdirectorshipspouse9; }
			set { strdirectorshipspouse9 = value; }
		}
		public string directorshipspouse10 
		{
			get { return strdirectorshipspouse10; }
			set { strdirectorshipspouse10 = value; }
		}
		public string directorshipspouse11 
		{
			get { return strdirectorshipspouse11; }
			set { strdirectorshipspouse11 = value; }
		}
		public string directorshipspouse12 
		{
			get { return strdirectorshipspouse12; }
			set { strdirectorshipspouse12 = value; }
		}
		public string directorshipspouse13 
		{
			get { return strdirectorshipspouse13; }
			set { strdirectorshipspouse13 = value; }
		}
		public string directorshipspouse14 
		{
			get { return strdirectorshipspouse14; }
			set { strdirectorshipspouse14 = value; }
		}
		public string directorshipspouse15 
		{
			get { return strdirectorshipspouse15; }
			set { strdirectorshipspouse15 = value; }
		}
		public string directorshipspouse16 
		{
			get { return strdirectorshipspouse16; }
			set { strdirectorshipspouse16 = value; }
		}
		public string directorshipspouse17 
		{
			get { return strdirectorshipspouse17; }
			set { strdirectorshipspouse17 = value; }
		}
		public string directorshipspouse18 
		{
			get { return strdirectorshipspouse18; }
			set { strdirectorshipspouse18 = value; }
		}
		public string directorshipspouse19 
		{
			get { return strdirectorshipspouse19; }
			set { strdirectorshipspouse19 = value; }
		}
		public string directorshipspouse20 
		{
			get { return strdirectorshipspouse20; }
			set { strdirectorshipspouse20 = value; }
		}
		public string directorshipspouse21 
		{
			get { return strdirectorshipspouse21; }
			set { strdirectorshipspouse21 = value; }
		}
		public string directorshipspouse22 
		{
			get { return strdirectorshipspouse22; }
			set { strdirectorshipspouse22 = value; }
		}
		public string directorshipspouse23 
		{
			get { return strdirectorshipspouse23; }
			set { strdirectorshipspouse23 = value; }
		}
		public string directorshipspouse24 
		{
			get { return strdirectorshipspouse24; }
			set { strdirectorshipspouse24 = value; }
		}
		public string directorshipspouse25 
		{
			get { return strdirectorshipspouse25; }
			set { strdirectorshipspouse25 = value; }
		}
		public string directorshipspouse26 
		{
			get { return strdirectorshipspouse26; }
			set { strdirectorshipspouse26 = value; }
		}
		public string directorshipspouse27 
		{
			get { return strdirectorshipspouse27; }
			set { strdirectorshipspouse27 = value; }
		}
		public string directorshipspouse28 
		{
			get { return strdirectorshipspouse28; }
			set { strdirectorshipspouse28 = value; }
		}
		public string directorshipspouse29 
		{
			get { return strdirectorshipspouse29; }
			set { strdirectorshipspouse29 = value; }
		}
		public string directorshipspouse30 
		{
			get { return strdirectorshipspouse30; }
			set { strdirectorshipspouse30 = value; }
		}
		/// <summary>
		/// Percent properties accept any double without a range check. DirectorshipsReturn prints
		/// whatever is stored, so the caller decides the scale, for example 25 or 0.25, and that
		/// number appears unchanged in the XML.
		/// </summary>
		public double directorshippercent1 
		{
			get { return intdirectorshippercent1; }
			set { intdirectorshippercent1 = value; }
		}
		public double directorshippercent2 
		{
			get { return intdirectorshippercent2; }
			set { intdirectorshippercent2 = value; }
		}
		public double directorshippercent3 
		{
			get { return intdirectorshippercent3; }
			set { intdirectorshippercent3 = value; }
		}
		public double directorshippercent4 
		{
			get { return intdirectorshippercent4; }
			set { intdirectorshippercent4 = value; }
		}
		public double directorshippercent5 
		{
			get { return intdirectorshippercent5; }
			set { intdirectorshippercent5 = value; }
		}
		public double directorshippercent6 
		{
			get { return intdirectorshippercent6; }
			set { intdirectorshippercent6 = value; }
		}
		public double directorshippercent7 
		{
			get { return intdirectorshippercent7; }
			set { intdirectorshippercent7 = value; }
		}
		public double directorshippercent8 
		{
			get { return intdirectorshippercent8; }
			set { intdirectorshippercent8 = value; }
		}
		public double directorshippercent9 
		{
			get { return intdirectorshippercent9; }
			set { intdirectorshippercent9 = value; }
		}
		public double directorshippercent10 
		{
			get { return intdirectorshippercent10; }
			set { intdirectorshippercent10 = value; }
		}
		public double directorshippercent11 
		{
			get { return intdirectorshippercent11; }
			set { intdirectorshippercent11 = value; }
		}
		public double directorshippercent12 
		{
			get { return intdirectorshippercent12; }
			set { intdirectorshippercent12 = value; }
		}
		public double directorshippercent13 
		{
			get { return intdirectorshippercent13; }
			set { intdirectorshippercent13 = value; }
		}
		public double directorshippercent14 
		{
			get { return intdirectorshippercent14; }
			set { intdirectorshippercent14 = value; }
		}
		public double directorshippercent15 
		{
			get { return intdirectorshippercent15; }
			set { intdirectorshippercent15 = value; }
		}
		public double directorshippercent16 
		{
			get { return intdirectorshippercent16; }
			set { intdirectorshippercent16 = value; }
		}
		public double directorshippercent17 
		{
			get { return intdirectorshippercent17; }
			set { intdirectorshippercent17 = value; }
		}
		public double directorshippercent18 
		{
			get { return intdirectorshippercent18; }
			set { intdirectorshippercent18 = value; }
		}
		public double directorshippercent19 
		{
			get { return intdirectorshippercent19; }
			set { intdirectorshippercent19 = value; }
		}
		public double directorshippercent20 
		{
			get { return intdirectorshippercent20; }
			set { intdirectorshippercent20 = value; }
		}
		public double directorshippercent21 
		{
			get { return intdirectorshippercent21; }
			set { intdirectorshippercent21 = value; }
		}
		public double directorshippercent22 
		{
			get { return intdirectorshippercent22; }
			set { intdirectorshippercent22 = value; }
		}
		public double directorshippercent23 
		{
			get { return intdirectorshippercent23; }
			set { intdirectorshippercent23 = value; }
		}
		public double directorshippercent24 
		{
			get { return intdirectorshippercent24; }
			set { intdirectorshippercent24 = value; }
		}
		public double directorshippercent25 
		{
			get { return intdirectorshippercent25; }
			set { intdirectorshippercent25 = value; }
		}
		public double directorshippercent26 
		{
			get { return intdirectorshippercent26; }
			set { intdirectorshippercent26 = value; }
		}
		public double directorshippercent27 
		{
			get { return intdirectorshippercent27; }
			set { intdirectorshippercent27 = value; }
		}
		public double directorshippercent28 
		{
			get { return intdirectorshippercent28; }
			set { intdirectorshippercent28 = value; }
		}
		public double directorshippercent29 
		{
			get { return intdirectorshippercent29; }
			set { intdirectorshippercent29 = value; }
		}
		public double directorshippercent30 
		{
			get { return intdirectorshippercent30; }
			set { intdirectorshippercent30 = value; }
		}
		#endregion Class Properties

		#region Init Record
		/// <summary>
		/// Resets all ninety slot fields to empty strings and zero, so a fresh or reused instance
		/// produces a blank element for every slot. It is the only method that assigns the spouse
		/// fields, which gives them the non-null values DirectorshipsReturn depends on.
		/// </summary>
		public void InitDatabaseField()
		{
			// An empty registration still produces an element, carrying
			// directorshipregistration="", rather than suppressing the slot, so the element count
			// does not change with how many registrations are filled in.
			strdirectorshipregistration1 = "";
			strdirectorshipregistration2 = "";
			strdirectorshipregistration3 = "";
			strdirectorshipregistration4 = "";
			strdirectorshipregistration5 = "";
			strdirectorshipregistration6 = "";
			strdirectorshipregistration7 = "";
			strdirectorshipregistration8 = "";
			strdirectorshipregistration9 = "";
			strdirectorshipregistration10 = "";
			strdirectorshipregistration11 = "";
			strdirectorshipregistration12 = "";
			strdirectorshipregistration13 = "";
			strdirectorshipregistration14 = "";
			strdirectorshipregistration15 = "";
			strdirectorshipregistration16 = "";
			strdirectorshipregistration17 = "";
			strdirectorshipregistration18 = "";
			strdirectorshipregistration19 = "";
			strdirectorshipregistration20 = "";
			strdirectorshipregistration21 = "";
			strdirectorshipregistration22 = "";
			strdirectorshipregistration23 = "";
			strdirectorshipregistration24 = "";
			strdirectorshipregistration25 = "";
			strdirectorshipregistration26 = "";
			strdirectorshipregistration27 = "";
			strdirectorshipregistration28 = "";
			strdirectorshipregistration29 = "";
			strdirectorshipregistration30 = "";
			// A zero percent fails the strictly-positive test in DirectorshipsReturn, so every
			// slot reset here is written without a directorshippercent attribute.
			intdirectorshippercent1 = 0;
			intdirectorshippercent2 = 0;
			intdirectorshippercent3 = 0;
			intdirectorshippercent4 = 0;
			intdirectorshippercent5 = 0;
			intdirectorshippercent6 = 0;
			intdirectorshippercent7 = 0;
			intdirectorshippercent8 = 0;
			intdirectorshippercent9 = 0;
			intdirectorshippercent10 = 0;
			intdirectorshippercent11 = 0;
			intdirectorshippercent12 = 0;
			intdirectorshippercent13 = 0;
			intdirectorshippercent14 = 0;
			intdirectorshippercent15 = 0;
			intdirectorshippercent16 = 0;
			intdirectorshippercent17 = 0;
			intdirectorshippercent18 = 0;
			intdirectorshippercent19 = 0;
			intdirectorshippercent20 = 0;
			intdirectorshippercent21 = 0;
			intdirectorshippercent22 = 0;
			intdirectorshippercent23 = 0;
			intdirectorshippercent24 = 0;
			intdirectorshippercent25 = 0;
			intdirectorshippercent26 = 0;
			intdirectorshippercent27 = 0;
			intdirectorshippercent28 = 0;
			intdirectorshippercent29 = 0;
			intdirectorshippercent30 = 0;
			// An empty spouse text is non-null, so Trim succeeds on it and the slot is written
			// with directorshipspouse="false".
			strdirectorshipspouse1 = "";
			strdirectorshipspouse2 = "";
			strdirectorshipspouse3 = "";
			strdirectorshipspouse4 = "";
			strdirectorshipspouse5 = "";
			strdirectorshipspouse6 = "";
			strdirectorshipspouse7 = "";
			strdirectorshipspouse8 = "";
			strdirectorshipspouse9 = "";
			strdirectorshipspouse10 = "";
			strdirectorshipspouse11 = "";
			strdirectorshipspouse12 = "";
			strdirectorshipspouse13 = "";
			strdirectorshipspouse14 = "";
			strdirectorshipspouse15 = "";
			strdirectorshipspouse16 = "";
			strdirectorshipspouse17 = "";
			strdirectorshipspouse18 = "";
			strdirectorshipspouse19 = "";
			strdirectorshipspouse20 = "";
			strdirectorshipspouse21 = "";
			strdirectorshipspouse22 = "";
			strdirectorshipspouse23 = "";
			strdirectorshipspouse24 = "";
			strdirectorshipspouse25 = "";
			strdirectorshipspouse26 = "";
			strdirectorshipspouse27 = "";
			strdirectorshipspouse28 = "";
			strdirectorshipspouse29 = "";
			strdirectorshipspouse30 = "";
		}
		#endregion

		#region DataConversion

		/// <summary>
		/// Converts an arbitrary object to double and returns 0 on any exception. For example,
		/// DBNull or the string abc both give 0, and Convert maps null to 0. Strings are parsed
		/// with the current culture, so under a culture with comma decimals and period grouping,
		/// the string 12.5 can parse as 125.
		/// </summary>
		private static double SetDoubleValue(Object Val)
		{
			double temp = 0;
			try
			{
				temp = Convert.ToDouble(Val);
			}
			catch
			{
				// The bare catch swallows every exception type, so a value that failed to convert
				// cannot be told apart from a genuine zero.
				temp = 0;
			}
			return temp;
		}

		/// <summary>
		/// Same pattern for dates. Any value Convert.ToDateTime cannot handle, such as DBNull or a
		/// malformed string, becomes midnight on 1 January of year 1, which equals
		/// DateTime.MinValue. Callers can test for that value to detect a failed conversion.
		/// </summary>
		private static DateTime SetDateTimeValue(Object Val)
		{
			DateTime temp = new DateTime(1, 1, 1);
			try
			{
				temp = Convert.ToDateTime(Val);
			}
			catch
			{
				temp = new DateTime(1, 1, 1);
			}
			return temp;
		}

		/// <summary>
		/// Integer counterpart of the helpers above. Convert.ToInt32 rounds a fractional double to
		/// the nearest even integer, so 2.5 gives 2 and 3.5 gives 4. A string such as 2.5 throws
		/// FormatException, and anything outside the Int32 range throws OverflowException; both
		/// cases end as 0.
		/// </summary>
		private static int SetIntegerValue(Object Val)
		{
			int temp = 0;
			try
			{
				temp = Convert.ToInt32(Val);
			}
			catch
			{
				temp = 0;
			}
			return temp;
		}
		#endregion

		#region Custom Functions
		/// <summary>
		/// Returns a fixed fragment of twelve Directorship elements, each carrying only
		/// directorshipspouse="false". Neither the TaxYear argument nor any slot field affects the
		/// result, so every call returns the same string.
		/// </summary>
		public string DirectorshipsReturn1(int TaxYear)
		{
			string strXML = "";

			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";
			strXML = strXML + "<Directorship directorshipspouse=\"false\"/>";

			// Twelve matches the number of elements DirectorshipsReturn writes for tax years up to
			// 2010, but these elements have no registration or percent attribute.
			return strXML;
		}
		/// <summary>
		/// Builds the XML fragment from the current slot fields. Each slot goes through three steps
		/// in fixed order: open the element with or without a percent attribute, append the escaped
		/// registration, then close the element with the spouse flag. Slots 1 to 12 are written for
		/// every TaxYear, and slots 13 to 30 only when TaxYear exceeds 2010. The result is a run of
		/// sibling elements with no enclosing root, so the caller has to wrap it before parsing it
		/// as a document.
		/// </summary>
		public string DirectorshipsReturn(int TaxYear)
		{
			// Accumulator for the fragment. Elements are appended in slot order, and that position
			// is the only link between an element and its slot, because no index attribute is
			// written.
			string strXML = "";

			// The percent appears only when strictly positive. For example, percent 50,
			// registration A&B and spouse ' yes ' produce <Directorship directorshippercent="50"
			// directorshipregistration="A&amp;B" directorshipspouse="true"/>.
			if (intdirectorshippercent1 > 0)
			{
				// double.ToString() uses the current culture and the general format. So 12.5 can
				// appear as 12,5 on a machine with a comma decimal separator, and very small
				// values switch to exponent form.
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent1.ToString() + "\"";
			}
			else
			{
				// Without a percent, the tag opens with a trailing space and the registration step
				// adds another, giving two spaces before directorshipregistration. XML treats that
				// as ordinary whitespace between the name and the attribute.
				strXML += "<Directorship ";
			}

			// A null registration is replaced in the field itself, not in a local copy, so calling
			// this method changes the object's state for every slot it writes.
			if (strdirectorshipregistration1 == null) { strdirectorshipregistration1 = ""; };

			// SecurityElement.Escape replaces <, >, &, double quote and apostrophe with entity
			// references. This keeps the quoted attribute value well formed even when a
			// registration contains a quote character.
			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration1) + "\"";

			// Trim runs before ToUpper and the comparison, so this line needs a non-null spouse
			// value. Any text other than YES after normalising, including an empty string, writes
			// false. Both branches also close the element with />, so each slot yields exactly one
			// complete element.
			if (strdirectorshipspouse1.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// Slot 2 repeats the slot 1 steps against its own three fields. The same holds for
			// every later slot, so a change to the element format has to be made in all thirty
			// copies to keep the elements consistent.
			if (intdirectorshippercent2 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent2.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration2 == null) { strdirectorshipregistration2 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration2) + "\"";

			if (strdirectorshipspouse2.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			if (intdirectorshippercent3 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent3.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration3 == null) { strdirectorshipregistration3 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration3) + "\"";

			if (strdirectorshipspouse3.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// For a negative percent such as -5, the else branch runs, so slot 4 is written
			// exactly as if no percent had been set; the sign is not preserved anywhere in the
			// output.
			if (intdirectorshippercent4 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent4.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration4 == null) { strdirectorshipregistration4 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration4) + "\"";

			if (strdirectorshipspouse4.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			if (intdirectorshippercent5 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent5.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration5 == null) { strdirectorshipregistration5 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration5) + "\"";

			if (strdirectorshipspouse5.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// Escaping applies per slot. A registration of <X> in slot 6 is written as
			// directorshipregistration="&lt;X&gt;", and an apostrophe becomes &apos;.
			if (intdirectorshippercent6 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent6.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration6 == null) { strdirectorshipregistration6 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration6) + "\"";

			if (strdirectorshipspouse6.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			if (intdirectorshippercent7 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent7.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration7 == null) { strdirectorshipregistration7 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration7) + "\"";

			if (strdirectorshipspouse7.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// Spouse matching is case-insensitive after trimming, so for slot 8 the value 'Yes '
			// writes true, while 'Y' or 'YES.' write false.
			if (intdirectorshippercent8 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent8.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration8 == null) { strdirectorshipregistration8 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration8) + "\"";

			if (strdirectorshipspouse8.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			if (intdirectorshippercent9 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent9.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration9 == null) { strdirectorshipregistration9 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration9) + "\"";

			if (strdirectorshipspouse9.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// If slot 10 has a null spouse, Trim throws, the exception leaves the method, and no
			// string is returned. Any null registrations in slots 1 to 10 have already been
			// replaced by empty strings at that point.
			if (intdirectorshippercent10 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent10.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration10 == null) { strdirectorshipregistration10 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration10) + "\"";

			if (strdirectorshipspouse10.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			if (intdirectorshippercent11 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent11.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration11 == null) { strdirectorshipregistration11 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration11) + "\"";

			if (strdirectorshipspouse11.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// Slot 12 is the last slot written for every TaxYear. For a TaxYear of 2010 or
			// earlier, the fragment ends after this element with twelve elements in total.
			if (intdirectorshippercent12 > 0)
			{
				strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent12.ToString() + "\"";
			}
			else
			{
				strXML += "<Directorship ";
			}

			if (strdirectorshipregistration12 == null) { strdirectorshipregistration12 = ""; };

			strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration12) + "\"";

			if (strdirectorshipspouse12.Trim().ToUpper() == "YES")
			{ strXML += " directorshipspouse=\"true\"/>"; }
			else
			{ strXML += " directorshipspouse=\"false\"/>"; }

			// The comparison is strictly greater than, so TaxYear 2010 gives twelve elements and
			// 2011 gives thirty. Slots 13 to 30 are skipped as a block for earlier years, so their
			// fields, null spouse values included, are never read, and their null registrations
			// are left as they are.
			if (TaxYear > 2010)
			{
				// Inside the block, slot 13 follows the same three steps as the first twelve slots
				// and becomes the thirteenth element of the fragment.
				if (intdirectorshippercent13 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent13.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration13 == null) { strdirectorshipregistration13 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration13) + "\"";

				if (strdirectorshipspouse13.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent14 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent14.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration14 == null) { strdirectorshipregistration14 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration14) + "\"";

				if (strdirectorshipspouse14.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent15 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent15.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration15 == null) { strdirectorshipregistration15 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration15) + "\"";

				if (strdirectorshipspouse15.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent16 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent16.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration16 == null) { strdirectorshipregistration16 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration16) + "\"";

				if (strdirectorshipspouse16.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent17 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent17.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration17 == null) { strdirectorshipregistration17 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration17) + "\"";

				if (strdirectorshipspouse17.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				// Tiny percentages pass the positive test but print in exponent form; for example,
				// 0.00001 in slot 18 is written as directorshippercent="1E-05".
				if (intdirectorshippercent18 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent18.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration18 == null) { strdirectorshipregistration18 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration18) + "\"";

				if (strdirectorshipspouse18.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent19 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent19.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration19 == null) { strdirectorshipregistration19 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration19) + "\"";

				if (strdirectorshipspouse19.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent20 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent20.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration20 == null) { strdirectorshipregistration20 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration20) + "\"";

				if (strdirectorshipspouse20.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent21 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent21.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration21 == null) { strdirectorshipregistration21 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration21) + "\"";

				if (strdirectorshipspouse21.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				// Slot 22 behaves like the others; a slot with a percent but an empty registration
				// still writes directorshipregistration="" alongside the percent.
				if (intdirectorshippercent22 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent22.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration22 == null) { strdirectorshipregistration22 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration22) + "\"";

				if (strdirectorshipspouse22.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent23 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent23.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration23 == null) { strdirectorshipregistration23 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration23) + "\"";

				if (strdirectorshipspouse23.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent24 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent24.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration24 == null) { strdirectorshipregistration24 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration24) + "\"";

				if (strdirectorshipspouse24.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent25 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent25.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration25 == null) { strdirectorshipregistration25 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration25) + "\"";

				if (strdirectorshipspouse25.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				// Slot 26 is written only inside the TaxYear block, so for earlier years its
				// percent, registration and spouse values have no effect on the output at all.
				if (intdirectorshippercent26 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent26.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration26 == null) { strdirectorshipregistration26 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration26) + "\"";

				if (strdirectorshipspouse26.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent27 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent27.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration27 == null) { strdirectorshipregistration27 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration27) + "\"";

				if (strdirectorshipspouse27.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent28 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent28.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration28 == null) { strdirectorshipregistration28 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration28) + "\"";

				if (strdirectorshipspouse28.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				if (intdirectorshippercent29 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent29.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration29 == null) { strdirectorshipregistration29 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration29) + "\"";

				if (strdirectorshipspouse29.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }

				// Slot 30 is the last slot; raising the count would need new fields, properties,
				// InitDatabaseField assignments and another block here in the same order.
				if (intdirectorshippercent30 > 0)
				{
					strXML = strXML + "<Directorship directorshippercent=\"" + intdirectorshippercent30.ToString() + "\"";
				}
				else
				{
					strXML += "<Directorship ";
				}

				if (strdirectorshipregistration30 == null) { strdirectorshipregistration30 = ""; };

				strXML = strXML + " directorshipregistration=\"" + SecurityElement.Escape(strdirectorshipregistration30) + "\"";

				if (strdirectorshipspouse30.Trim().ToUpper() == "YES")
				{ strXML += " directorshipspouse=\"true\"/>"; }
				else
				{ strXML += " directorshipspouse=\"false\"/>"; }
			}
			// Returns the concatenated elements. With TaxYear above 2010 and every slot cleared by
			// InitDatabaseField, the result is thirty copies of <Directorship
			// directorshipregistration="" directorshipspouse="false"/>.
			return strXML;
		}
		#endregion Custom Functions
	}
}
