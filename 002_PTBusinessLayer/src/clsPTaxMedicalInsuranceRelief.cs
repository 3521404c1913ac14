/*
 * Holds up to sixteen self entries and sixteen spouse entries of medical insurance data for one
 * client and tax year, and renders them as XML text. Callers fill the numbered slots through the
 * public properties, then call MedicalInsuranceReliefReturn to get a self section followed by a
 * spouse section, or MedicalInsuranceReliefReturn1 to get the self section alone. Both builders
 * only read the fields. They walk slots 1 to 16 in order and write one MedicalInsurance element
 * for each slot that has a positive amount, positive months or a non-blank name. When no slot
 * qualifies, a section becomes an empty element. InitDatabaseField must run first, or every name
 * field must be set, because the builders call Trim on the names and a new instance holds null
 * strings.
 */
using System;
using System.Data.SqlClient;
using System.Security;

namespace PT_BusinessLayer
{
	 /// <summary>
	 /// Each instance is a flat record: two identifiers plus sixteen numbered slots. Each slot is
	 /// split into a self half and a spouse half, and both halves hold the same five values: name,
	 /// child marker, gross premium, amount paid and months. There are no arrays or collections, so
	 /// a slot is reached only through the numeric suffix on its field and property names, and the
	 /// builders repeat the same block once per suffix. Changing the slot count or adding a value
	 /// means editing the fields, the properties, InitDatabaseField and both builders together.
	 /// </summary>
	 public class clsPTaxMedicalInsuranceRelief
	 {
         
		  /// <summary>
		  /// Client key exposed through ClientID. Neither XML builder reads it, and
		  /// InitDatabaseField does not reset it. It keeps whatever was last assigned, or 0 on a
		  /// new instance, across any reuse of the object.
		  /// </summary>
		  private int intClientID;
          /// <summary>
          /// Tax year key exposed through PTaxYearID. Like the client key, it is left alone by
          /// InitDatabaseField and by both builders, so resetting the slots for a new entry does
          /// not change it.
          /// </summary>
          private int intPTaxYearID;
          /// <summary>
          /// First slot, self half. Every slot from 1 to 16 repeats this group of ten fields: name,
          /// child marker, gross premium, amount paid and months for self, then the same five for
          /// spouse. The string fields start as null on a new instance. The builders call Trim on
          /// them, so they must be set or reset to a non-null value before any output is built.
          /// </summary>
          private string strnameself1;
		  /// <summary>
		  /// Spouse name for slot 1. Only MedicalInsuranceReliefReturn reads it.
		  /// MedicalInsuranceReliefReturn1 never touches a spouse field, so spouse values have no
		  /// effect on its output.
		  /// </summary>
		  private string strnamespouse1;
		  /// <summary>
		  /// Free-text child marker. The builders write ischild="true" only when the trimmed,
		  /// upper-cased text equals YES. So " yes " counts as true, while "Y", "1", "true" and an
		  /// empty string all give false. The marker is read only when its slot is written, so a
		  /// null here throws only for a slot that qualifies.
		  /// </summary>
		  private string strischildself1;
		  private string strischildspouse1;
		  /// <summary>
		  /// Gross premium for the self half of slot 1. A value above zero is enough on its own to
		  /// put the slot in the XML, even with an empty name. Zero or a negative value does not
		  /// count toward inclusion, but it is still printed if another value includes the slot.
		  /// </summary>
		  private double dblamtgrosspremiumself1;
		  private double dblamtgrosspremiumspouse1;
		  /// <summary>
		  /// Amount paid. The builders write it beside the gross premium without comparing the two,
		  /// so a paid amount larger than the premium passes through unchanged.
		  /// </summary>
		  private double dblamtpaidself1;
		  private double dblamtpaidspouse1;
		  /// <summary>
		  /// Months is a double, so a fractional entry such as 6.5 is kept and written as 6.5
		  /// rather than rounded. No range is enforced. For example, 0 months with a positive
		  /// premium still writes the slot with months ="0", and 15 months is written as 15.
		  /// </summary>
		  private double dblmonthsself1;
		  private double dblmonthsspouse1;
		  /// <summary>
		  /// Slot 2. Slots are independent: an empty slot 1 does not stop slot 2 from being
		  /// written. The output carries no slot number, so an entry held only in slot 2 comes out
		  /// as the first and only MedicalInsurance element of its section.
		  /// </summary>
		  private string strnameself2;
		  private string strnamespouse2;
		  private string strischildself2;
		  private string strischildspouse2;
		  private double dblamtgrosspremiumself2;
		  private double dblamtgrosspremiumspouse2;
		  private double dblamtpaidself2;
		  private double dblamtpaidspouse2;
		  private double dblmonthsself2;
		  private double dblmonthsspouse2;
		  private string strnameself3;
		  private string strnamespouse3;
		  private string strischildself3;
		  private string strischildspouse3;
		  private double dblamtgrosspremiumself3;
		  private double dblamtgrosspremiumspouse3;
		  private double dblamtpaidself3;
		  private double dblamtpaidspouse3;
		  private double dblmonthsself3;
		  private double dblmonthsspouse3;
		  private string strnameself4;
		  private string strnamespouse4;
		  private string strischildself4;
		  private string strischildspouse4;
		  private double dblamtgrosspremiumself4;
		  private double dblamtgrosspremiumspouse4;
		  private double dblamtpaidself4;
		  private double dblamtpaidspouse4;
		  private double dblmonthsself4;
		  private double dblmonthsspouse4;
		  private string strnameself5;
		  private string strnamespouse5;
		  private string strischildself5;
		  private string strischildspouse5;
		  private double dblamtgrosspremiumself5;
		  private double dblamtgrosspremiumspouse5;
		  private double dblamtpaidself5;
		  private double dblamtpaidspouse5;
		  private double dblmonthsself5;
		  private double dblmonthsspouse5;
		  private string strnameself6;
		  private string strnamespouse6;
		  private string strischildself6;
		  private string strischildspouse6;
		  private double dblamtgrosspremiumself6;
		  private double dblamtgrosspremiumspouse6;
		  private double dblamtpaidself6;
		  private double dblamtpaidspouse6;
		  private double dblmonthsself6;
		  private double dblmonthsspouse6;
		  private string strnameself7;
		  private string strnamespouse7;
		  private string strischildself7;
		  private string strischildspouse7;
		  private double dblamtgrosspremiumself7;
		  private double dblamtgrosspremiumspouse7;
		  private double dblamtpaidself7;
		  private double dblamtpaidspouse7;
		  private double dblmonthsself7;
		  private double dblmonthsspouse7;
		  private string strnameself8;
		  private string strnamespouse8;
		  private string strischildself8;
		  private string strischildspouse8;
		  private double dblamtgrosspremiumself8;
		  private double dblamtgrosspremiumspouse8;
		  private double dblamtpaidself8;
		  private double dblamtpaidspouse8;
		  private double dblmonthsself8;
		  private double dblmonthsspouse8;
		  private string strnameself9;
		  private string strnamespouse9;
		  private string strischildself9;
		  private string strischildspouse9;
		  private double dblamtgrosspremiumself9;
		  private double dblamtgrosspremiumspouse9;
		  private double dblamtpaidself9;
		  private double dblamtpaidspouse9;
		  private double dblmonthsself9;
		  private double dblmonthsspouse9;
		  private string strnameself10;
		  private string strnamespouse10;
		  private string strischildself10;
		  private string strischildspouse10;
		  private double dblamtgrosspremiumself10;
		  private double dblamtgrosspremiumspouse10;
		  private double dblamtpaidself10;
		  private double dblamtpaidspouse10;
		  private double dblmonthsself10;
		  private double dblmonthsspouse10;
		  private string strnameself11;
		  private string strnamespouse11;
		  private string strischildself11;
		  private string strischildspouse11;
		  private double dblamtgrosspremiumself11;
		  private double dblamtgrosspremiumspouse11;
		  private double dblamtpaidself11;
		  private double dblamtpaidspouse11;
		  private double dblmonthsself11;
		  private double dblmonthsspouse11;
		  private string strnameself12;
		  private string strnamespouse12;
		  private string strischildself12;
		  private string strischildspouse12;
		  private double dblamtgrosspremiumself12;
		  private double dblamtgrosspremiumspouse12;
		  private double dblamtpaidself12;
		  private double dblamtpaidspouse12;
		  private double dblmonthsself12;
		  private double dblmonthsspouse12;
		  private string strnameself13;
		  private string strnamespouse13;
		  private string strischildself13;
		  private string strischildspouse13;
		  private double dblamtgrosspremiumself13;
		  private double dblamtgrosspremiumspouse13;
		  private double dblamtpaidself13;
		  private double dblamtpaidspouse13;
		  private double dblmonthsself13;
		  private double dblmonthsspouse13;
		  private string strnameself14;
		  private string strnamespouse14;
		  private string strischildself14;
		  private string strischildspouse14;
		  private double dblamtgrosspremiumself14;
		  private double dblamtgrosspremiumspouse14;
		  private double dblamtpaidself14;
		  private double dblamtpaidspouse14;
		  private double dblmonthsself14;
		  private double dblmonthsspouse14;
		  private string strnameself15;
		  private string strnamespouse15;
		  private string strischildself15;
		  private string strischildspouse15;
		  private double dblamtgrosspremiumself15;
		  private double dblamtgrosspremiumspouse15;
		  private double dblamtpaidself15;
		  private double dblamtpaidspouse15;
		  private double dblmonthsself15;
		  private double dblmonthsspouse15;
		  private string strnameself16;
		  private string strnamespouse16;
		  private string strischildself16;
		  private string strischildspouse16;
		  private double dblamtgrosspremiumself16;
		  private double dblamtgrosspremiumspouse16;
		  private double dblamtpaidself16;
		  private double dblamtpaidspouse16;
		  private double dblmonthsself16;
		  /// <summary>
		  /// Spouse months for slot 16, the last slot. The builders have no block for any further
		  /// suffix. An extra slot would need its own fields, properties and reset lines, plus one
		  /// new block in each builder section.
		  /// </summary>
		  private double dblmonthsspouse16;

		 /// <summary>
		 /// Plain read-write wrapper over intClientID with no validation. Zero, negative and
		 /// repeated identifiers are all stored as given.
		 /// </summary>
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
		 
		 /// <summary>
		 /// Plain read-write wrapper over intPTaxYearID. Any int, including 0, is accepted and
		 /// returned unchanged.
		 /// </summary>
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
		 
		 /// <summary>
		 /// The setter stores the value as given, including null and surrounding spaces; trimming
		 /// happens only when XML is built. A null assigned here makes either builder throw a
		 /// NullReferenceException. The name is trimmed either in the inclusion test or while the
		 /// name attribute is written, so one of the two always reaches it.
		 /// </summary>
		 public string nameself1
		 {
			  get
			  {
			   return strnameself1;
			  }
			  set
			  {
			   strnameself1 = value;
			  }
		 }  
		 /// <summary>
		 /// Spouse counterpart of nameself1, read by the spouse section of
		 /// MedicalInsuranceReliefReturn. The same null rule applies there, but not in
		 /// MedicalInsuranceReliefReturn1.
		 /// </summary>
		 public string namespouse1
		 {
			  get
			  {
			   return strnamespouse1;
			  }
			  set
			  {
			   strnamespouse1 = value;
			  }
		 }  
		 /// <summary>
		 /// Stores the raw marker text. Conversion to true or false happens only in the builders,
		 /// so reading this property back returns the original text, for example "yes " rather than
		 /// a boolean.
		 /// </summary>
		 public string ischildself1
		 {
			  get
			  {
			   return strischildself1;
			  }
			  set
			  {
			   strischildself1 = value;
			  }
		 }  
		 /// <summary>
		 /// Spouse child marker for slot 1. The spouse section of MedicalInsuranceReliefReturn
		 /// applies the same trimmed, case-insensitive YES test to it.
		 /// </summary>
		 public string ischildspouse1
		 {
			  get
			  {
			   return strischildspouse1;
			  }
			  set
			  {
			   strischildspouse1 = value;
			  }
		 }  
		 /// <summary>
		 /// The setter does no validation. A negative premium is stored and, if the slot is written
		 /// because of another value, printed with its sign, for example amtgrosspremium ="-50".
		 /// </summary>
		 public double amtgrosspremiumself1
		 {
			  get
			  {
			   return dblamtgrosspremiumself1;
			  }
			  set
			  {
			   dblamtgrosspremiumself1 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse1
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse1;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse1 = value;
			  }
		 }  
		 /// <summary>
		 /// Any one of amount paid, gross premium or months above zero, or a non-blank name, is
		 /// enough for the builders to write the slot. For example, paid 300 with everything else
		 /// zero and blank still yields an element with amtgrosspremium ="0" and months ="0".
		 /// </summary>
		 public double amtpaidself1
		 {
			  get
			  {
			   return dblamtpaidself1;
			  }
			  set
			  {
			   dblamtpaidself1 = value;
			  }
		 }  
		 public double amtpaidspouse1
		 {
			  get
			  {
			   return dblamtpaidspouse1;
			  }
			  set
			  {
			   dblamtpaidspouse1 = value;
			  }
		 }  
		 /// <summary>
		 /// Months for slot 1. Because the value is a double, 12 is written as 12, and 11.5 as 11.5
		 /// under a culture whose decimal separator is a dot.
		 /// </summary>
		 public double monthsself1
		 {
			  get
			  {
			   return dblmonthsself1;
			  }
			  set
			  {
			   dblmonthsself1 = value;
			  }
		 }  
		 public double monthsspouse1
		 {
			  get
			  {
			   return dblmonthsspouse1;
			  }
			  set
			  {
			   dblmonthsspouse1 = value;
			  }
		 }  
		 /// <summary>
		 /// The slot 2 properties begin here. Each property with suffix N reads and writes only the
		 /// field with the same suffix. Builder block N reads only those fields, so slots never
		 /// share state.
		 /// </summary>
		 public string nameself2
		 {
			  get
			  {
			   return strnameself2;
			  }
			  set
			  {
			   strnameself2 = value;
			  }
		 }  
		 public string namespouse2
		 {
			  get
			  {
			   return strnamespouse2;
			  }
			  set
			  {
			   strnamespouse2 = value;
			  }
		 }  
		 public string ischildself2
		 {
			  get
			  {
			   return strischildself2;
			  }
			  set
			  {
			   strischildself2 = value;
			  }
		 }  
		 public string ischildspouse2
		 {
			  get
			  {
			   return strischildspouse2;
			  }
			  set
			  {
			   strischildspouse2 = value;
			  }
		 }  
		 public double amtgrosspremiumself2
		 {
			  get
			  {
			   return dblamtgrosspremiumself2;
			  }
			  set
			  {
			   dblamtgrosspremiumself2 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse2
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse2;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse2 = value;
			  }
		 }  
		 public double amtpaidself2
		 {
			  get
			  {
			   return dblamtpaidself2;
			  }
			  set
			  {
			   dblamtpaidself2 = value;
			  }
		 }  
		 public double amtpaidspouse2
		 {
			  get
			  {
			   return dblamtpaidspouse2;
			  }
			  set
			  {
			   dblamtpaidspouse2 = value;
			  }
		 }  
		 public double monthsself2
		 {
			  get
			  {
			   return dblmonthsself2;
			  }
			  set
			  {
			   dblmonthsself2 = value;
			  }
		 }  
		 public double monthsspouse2
		 {
			  get
			  {
			   return dblmonthsspouse2;
			  }
			  set
			  {
			   dblmonthsspouse2 = value;
			  }
		 }  
		 public string nameself3
		 {
			  get
			  {
			   return strnameself3;
			  }
			  set
			  {
			   strnameself3 = value;
			  }
		 }  
		 public string namespouse3
		 {
			  get
			  {
			   return strnamespouse3;
			  }
			  set
			  {
			   strnamespouse3 = value;
			  }
		 }  
		 public string ischildself3
		 {
			  get
			  {
			   return strischildself3;
			  }
			  set
			  {
			   strischildself3 = value;
			  }
		 }  
		 public string ischildspouse3
		 {
			  get
			  {
			   return strischildspouse3;
			  }
			  set
			  {
			   strischildspouse3 = value;
			  }
		 }  
		 public double amtgrosspremiumself3
		 {
			  get
			  {
			   return dblamtgrosspremiumself3;
			  }
			  set
			  {
			   dblamtgrosspremiumself3 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse3
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse3;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse3 = value;
			  }
		 }  
		 public double amtpaidself3
		 {
			  get
			  {
			   return dblamtpaidself3;
			  }
			  set
			  {
			   dblamtpaidself3 = value;
			  }
		 }  
		 public double amtpaidspouse3
		 {
			  get
			  {
			   return dblamtpaidspouse3;
			  }
			  set
			  {
			   dblamtpaidspouse3 = value;
			  }
		 }  
		 public double monthsself3
		 {
			  get
			  {
			   return dblmonthsself3;
			  }
			  set
			  {
			   dblmonthsself3 = value;
			  }
		 }  
		 public double monthsspouse3
		 {
			  get
			  {
			   return dblmonthsspouse3;
			  }
			  set
			  {
			   dblmonthsspouse3 = value;
			  }
		 }  
		 public string nameself4
		 {
			  get
			  {
			   return strnameself4;
			  }
			  set
			  {
			   strnameself4 = value;
			  }
		 }  
		 public string namespouse4
		 {
			  get
			  {
			   return strnamespouse4;
			  }
			  set
			  {
			   strnamespouse4 = value;
			  }
		 }  
		 public string ischildself4
		 {
			  get
			  {
			   return strischildself4;
			  }
			  set
			  {
			   strischildself4 = value;
			  }
		 }  
		 public string ischildspouse4
		 {
			  get
			  {
			   return strischildspouse4;
			  }
			  set
			  {
			   strischildspouse4 = value;
			  }
		 }  
		 public double amtgrosspremiumself4
		 {
			  get
			  {
			   return dblamtgrosspremiumself4;
			  }
			  set
			  {
			   dblamtgrosspremiumself4 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse4
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse4;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse4 = value;
			  }
		 }  
		 public double amtpaidself4
		 {
			  get
			  {
			   return dblamtpaidself4;
			  }
			  set
			  {
			   dblamtpaidself4 = value;
			  }
		 }  
		 public double amtpaidspouse4
		 {
			  get
			  {
			   return dblamtpaidspouse4;
			  }
			  set
			  {
			   dblamtpaidspouse4 = value;
			  }
		 }  
		 public double monthsself4
		 {
			  get
			  {
			   return dblmonthsself4;
			  }
			  set
			  {
			   dblmonthsself4 = value;
			  }
		 }  
		 public double monthsspouse4
		 {
			  get
			  {
			   return dblmonthsspouse4;
			  }
			  set
			  {
			   dblmonthsspouse4 = value;
			  }
		 }  
		 public string nameself5
		 {
			  get
			  {
			   return strnameself5;
			  }
			  set
			  {
			   strnameself5 = value;
			  }
		 }  
		 public string namespouse5
		 {
			  get
			  {
			   return strnamespouse5;
			  }
			  set
			  {
			   strnamespouse5 = value;
			  }
		 }  
		 public string ischildself5
		 {
			  get
			  {
			   return strischildself5;
			  }
			  set
			  {
			   strischildself5 = value;
			  }
		 }  
		 public string ischildspouse5
		 {
			  get
			  {
			   return strischildspouse5;
			  }
			  set
			  {
			   strischildspouse5 = value;
			  }
		 }  
		 public double amtgrosspremiumself5
		 {
			  get
			  {
			   return dblamtgrosspremiumself5;
			  }
			  set
			  {
			   dblamtgrosspremiumself5 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse5
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse5;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse5 = value;
			  }
		 }  
		 public double amtpaidself5
		 {
			  get
			  {
			   return dblamtpaidself5;
			  }
			  set
			  {
			   dblamtpaidself5 = value;
			  }
		 }  
		 public double amtpaidspouse5
		 {
			  get
			  {
			   return dblamtpaidspouse5;
			  }
			  set
			  {
			   dblamtpaidspouse5 = value;
			  }
		 }  
		 public double monthsself5
		 {
			  get
			  {
			   return dblmonthsself5;
			  }
			  set
			  {
			   dblmonthsself5 = value;
			  }
		 }  
		 public double monthsspouse5
		 {
			  get
			  {
			   return dblmonthsspouse5;
			  }
			  set
			  {
			   dblmonthsspouse5 = value;
			  }
		 }  
		 /// <summary>
		 /// The slot 6 properties follow the slot 1 pattern exactly. Each slot has ten properties
		 /// in the order name, child marker, gross premium, paid and months, each present once for
		 /// self and once for spouse.
		 /// </summary>
		 public string nameself6
		 {
			  get
			  {
			   return strnameself6;
			  }
			  set
			  {
			   strnameself6 = value;
			  }
		 }  
		 public string namespouse6
		 {
			  get
			  {
			   return strnamespouse6;
			  }
			  set
			  {
			   strnamespouse6 = value;
			  }
		 }  
		 public string ischildself6
		 {
			  get
			  {
			   return strischildself6;
			  }
			  set
			  {
			   strischildself6 = value;
			  }
		 }  
		 public string ischildspouse6
		 {
			  get
			  {
			   return strischildspouse6;
			  }
			  set
			  {
			   strischildspouse6 = value;
			  }
		 }  
		 public double amtgrosspremiumself6
		 {
			  get
			  {
			   return dblamtgrosspremiumself6;
			  }
			  set
			  {
			   dblamtgrosspremiumself6 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse6
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse6;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse6 = value;
			  }
		 }  
		 public double amtpaidself6
		 {
			  get
			  {
			   return dblamtpaidself6;
			  }
			  set
			  {
			   dblamtpaidself6 = value;
			  }
		 }  
		 public double amtpaidspouse6
		 {
			  get
			  {
			   return dblamtpaidspouse6;
			  }
			  set
			  {
			   dblamtpaidspouse6 = value;
			  }
		 }  
		 public double monthsself6
		 {
			  get
			  {
			   return dblmonthsself6;
			  }
			  set
			  {
			   dblmonthsself6 = value;
			  }
		 }  
		 public double monthsspouse6
		 {
			  get
			  {
			   return dblmonthsspouse6;
			  }
			  set
			  {
			   dblmonthsspouse6 = value;
			  }
		 }  
		 public string nameself7
		 {
			  get
			  {
			   return strnameself7;
			  }
			  set
			  {
			   strnameself7 = value;
			  }
		 }  
		 public string namespouse7
		 {
			  get
			  {
			   return strnamespouse7;
			  }
			  set
			  {
			   strnamespouse7 = value;
			  }
		 }  
		 public string ischildself7
		 {
			  get
			  {
			   return strischildself7;
			  }
			  set
			  {
			   strischildself7 = value;
			  }
		 }  
		 public string ischildspouse7
		 {
			  get
			  {
			   return strischildspouse7;
			  }
			  set
			  {
			   strischildspouse7 = value;
			  }
		 }  
		 public double amtgrosspremiumself7
		 {
			  get
			  {
			   return dblamtgrosspremiumself7;
			  }
			  set
			  {
			   dblamtgrosspremiumself7 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse7
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse7;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse7 = value;
			  }
		 }  
		 public double amtpaidself7
		 {
			  get
			  {
			   return dblamtpaidself7;
			  }
			  set
			  {
			   dblamtpaidself7 = value;
			  }
		 }  
		 public double amtpaidspouse7
		 {
			  get
			  {
			   return dblamtpaidspouse7;
			  }
			  set
			  {
			   dblamtpaidspouse7 = value;
			  }
		 }  
		 public double monthsself7
		 {
			  get
			  {
			   return dblmonthsself7;
			  }
			  set
			  {
			   dblmonthsself7 = value;
			  }
		 }  
		 public double monthsspouse7
		 {
			  get
			  {
			   return dblmonthsspouse7;
			  }
			  set
			  {
			   dblmonthsspouse7 = value;
			  }
		 }  
		 public string nameself8
		 {
			  get
			  {
			   return strnameself8;
			  }
			  set
			  {
			   strnameself8 = value;
			  }
		 }  
		 public string namespouse8
		 {
			  get
			  {
			   return strnamespouse8;
			  }
			  set
			  {
			   strnamespouse8 = value;
			  }
		 }  
		 public string ischildself8
		 {
			  get
			  {
			   return strischildself8;
			  }
			  set
			  {
			   strischildself8 = value;
			  }
		 }  
		 public string ischildspouse8
		 {
			  get
			  {
			   return strischildspouse8;
			  }
			  set
			  {
			   strischildspouse8 = value;
			  }
		 }  
		 public double amtgrosspremiumself8
		 {
			  get
			  {
			   return dblamtgrosspremiumself8;
			  }
			  set
			  {
			   dblamtgrosspremiumself8 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse8
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse8;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse8 = value;
			  }
		 }  
		 public double amtpaidself8
		 {
			  get
			  {
			   return dblamtpaidself8;
			  }
			  set
			  {
			   dblamtpaidself8 = value;
			  }
		 }  
		 public double amtpaidspouse8
		 {
			  get
			  {
			   return dblamtpaidspouse8;
			  }
			  set
			  {
			   dblamtpaidspouse8 = value;
			  }
		 }  
		 public double monthsself8
		 {
			  get
			  {
			   return dblmonthsself8;
			  }
			  set
			  {
			   dblmonthsself8 = value;
			  }
		 }  
		 public double monthsspouse8
		 {
			  get
			  {
			   return dblmonthsspouse8;
			  }
			  set
			  {
			   dblmonthsspouse8 = value;
			  }
		 }  
		 public string nameself9
		 {
			  get
			  {
			   return strnameself9;
			  }
			  set
			  {
			   strnameself9 = value;
			  }
		 }  
		 public string namespouse9
		 {
			  get
			  {
			   return strnamespouse9;
			  }
			  set
			  {
			   strnamespouse9 = value;
			  }
		 }  
		 public string ischildself9
		 {
			  get
			  {
			   return strischildself9;
			  }
			  set
			  {
			   strischildself9 = value;
			  }
		 }  
		 public string ischildspouse9
		 {
			  get
			  {
			   return strischildspouse9;
			  }
			  set
			  {
			   strischildspouse9 = value;
			  }
		 }  
		 public double amtgrosspremiumself9
		 {
			  get
			  {
			   return dblamtgrosspremiumself9;
			  }
			  set
			  {
			   dblamtgrosspremiumself9 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse9
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse9;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse9 = value;
			  }
		 }  
		 public double amtpaidself9
		 {
			  get
			  {
			   return dblamtpaidself9;
			  }
			  set
			  {
			   dblamtpaidself9 = value;
			  }
		 }  
		 public double amtpaidspouse9
		 {
			  get
			  {
			   return dblamtpaidspouse9;
			  }
			  set
			  {
			   dblamtpaidspouse9 = value;
			  }
		 }  
		 public double monthsself9
		 {
			  get
			  {
			   return dblmonthsself9;
			  }
			  set
			  {
			   dblmonthsself9 = value;
			  }
		 }  
		 public double monthsspouse9
		 {
			  get
			  {
			   return dblmonthsspouse9;
			  }
			  set
			  {
			   dblmonthsspouse9 = value;
			  }
		 }  
		 public string nameself10
		 {
			  get
			  {
			   return strnameself10;
			  }
			  set
			  {
			   strnameself10 = value;
			  }
		 }  
		 public string namespouse10
		 {
			  get
			  {
			   return strnamespouse10;
			  }
			  set
			  {
			   strnamespouse10 = value;
			  }
		 }  
		 public string ischildself10
		 {
			  get
			  {
			   return strischildself10;
			  }
			  set
			  {
			   strischildself10 = value;
			  }
		 }  
		 public string ischildspouse10
		 {
			  get
			  {
			   return strischildspouse10;
			  }
			  set
			  {
			   strischildspouse10 = value;
			  }
		 }  
		 public double amtgrosspremiumself10
		 {
			  get
			  {
			   return dblamtgrosspremiumself10;
			  }
			  set
			  {
			   dblamtgrosspremiumself10 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse10
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse10;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse10 = value;
			  }
		 }  
		 public double amtpaidself10
		 {
			  get
			  {
			   return dblamtpaidself10;
			  }
			  set
			  {
			   dblamtpaidself10 = value;
			  }
		 }  
		 public double amtpaidspouse10
		 {
			  get
			  {
			   return dblamtpaidspouse10;
			  }
			  set
			  {
			   dblamtpaidspouse10 = value;
			  }
		 }  
		 public double monthsself10
		 {
			  get
			  {
			   return dblmonthsself10;
			  }
			  set
			  {
			   dblmonthsself10 = value;
			  }
		 }  
		 public double monthsspouse10
		 {
			  get
			  {
			   return dblmonthsspouse10;
			  }
			  set
			  {
			   dblmonthsspouse10 = value;
			  }
		 }  
		 public string nameself11
		 {
			  get
			  {
			   return strnameself11;
			  }
			  set
			  {
			   strnameself11 = value;
			  }
		 }  
		 public string namespouse11
		 {
			  get
			  {
			   return strnamespouse11;
			  }
			  set
			  {
			   strnamespouse11 = value;
			  }
		 }  
		 public string ischildself11
		 {
			  get
			  {
			   return strischildself11;
			  }
			  set
			  {
			   strischildself11 = value;
			  }
		 }  
		 public string ischildspouse11
		 {
			  get
			  {
			   return strischildspouse11;
			  }
			  set
			  {
			   strischildspouse11 = value;
			  }
		 }  
		 public double amtgrosspremiumself11
		 {
			  get
			  {
			   return dblamtgrosspremiumself11;
			  }
			  set
			  {
			   dblamtgrosspremiumself11 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse11
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse11;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse11 = value;
			  }
		 }  
		 public double amtpaidself11
		 {
			  get
			  {
			   return dblamtpaidself11;
			  }
			  set
			  {
			   dblamtpaidself11 = value;
			  }
		 }  
		 public double amtpaidspouse11
		 {
			  get
			  {
			   return dblamtpaidspouse11;
			  }
			  set
			  {
			   dblamtpaidspouse11 = value;
			  }
		 }  
		 public double monthsself11
		 {
			  get
			  {
			   return dblmonthsself11;
			  }
			  set
			  {
			   dblmonthsself11 = value;
			  }
		 }  
		 public double monthsspouse11
		 {
			  get
			  {
			   return dblmonthsspouse11;
			  }
			  set
			  {
			   dblmonthsspouse11 = value;
			  }
		 }  
		 public string nameself12
		 {
			  get
			  {
			   return strnameself12;
			  }
			  set
			  {
			   strnameself12 = value;
			  }
		 }  
		 public string namespouse12
		 {
			  get
			  {
			   return strnamespouse12;
			  }
			  set
			  {
			   strnamespouse12 = value;
			  }
		 }  
		 public string ischildself12
		 {
			  get
			  {
			   return strischildself12;
			  }
			  set
			  {
			   strischildself12 = value;
			  }
		 }  
		 public string ischildspouse12
		 {
			  get
			  {
			   return strischildspouse12;
			  }
			  set
			  {
			   strischildspouse12 = value;
			  }
		 }  
		 public double amtgrosspremiumself12
		 {
			  get
			  {
			   return dblamtgrosspremiumself12;
			  }
			  set
			  {
			   dblamtgrosspremiumself12 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse12
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse12;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse12 = value;
			  }
		 }  
		 public double amtpaidself12
		 {
			  get
			  {
			   return dblamtpaidself12;
			  }
			  set
			  {
			   dblamtpaidself12 = value;
			  }
		 }  
		 public double amtpaidspouse12
		 {
			  get
			  {
			   return dblamtpaidspouse12;
			  }
			  set
			  {
			   dblamtpaidspouse12 = value;
			  }
		 }  
		 public double monthsself12
		 {
			  get
			  {
			   return dblmonthsself12;
			  }
			  set
			  {
			   dblmonthsself12 = value;
			  }
		 }  
		 public double monthsspouse12
		 {
			  get
			  {
			   return dblmonthsspouse12;
			  }
			  set
			  {
			   dblmonthsspouse12 = value;
			  }
		 }  
		 public string nameself13
		 {
			  get
			  {
			   return strnameself13;
			  }
			  set
			  {
			   strnameself13 = value;
			  }
		 }  
		 public string namespouse13
		 {
			  get
			  {
			   return strnamespouse13;
			  }
			  set
			  {
			   strnamespouse13 = value;
			  }
		 }  
		 public string ischildself13
		 {
			  get
			  {
			   return strischildself13;
			  }
			  set
			  {
			   strischildself13 = value;
			  }
		 }  
		 public string ischildspouse13
		 {
			  get
			  {
			   return strischildspouse13;
			  }
			  set
			  {
			   strischildspouse13 = value;
			  }
		 }  
		 public double amtgrosspremiumself13
		 {
			  get
			  {
			   return dblamtgrosspremiumself13;
			  }
			  set
			  {
			   dblamtgrosspremiumself13 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse13
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse13;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse13 = value;
			  }
		 }  
		 public double amtpaidself13
		 {
			  get
			  {
			   return dblamtpaidself13;
			  }
			  set
			  {
			   dblamtpaidself13 = value;
			  }
		 }  
		 public double amtpaidspouse13
		 {
			  get
			  {
			   return dblamtpaidspouse13;
			  }
			  set
			  {
			   dblamtpaidspouse13 = value;
			  }
		 }  
		 public double monthsself13
		 {
			  get
			  {
			   return dblmonthsself13;
			  }
			  set
			  {
			   dblmonthsself13 = value;
			  }
		 }  
		 public double monthsspouse13
		 {
			  get
			  {
			   return dblmonthsspouse13;
			  }
			  set
			  {
			   dblmonthsspouse13 = value;
			  }
		 }  
		 public string nameself14
		 {
			  get
			  {
			   return strnameself14;
			  }
			  set
			  {
			   strnameself14 = value;
			  }
		 }  
		 public string namespouse14
		 {
			  get
			  {
			   return strnamespouse14;
			  }
			  set
			  {
			   strnamespouse14 = value;
			  }
		 }  
		 public string ischildself14
		 {
			  get
			  {
			   return strischildself14;
			  }
			  set
			  {
			   strischildself14 = value;
			  }
		 }  
		 public string ischildspouse14
		 {
			  get
			  {
			   return strischildspouse14;
			  }
			  set
			  {
			   strischildspouse14 = value;
			  }
		 }  
		 public double amtgrosspremiumself14
		 {
			  get
			  {
			   return dblamtgrosspremiumself14;
			  }
			  set
			  {
			   dblamtgrosspremiumself14 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse14
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse14;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse14 = value;
			  }
		 }  
		 public double amtpaidself14
		 {
			  get
			  {
			   return dblamtpaidself14;
			  }
			  set
			  {
			   dblamtpaidself14 = value;
			  }
		 }  
		 public double amtpaidspouse14
		 {
			  get
			  {
			   return dblamtpaidspouse14;
			  }
			  set
			  {
			   dblamtpaidspouse14 = value;
			  }
		 }  
		 public double monthsself14
		 {
			  get
			  {
			   return dblmonthsself14;
			  }
			  set
			  {
			   dblmonthsself14 = value;
			  }
		 }  
		 public double monthsspouse14
		 {
			  get
			  {
			   return dblmonthsspouse14;
			  }
			  set
			  {
			   dblmonthsspouse14 = value;
			  }
		 }  
		 public string nameself15
		 {
			  get
			  {
			   return strnameself15;
			  }
			  set
			  {
			   strnameself15 = value;
			  }
		 }  
		 public string namespouse15
		 {
			  get
			  {
			   return strnamespouse15;
			  }
			  set
			  {
			   strnamespouse15 = value;
			  }
		 }  
		 public string ischildself15
		 {
			  get
			  {
			   return strischildself15;
			  }
			  set
			  {
			   strischildself15 = value;
			  }
		 }  
		 public string ischildspouse15
		 {
			  get
			  {
			   return strischildspouse15;
			  }
			  set
			  {
			   strischildspouse15 = value;
			  }
		 }  
		 public double amtgrosspremiumself15
		 {
			  get
			  {
			   return dblamtgrosspremiumself15;
			  }
			  set
			  {
			   dblamtgrosspremiumself15 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse15
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse15;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse15 = value;
			  }
		 }  
		 public double amtpaidself15
		 {
			  get
			  {
			   return dblamtpaidself15;
			  }
			  set
			  {
			   dblamtpaidself15 = value;
			  }
		 }  
		 public double amtpaidspouse15
		 {
			  get
			  {
			   return dblamtpaidspouse15;
			  }
			  set
			  {
			   dblamtpaidspouse15 = value;
			  }
		 }  
		 public double monthsself15
		 {
			  get
			  {
			   return dblmonthsself15;
			  }
			  set
			  {
			   dblmonthsself15 = value;
			  }
		 }  
		 public double monthsspouse15
		 {
			  get
			  {
			   return dblmonthsspouse15;
			  }
			  set
			  {
			   dblmonthsspouse15 = value;
			  }
		 }  
		 /// <summary>
		 /// Slot 16 properties, the last set. Values assigned here are written after every other
		 /// self or spouse entry, because the builders walk the slots in ascending order.
		 /// </summary>
		 public string nameself16
		 {
			  get
			  {
			   return strnameself16;
			  }
			  set
			  {
			   strnameself16 = value;
			  }
		 }  
		 public string namespouse16
		 {
			  get
			  {
			   return strnamespouse16;
			  }
			  set
			  {
			   strnamespouse16 = value;
			  }
		 }  
		 public string ischildself16
		 {
			  get
			  {
			   return strischildself16;
			  }
			  set
			  {
			   strischildself16 = value;
			  }
		 }  
		 public string ischildspouse16
		 {
			  get
			  {
			   return strischildspouse16;
			  }
			  set
			  {
			   strischildspouse16 = value;
			  }
		 }  
		 public double amtgrosspremiumself16
		 {
			  get
			  {
			   return dblamtgrosspremiumself16;
			  }
			  set
			  {
			   dblamtgrosspremiumself16 = value;
			  }
		 }  
		 public double amtgrosspremiumspouse16
		 {
			  get
			  {
			   return dblamtgrosspremiumspouse16;
			  }
			  set
			  {
			   dblamtgrosspremiumspouse16 = value;
			  }
		 }  
		 public double amtpaidself16
		 {
			  get
			  {
			   return dblamtpaidself16;
			  }
			  set
			  {
			   dblamtpaidself16 = value;
			  }
		 }  
		 public double amtpaidspouse16
		 {
			  get
			  {
			   return dblamtpaidspouse16;
			  }
			  set
			  {
			   dblamtpaidspouse16 = value;
			  }
		 }  
		 public double monthsself16
		 {
			  get
			  {
			   return dblmonthsself16;
			  }
			  set
			  {
			   dblmonthsself16 = value;
			  }
		 }  
		 public double monthsspouse16
		 {
			  get
			  {
			   return dblmonthsspouse16;
			  }
			  set
			  {
			   dblmonthsspouse16 = value;
			  }
		 }  
		 
	 /// <summary>
	 /// Resets all 160 slot fields: every name and child marker becomes an empty string, and every
	 /// amount and month count becomes 0. After this call no slot passes the builders' inclusion
	 /// test, so the builders return only empty section elements until properties are set again.
	 /// ClientID and PTaxYearID are not touched. Calling it is what makes the builders usable on a
	 /// new instance, whose string fields are otherwise null.
	 /// </summary>
	 public void InitDatabaseField ()
	 {
		// Empty strings rather than null let the builders call Trim on every name and child
		// marker. A blank name then counts as absent, because its trimmed length is 0.
		strnameself1="";
		strnamespouse1="";
		strischildself1="";
		strischildspouse1="";
		dblamtgrosspremiumself1=0;
		dblamtgrosspremiumspouse1=0;
		dblamtpaidself1=0;
		dblamtpaidspouse1=0;
		dblmonthsself1=0;
		dblmonthsspouse1=0;
		strnameself2="";
		strnamespouse2="";
		strischildself2="";
		strischildspouse2="";
		dblamtgrosspremiumself2=0;
		dblamtgrosspremiumspouse2=0;
		dblamtpaidself2=0;
		dblamtpaidspouse2=0;
		dblmonthsself2=0;
		dblmonthsspouse2=0;
		strnameself3="";
		strnamespouse3="";
		strischildself3="";
		strischildspouse3="";
		dblamtgrosspremiumself3=0;
		dblamtgrosspremiumspouse3=0;
		dblamtpaidself3=0;
		dblamtpaidspouse3=0;
		dblmonthsself3=0;
		dblmonthsspouse3=0;
		strnameself4="";
		strnamespouse4="";
		strischildself4="";
		strischildspouse4="";
		dblamtgrosspremiumself4=0;
		dblamtgrosspremiumspouse4=0;
		dblamtpaidself4=0;
		dblamtpaidspouse4=0;
		dblmonthsself4=0;
		dblmonthsspouse4=0;
		strnameself5="";
		strnamespouse5="";
		strischildself5="";
		strischildspouse5="";
		dblamtgrosspremiumself5=0;
		dblamtgrosspremiumspouse5=0;
		dblamtpaidself5=0;
		dblamtpaidspouse5=0;
		dblmonthsself5=0;
		dblmonthsspouse5=0;
		strnameself6="";
		strnamespouse6="";
		strischildself6="";
		strischildspouse6="";
		dblamtgrosspremiumself6=0;
		dblamtgrosspremiumspouse6=0;
		dblamtpaidself6=0;
		dblamtpaidspouse6=0;
		dblmonthsself6=0;
		dblmonthsspouse6=0;
		strnameself7="";
		strnamespouse7="";
		strischildself7="";
		strischildspouse7="";
		dblamtgrosspremiumself7=0;
		dblamtgrosspremiumspouse7=0;
		dblamtpaidself7=0;
		dblamtpaidspouse7=0;
		dblmonthsself7=0;
		dblmonthsspouse7=0;
		strnameself8="";
		strnamespouse8="";
		strischildself8="";
		strischildspouse8="";
		dblamtgrosspremiumself8=0;
		dblamtgrosspremiumspouse8=0;
		dblamtpaidself8=0;
		dblamtpaidspouse8=0;
		dblmonthsself8=0;
		dblmonthsspouse8=0;
		strnameself9="";
		strnamespouse9="";
		strischildself9="";
		strischildspouse9="";
		dblamtgrosspremiumself9=0;
		dblamtgrosspremiumspouse9=0;
		dblamtpaidself9=0;
		dblamtpaidspouse9=0;
		dblmonthsself9=0;
		dblmonthsspouse9=0;
		strnameself10="";
		strnamespouse10="";
		strischildself10="";
		strischildspouse10="";
		dblamtgrosspremiumself10=0;
		dblamtgrosspremiumspouse10=0;
		dblamtpaidself10=0;
		dblamtpaidspouse10=0;
		dblmonthsself10=0;
		dblmonthsspouse10=0;
		strnameself11="";
		strnamespouse11="";
		strischildself11="";
		strischildspouse11="";
		dblamtgrosspremiumself11=0;
		dblamtgrosspremiumspouse11=0;
		dblamtpaidself11=0;
		dblamtpaidspouse11=0;
		dblmonthsself11=0;
		dblmonthsspouse11=0;
		strnameself12="";
		strnamespouse12="";
		strischildself12="";
		strischildspouse12="";
		dblamtgrosspremiumself12=0;
		dblamtgrosspremiumspouse12=0;
		dblamtpaidself12=0;
		dblamtpaidspouse12=0;
		dblmonthsself12=0;
		dblmonthsspouse12=0;
		strnameself13="";
		strnamespouse13="";
		strischildself13="";
		strischildspouse13="";
		dblamtgrosspremiumself13=0;
		dblamtgrosspremiumspouse13=0;
		dblamtpaidself13=0;
		dblamtpaidspouse13=0;
		dblmonthsself13=0;
		dblmonthsspouse13=0;
		strnameself14="";
		strnamespouse14="";
		strischildself14="";
		strischildspouse14="";
		dblamtgrosspremiumself14=0;
		dblamtgrosspremiumspouse14=0;
		dblamtpaidself14=0;
		dblamtpaidspouse14=0;
		dblmonthsself14=0;
		dblmonthsspouse14=0;
		strnameself15="";
		strnamespouse15="";
		strischildself15="";
		strischildspouse15="";
		dblamtgrosspremiumself15=0;
		dblamtgrosspremiumspouse15=0;
		dblamtpaidself15=0;
		dblamtpaidspouse15=0;
		dblmonthsself15=0;
		dblmonthsspouse15=0;
		// Slot 16 reset. After this group the whole range from 1 to 16 is blank. Any field left
		// out of this list would carry its previous value into the next build.
		strnameself16="";
		strnamespouse16="";
		strischildself16="";
		strischildspouse16="";
		dblamtgrosspremiumself16=0;
		dblamtgrosspremiumspouse16=0;
		dblamtpaidself16=0;
		dblamtpaidspouse16=0;
		dblmonthsself16=0;
		dblmonthsspouse16=0;
	 }		 
	 
	 
	 
	 /// <summary>
	 /// Builds the self section and then the spouse section as one string. Each section visits
	 /// slots 1 to 16 in order and appends one self-closing MedicalInsurance element for each
	 /// qualifying slot. A flag records whether anything was appended, so the section can be
	 /// wrapped in opening and closing tags or replaced by an empty element. The method assigns
	 /// only locals, so calling it does not change the object.
	 /// </summary>
	 public string MedicalInsuranceReliefReturn(int TaxYear)
	 {
		// message collects the self entries and later holds the whole result. message1 collects
		// the spouse entries separately, so the spouse flag can choose its own wrapper. message2
		// holds whichever opening tag is needed next.
		string message="";
		string message1="";
		string message2 = "";
        	// intflag marks that at least one self slot was written, and intflag1 does the same
        	// for spouse. Both start at 0 and are only ever set to 1.
        	int intflag =0;
		int intflag1 =0;
		// The opening tag is kept aside and prepended only after all sixteen slots are checked,
		// because only then is it known whether the section is wrapped or empty.
		message2 = "<MedicalInsuranceSelf>" ;
	// Inclusion test: a slot is written when premium, paid or months is above zero, or when the
	// trimmed name is non-empty. For example, premium 0, paid 0, months 0 and name "   " give a
	// trimmed length of 0, so the slot is skipped; the same slot with months 1 is written. NaN
	// compares false with > 0, so it never qualifies a slot by itself.
	if(dblamtgrosspremiumself1 >0 || dblamtpaidself1 >0 || dblmonthsself1 >0 || strnameself1.Trim().Length > 0)
	{
	// The flag is set inside the block, so the wrapper choice depends on whether any slot
	// qualified, not on the content of message.
	intflag =1;
	// The element name ends with a space and each attribute text starts with one. The output
	// therefore has two spaces before the first attribute and a space before each =. XML allows
	// whitespace in both places, so parsers read the attributes normally.
	message = message + "<MedicalInsurance ";
	// double.ToString() with no format uses the current culture. So 1200 becomes "1200", while
	// 1200.5 becomes "1200.5" or "1200,5" depending on the decimal separator of the thread running
	// the builder.
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself1.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself1.ToString() + "\"";
	// Only the text YES, ignoring case and surrounding spaces, produces true; every other value,
	// including an empty string, produces false. The marker must not be null when the slot is
	// written, because Trim is called on it here.
	if(strischildself1.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	// Months are written without rounding. The attributes always come in the fixed order gross
	// premium, paid, child marker, months, name.
	message = message + " months =\"" + dblmonthsself1.ToString() + "\"";
	// The name is trimmed and then XML-escaped, so quotes, ampersands and angle brackets cannot
	// break the attribute. For example, the name A & B is written as name ="A &amp; B".
	message = message + " name =\"" + SecurityElement.Escape(strnameself1.ToString().Trim()) + "\"/>";
	}
	// Slot 2 self block, the same as slot 1 except for the suffix. When both slots qualify, its
	// element is appended after slot 1's, so element order in the output matches slot order.
	if(dblamtgrosspremiumself2 >0 || dblamtpaidself2 >0 || dblmonthsself2 >0 || strnameself2.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself2.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself2.ToString() + "\"";
	if(strischildself2.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself2.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself2.ToString().Trim()) + "\"/>";
	}
	// A null name throws here even when the numbers qualify the slot. The block calls ToString and
	// Trim on the name before escaping it, whatever the inclusion test short-circuited past.
	if(dblamtgrosspremiumself3 >0 || dblamtpaidself3 >0 || dblmonthsself3 >0 || strnameself3.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself3.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself3.ToString() + "\"";
	if(strischildself3.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself3.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself3.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself4 >0 || dblamtpaidself4 >0 || dblmonthsself4 >0 || strnameself4.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself4.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself4.ToString() + "\"";
	if(strischildself4.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself4.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself4.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself5 >0 || dblamtpaidself5 >0 || dblmonthsself5 >0 || strnameself5.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself5.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself5.ToString() + "\"";
	if(strischildself5.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself5.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself5.ToString().Trim()) + "\"/>";
	}
	// Every self block sets intflag to 1, so one qualifying slot anywhere from 1 to 16 is enough
	// to produce the wrapped form of the section.
	if(dblamtgrosspremiumself6 >0 || dblamtpaidself6 >0 || dblmonthsself6 >0 || strnameself6.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself6.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself6.ToString() + "\"";
	if(strischildself6.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself6.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself6.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself7 >0 || dblamtpaidself7 >0 || dblmonthsself7 >0 || strnameself7.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself7.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself7.ToString() + "\"";
	if(strischildself7.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself7.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself7.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself8 >0 || dblamtpaidself8 >0 || dblmonthsself8 >0 || strnameself8.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself8.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself8.ToString() + "\"";
	if(strischildself8.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself8.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself8.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself9 >0 || dblamtpaidself9 >0 || dblmonthsself9 >0 || strnameself9.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself9.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself9.ToString() + "\"";
	if(strischildself9.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself9.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself9.ToString().Trim()) + "\"/>";
	}
	// Negative amounts do not pass the > 0 tests. A slot holding only a negative premium and a
	// blank name is skipped entirely, and its negative value never appears.
	if(dblamtgrosspremiumself10 >0 || dblamtpaidself10 >0 || dblmonthsself10 >0 || strnameself10.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself10.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself10.ToString() + "\"";
	if(strischildself10.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself10.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself10.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself11 >0 || dblamtpaidself11 >0 || dblmonthsself11 >0 || strnameself11.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself11.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself11.ToString() + "\"";
	if(strischildself11.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself11.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself11.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself12 >0 || dblamtpaidself12 >0 || dblmonthsself12 >0 || strnameself12.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself12.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself12.ToString() + "\"";
	if(strischildself12.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself12.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself12.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself13 >0 || dblamtpaidself13 >0 || dblmonthsself13 >0 || strnameself13.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself13.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself13.ToString() + "\"";
	if(strischildself13.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself13.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself13.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself14 >0 || dblamtpaidself14 >0 || dblmonthsself14 >0 || strnameself14.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself14.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself14.ToString() + "\"";
	if(strischildself14.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself14.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself14.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumself15 >0 || dblamtpaidself15 >0 || dblmonthsself15 >0 || strnameself15.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself15.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself15.ToString() + "\"";
	if(strischildself15.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself15.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself15.ToString().Trim()) + "\"/>";
	}
	// Last self block. After it, message holds between zero and sixteen MedicalInsurance elements,
	// concatenated with no separators.
	if(dblamtgrosspremiumself16 >0 || dblamtpaidself16 >0 || dblmonthsself16 >0 || strnameself16.Trim().Length > 0)
	{
	intflag =1;
	message = message + "<MedicalInsurance ";
	message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself16.ToString() + "\"";
	message = message + " amtpaid =\"" + dblamtpaidself16.ToString() + "\"";
	if(strischildself16.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
	message = message + " months =\"" + dblmonthsself16.ToString() + "\"";
	message = message + " name =\"" + SecurityElement.Escape(strnameself16.ToString().Trim()) + "\"/>";
	}

		// Wraps the self entries. Example: slot 1 with premium 1200, paid 1000, months 12, marker
		// "no" and name P gives <MedicalInsuranceSelf><MedicalInsurance  amtgrosspremium ="1200"
		// amtpaid ="1000" ischild="false" months ="12" name ="P"/></MedicalInsuranceSelf> followed
		// by one space.
		if(intflag ==1)
		{
		   // The trailing space after the closing tag stays in the final string and ends up
		   // between the self section and the spouse section.
		   message = message2 + message + "</MedicalInsuranceSelf> ";
		}
		else
		{
		// With no qualifying self slot, message is still empty, so this assignment replaces
		// nothing. The self section then has no trailing space.
		message = "<MedicalInsuranceSelf/>";
		}
		// message2 is reused for the spouse opening tag. The self tag it held is no longer needed,
		// because message already contains the finished self section.
		message2 = "<MedicalInsuranceSpouse>" ;
	// Spouse slot 1. The spouse blocks append to message1 and set intflag1, so the self result has
	// no influence on whether the spouse section is wrapped or empty.
	if(dblamtgrosspremiumspouse1 >0 || dblamtpaidspouse1 >0 || dblmonthsspouse1 >0 || strnamespouse1.Trim().Length > 0)
	{
	// Marks the spouse section as non-empty. Once set, it stays 1 through the remaining spouse
	// blocks.
	intflag1 =1;
	// Spouse entries use the same element name and attribute layout as self entries. Only the
	// enclosing section tag tells the two apart.
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse1.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse1.ToString() + "\"";
	// The same trimmed, case-insensitive YES test as the self half, applied to this slot's spouse
	// child marker. A null marker throws here when the slot qualifies.
	if(strischildspouse1.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse1.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse1.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse2 >0 || dblamtpaidspouse2 >0 || dblmonthsspouse2 >0 || strnamespouse2.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse2.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse2.ToString() + "\"";
	if(strischildspouse2.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse2.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse2.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse3 >0 || dblamtpaidspouse3 >0 || dblmonthsspouse3 >0 || strnamespouse3.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse3.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse3.ToString() + "\"";
	if(strischildspouse3.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse3.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse3.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse4 >0 || dblamtpaidspouse4 >0 || dblmonthsspouse4 >0 || strnamespouse4.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse4.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse4.ToString() + "\"";
	if(strischildspouse4.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse4.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse4.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse5 >0 || dblamtpaidspouse5 >0 || dblmonthsspouse5 >0 || strnamespouse5.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse5.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse5.ToString() + "\"";
	if(strischildspouse5.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse5.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse5.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse6 >0 || dblamtpaidspouse6 >0 || dblmonthsspouse6 >0 || strnamespouse6.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse6.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse6.ToString() + "\"";
	if(strischildspouse6.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse6.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse6.ToString().Trim()) + "\"/>";
	}
	// Spouse slot 7 works like every other spouse slot. It is written when any spouse value in
	// this slot is positive or the spouse name is non-blank, regardless of the self half of the
	// same slot.
	if(dblamtgrosspremiumspouse7 >0 || dblamtpaidspouse7 >0 || dblmonthsspouse7 >0 || strnamespouse7.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse7.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse7.ToString() + "\"";
	if(strischildspouse7.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse7.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse7.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse8 >0 || dblamtpaidspouse8 >0 || dblmonthsspouse8 >0 || strnamespouse8.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse8.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse8.ToString() + "\"";
	if(strischildspouse8.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse8.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse8.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse9 >0 || dblamtpaidspouse9 >0 || dblmonthsspouse9 >0 || strnamespouse9.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse9.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse9.ToString() + "\"";
	if(strischildspouse9.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse9.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse9.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse10 >0 || dblamtpaidspouse10 >0 || dblmonthsspouse10 >0 || strnamespouse10.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse10.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse10.ToString() + "\"";
	if(strischildspouse10.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse10.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse10.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse11 >0 || dblamtpaidspouse11 >0 || dblmonthsspouse11 >0 || strnamespouse11.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse11.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse11.ToString() + "\"";
	if(strischildspouse11.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse11.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse11.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse12 >0 || dblamtpaidspouse12 >0 || dblmonthsspouse12 >0 || strnamespouse12.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse12.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse12.ToString() + "\"";
	if(strischildspouse12.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse12.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse12.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse13 >0 || dblamtpaidspouse13 >0 || dblmonthsspouse13 >0 || strnamespouse13.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse13.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse13.ToString() + "\"";
	if(strischildspouse13.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse13.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse13.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse14 >0 || dblamtpaidspouse14 >0 || dblmonthsspouse14 >0 || strnamespouse14.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse14.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse14.ToString() + "\"";
	if(strischildspouse14.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse14.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse14.ToString().Trim()) + "\"/>";
	}
	if(dblamtgrosspremiumspouse15 >0 || dblamtpaidspouse15 >0 || dblmonthsspouse15 >0 || strnamespouse15.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse15.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse15.ToString() + "\"";
	if(strischildspouse15.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse15.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse15.ToString().Trim()) + "\"/>";
	}
	// Last spouse block. After it, message1 holds every qualifying spouse element in slot order,
	// or is still empty.
	if(dblamtgrosspremiumspouse16 >0 || dblamtpaidspouse16 >0 || dblmonthsspouse16 >0 || strnamespouse16.Trim().Length > 0)
	{
	intflag1 =1;
	message1 = message1 + "<MedicalInsurance ";
	message1 = message1 + " amtgrosspremium =\"" + dblamtgrosspremiumspouse16.ToString() + "\"";
	message1 = message1 + " amtpaid =\"" + dblamtpaidspouse16.ToString() + "\"";
	if(strischildspouse16.Trim().ToUpper()=="YES"){message1 = message1 + " ischild=\"true\"";}else{message1 = message1 + " ischild=\"false\"";}
	message1 = message1 + " months =\"" + dblmonthsspouse16.ToString() + "\"";
	message1 = message1 + " name =\"" + SecurityElement.Escape(strnamespouse16.ToString().Trim()) + "\"/>";
	}

		// The spouse section is appended after the self section already in message, never
		// replacing it, so the result always starts with the self section.
		if(intflag1 ==1)
		{
		   // Full example: empty self slots and spouse slot 2 with paid 500 and name Q give
		   // <MedicalInsuranceSelf/><MedicalInsuranceSpouse><MedicalInsurance  amtgrosspremium
		   // ="0" amtpaid ="500" ischild="false" months ="0" name ="Q"/></MedicalInsuranceSpouse>
		   // with one trailing space.
		   message = message + message2 + message1 + "</MedicalInsuranceSpouse> ";
		}
		else
		{
		// If both sections are empty, the result is exactly
		// <MedicalInsuranceSelf/><MedicalInsuranceSpouse/>. This is also the output right after
		// InitDatabaseField.
		message = message + "<MedicalInsuranceSpouse/>";
		}

		// The result is two sibling elements with no common root, so it is an XML fragment rather
		// than a complete document. It has to sit inside a parent element before it can be parsed
		// as a document.
		return message;

	 }


	 /// <summary>
	 /// Self-only variant. It builds the same self section as MedicalInsuranceReliefReturn, with
	 /// the same inclusion test, attribute layout, escaping and empty fallback, and stops there.
	 /// Spouse fields are never read, so spouse names can be null without causing an exception in
	 /// this method.
	 /// </summary>
	 public string MedicalInsuranceReliefReturn1(int TaxYear)
	 {
		// message collects the self entries and finally holds the result. No second buffer is
		// needed, because no spouse section is built.
		string message="";
		string message2 = "";
        // intflag records whether any self slot qualified, and it alone decides between the
        // wrapped form and the empty form.
        int intflag =0;
		message2 = "<MedicalInsuranceSelf>" ;

		// Same test as slot 1 of the two-section builder. Because every block here matches its
		// counterpart there, both methods produce the same self section for the same field values.
		if (dblamtgrosspremiumself1 > 0 || dblamtpaidself1 > 0 || dblmonthsself1 > 0 || strnameself1.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself1.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself1.ToString() + "\"";
		// The YES test matches the other builder. A rule changed in only one method would make the
		// two self sections disagree.
		if(strischildself1.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself1.ToString() + "\"";
		// Name escaping matches the two-section builder. A name containing a double quote comes
		// out as &quot;, so it cannot end the attribute early.
		message = message + " name =\"" + SecurityElement.Escape(strnameself1.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself2 > 0 || dblamtpaidself2 > 0 || dblmonthsself2 > 0 || strnameself2.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself2.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself2.ToString() + "\"";
		if(strischildself2.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself2.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself2.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself3 > 0 || dblamtpaidself3 > 0 || dblmonthsself3 > 0 || strnameself3.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself3.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself3.ToString() + "\"";
		if(strischildself3.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself3.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself3.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself4 > 0 || dblamtpaidself4 > 0 || dblmonthsself4 > 0 || strnameself4.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself4.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself4.ToString() + "\"";
		if(strischildself4.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself4.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself4.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself5 > 0 || dblamtpaidself5 > 0 || dblmonthsself5 > 0 || strnameself5.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself5.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself5.ToString() + "\"";
		if(strischildself5.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself5.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself5.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself6 > 0 || dblamtpaidself6 > 0 || dblmonthsself6 > 0 || strnameself6.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself6.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself6.ToString() + "\"";
		if(strischildself6.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself6.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself6.ToString().Trim()) + "\"/>";
		}
		// Slots after an empty one are still checked. All sixteen tests run whatever the earlier
		// slots held.
		if (dblamtgrosspremiumself7 > 0 || dblamtpaidself7 > 0 || dblmonthsself7 > 0 || strnameself7.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself7.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself7.ToString() + "\"";
		if(strischildself7.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself7.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself7.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself8 > 0 || dblamtpaidself8 > 0 || dblmonthsself8 > 0 || strnameself8.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself8.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself8.ToString() + "\"";
		if(strischildself8.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself8.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself8.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself9 > 0 || dblamtpaidself9 > 0 || dblmonthsself9 > 0 || strnameself9.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself9.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself9.ToString() + "\"";
		if(strischildself9.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself9.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself9.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself10 > 0 || dblamtpaidself10 > 0 || dblmonthsself10 > 0 || strnameself10.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself10.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself10.ToString() + "\"";
		if(strischildself10.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself10.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself10.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself11 > 0 || dblamtpaidself11 > 0 || dblmonthsself11 > 0 || strnameself11.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself11.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself11.ToString() + "\"";
		if(strischildself11.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself11.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself11.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself12 > 0 || dblamtpaidself12 > 0 || dblmonthsself12 > 0 || strnameself12.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself12.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself12.ToString() + "\"";
		if(strischildself12.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself12.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself12.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself13 > 0 || dblamtpaidself13 > 0 || dblmonthsself13 > 0 || strnameself13.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself13.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself13.ToString() + "\"";
		if(strischildself13.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself13.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself13.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself14 > 0 || dblamtpaidself14 > 0 || dblmonthsself14 > 0 || strnameself14.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself14.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself14.ToString() + "\"";
		if(strischildself14.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself14.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself14.ToString().Trim()) + "\"/>";
		}
		if (dblamtgrosspremiumself15 > 0 || dblamtpaidself15 > 0 || dblmonthsself15 > 0 || strnameself15.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself15.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself15.ToString() + "\"";
		if(strischildself15.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself15.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself15.ToString().Trim()) + "\"/>";
		}
		// Last slot checked. After it, message holds the concatenated elements in slot order, or
		// is still empty if none qualified.
		if (dblamtgrosspremiumself16 > 0 || dblamtpaidself16 > 0 || dblmonthsself16 > 0 || strnameself16.Trim().Length > 0)
		{
		intflag = 1;
		message = message + "<MedicalInsurance ";
		message = message + " amtgrosspremium =\"" + dblamtgrosspremiumself16.ToString() + "\"";
		message = message + " amtpaid =\"" + dblamtpaidself16.ToString() + "\"";
		if(strischildself16.Trim().ToUpper()=="YES"){message = message + " ischild=\"true\"";}else{message = message + " ischild=\"false\"";}
		message = message + " months =\"" + dblmonthsself16.ToString() + "\"";
		message = message + " name =\"" + SecurityElement.Escape(strnameself16.ToString().Trim()) + "\"/>";
		}


		// The wrapped form ends with one space after the closing tag, the same as the self section
		// of the two-section builder, so the two methods give identical self text.
		if(intflag ==1)
		{
		   message = message2 + message + "</MedicalInsuranceSelf> ";
		}
		else
		{
		// Empty case: exactly <MedicalInsuranceSelf/> with no trailing space. This is the result
		// for an instance just reset by InitDatabaseField.
		message = "<MedicalInsuranceSelf/>";
		}


		// Returns a single element, either the wrapped entries or the empty form. Unlike the
		// two-section result, this string has one root element and can be parsed as a document on
		// its own.
		return message;
	 
	 }

	 }
	}
