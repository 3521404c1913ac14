/*
 * Static helpers for a business layer: forgiving converters that turn loosely typed values, such
 * as data-reader cells, into double, DateTime, int or string and fall back to a default instead of
 * throwing; an escaper for quotes and angle brackets; two single-value SQL Server reads; and
 * name/number lookups over a fixed country table. Each database read builds its own connection
 * from the caller's connection string, reads at most one row and closes it, so no state is shared
 * between calls. The country lookups come in pairs whose tables differ only in how the United
 * Kingdom is split, and they use SetIntegerValue to parse codes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
public class GlobalFunction
    {
        /// <summary>
        /// Compile-time constant, so any code that branches on it has that branch fixed when it is
        /// built; callers in other assemblies keep the value they were built with until they are
        /// rebuilt.
        /// </summary>
        public const Boolean IsWebVersion = false;
        #region Convert_Methods
        /// <summary>
        /// Allows to convert text value
        /// to a string which cantains no illegal characters to  store in DB or to display on a page
        /// </summary>
        /// <param name="strText">Accepts string to convert</param>
        /// <returns>Returns converted text</returns>
        public static string ChangeText(string strText)
        {
            // Trim runs before the emptiness test, so whitespace-only input comes back as an empty
            // string. A null argument throws NullReferenceException here.
            strText = strText.Trim();

            // Only double quotes and angle brackets are rewritten; ampersands and apostrophes pass
            // through unchanged, so text that already holds &quot; keeps it as is. None of the
            // replacement texts contains a quote or bracket, so the three replacements give the
            // same result in any order. Example: the input <b>"Hi"</b> with surrounding spaces
            // becomes &lt;b&gt;&quot;Hi&quot;&lt;/b&gt;.
            if (strText != "")
            {
                // Replacement of the quotes
                strText = strText.Replace("\"", "&quot;");
                // Replacement of the '<'
                strText = strText.Replace("<", "&lt;");
                // Replacement of the '>'
                strText = strText.Replace(">", "&gt;");
            }

            return (strText);
        }

        public static double SetDoubleValue(object Val)
        {
            double iVal = 0;
            try
            {
                // String parsing follows the current thread culture with thousands separators
                // allowed, so "1,5" becomes 1.5 where a comma is the decimal separator and 15
                // where it is a group separator.
                iVal = Convert.ToDouble(Val);
            }
            catch { }

            return iVal;
        }
        /// <summary>
        /// Returns the converted value, or the DateTime(1, 1, 1) fallback, which equals
        /// DateTime.MinValue, when conversion fails; a caller that needs to detect failure has to
        /// compare against that minimum. Strings are parsed with the current culture, so whether
        /// the day or the month comes first in numeric text depends on the thread settings.
        /// </summary>
        public static DateTime SetDateTimeValue(object Val)
        {
            DateTime iVal = new DateTime(1, 1, 1);
            try
            {
                // A null argument does not throw, because Convert.ToDateTime returns
                // DateTime.MinValue for null, the same as the fallback. DBNull and unparseable
                // text throw and are caught, leaving the fallback; a DateTime argument comes back
                // unchanged.
                iVal = Convert.ToDateTime(Val);
            }
            catch { }
            return iVal;
        }
        /// <summary>
        /// Converts to Int32 and returns 0 on any failure. Non-integral numbers are rounded to the
        /// nearest integer with ties going to the even one (2.5 gives 2, 3.5 gives 4), but a string
        /// such as "2.5" is not parsed at all and gives 0. Values outside the Int32 range, such as
        /// 3000000000, raise OverflowException and also give 0. The country lookups use this to
        /// read the code after the equals sign.
        /// </summary>
        public static Int32 SetIntegerValue(object Val)
        {
            Int32 iVal = 0;
            try
            {
                // Null converts to 0 and a boolean to 1 or 0; DBNull throws InvalidCastException,
                // which the empty catch turns into the initial 0.
                iVal = Convert.ToInt32(Val);
            }
            catch { }
            return iVal;
        }
        /// <summary>
        /// Converts any object to text through Convert.ToString, so null becomes an empty string,
        /// DBNull yields its own ToString result and other values use their ToString formatting in
        /// the current culture. The catch only matters if that ToString throws, in which case the
        /// initial empty value is returned.
        /// </summary>
        public static string SetString(object obj)
        {
            string iVal = "";
            try
            {
                iVal = Convert.ToString(obj);
            }
            catch { }
            return iVal;
        }
        #endregion

        #region DB_METHODS
     

        /// <summary>
        /// Runs one SELECT and returns the named column of the first row as text, or an empty
        /// string when there is no row, the value is DBNull or anything fails after the connection
        /// is built. All four text arguments go straight into the SQL text. Example: table
        /// "Clients", field "Name" and condition "WHERE ID=5" produce SELECT Name From Clients
        /// WHERE ID=5, and the Name of the first row read is returned.
        /// </summary>
        public static string GetStringFieldValue(string strTableName,string strFieldName, string strCondition, string ConnectionString)
        {
            string strRetValue="";
            // The trailing space keeps an appended condition from running into the table name. No
            // WHERE keyword is added here, so strCondition must carry its own clause keyword
            // (WHERE, ORDER BY and so on) and is taken verbatim.
            string strSQL="SELECT "+strFieldName+" From "+strTableName+" ";
            // strCondition is trimmed outside the try block, so a null condition throws
            // NullReferenceException to the caller instead of returning an empty string. Pass an
            // empty string for no condition, in which case the value comes from whichever row the
            // server yields first.
            if (strCondition.Trim() !="")
            
            {
                strSQL+=strCondition.Trim() ;
            }
            // A fresh connection and command are made on every call and never shared, so calls do
            // not interfere; both exit paths below close and dispose them explicitly. A malformed
            // connection string is rejected by the SqlConnection constructor, which runs before
            // the try, so that error reaches the caller rather than becoming an empty result.
            SqlConnection objConn = new SqlConnection(ConnectionString);
            SqlCommand objCmd=new SqlCommand(strSQL, objConn);
            
            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }
                // Open and everything after it sit inside the try, so an unreachable server or a
                // refused login ends in the catch and an empty result rather than an exception.
                objConn.Open();

                SqlDataReader dRd;

                dRd = objCmd.ExecuteReader();
                // Only the first row is read and the rest are ignored, so when the condition
                // matches several rows the result depends on the server's row order unless
                // strCondition includes an ORDER BY.
                if (dRd.Read())
                {
                    // The reader is indexed by the exact strFieldName text, so a qualified name or
                    // expression whose result column is named differently (t.Name gives a column
                    // named Name, and COUNT(*) or "COUNT(*) AS C" do not match their own text)
                    // makes the indexer throw IndexOutOfRangeException, which the catch turns into
                    // an empty string. A DBNull value converts to an empty string through
                    // ToString.
                    strRetValue=dRd[strFieldName].ToString();

                }
                dRd.Close();
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return(strRetValue );
            }
            catch
            {
                // Any failure after construction lands here, including SQL errors from a wrong
                // table, field or condition text. The connection and command are released and an
                // empty string returned, so callers cannot tell a failed query apart from a
                // missing row or an empty value.
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return("");
            }
        }
		  
		 /// <summary>
		 /// Reads the Agentstainnumber column of the first PtaxSettings row as text, with the same
		 /// open-read-close pattern as GetStringFieldValue but a fixed query. An empty string comes
		 /// back when the table has no rows, the value is DBNull, or the work fails before the
		 /// value is read.
		 /// </summary>
		 public static string GetAgentstainnumber(string ConnectionString) 
            {
                string strRetValue="";
                // There is no WHERE or ORDER BY, so if the settings table holds several rows the
                // value comes from whichever row the server yields first.
                string strSQL="Select Agentstainnumber From PtaxSettings";
                // As in GetStringFieldValue, a malformed connection string throws from this
                // constructor, outside the try, and reaches the caller.
                SqlConnection objConn = new SqlConnection(ConnectionString);
                SqlCommand objCmd=new SqlCommand(strSQL, objConn);
                try
                {
                    if (objConn.State == System.Data.ConnectionState.Open)
                    {
                        objConn.Close();
                    }
                    objConn.Open();

                    SqlDataReader dRd;

                    // Failure to open or execute, including a missing PtaxSettings table or
                    // Agentstainnumber column, goes to the catch below.
                    dRd = objCmd.ExecuteReader();
                    if (dRd.Read())
                    {
                        // A DBNull column gives an empty string, the same result as an empty
                        // table.
                        strRetValue=dRd["Agentstainnumber"].ToString();

                    }
                    dRd.Close();
                    objConn.Close();
                    objConn.Dispose();
                    objCmd.Dispose();
                    return(strRetValue );
                }
                catch
                {
                    objConn.Close();
                    objConn.Dispose();
                    objCmd.Dispose();
                    // Unlike GetStringFieldValue, this returns strRetValue rather than a literal
                    // empty string, so if the value was already read and a later close or dispose
                    // call throws, the caller still receives that value. A failure before the read
                    // returns the initial empty string.
                    return(strRetValue);
                }
            }

        /// <summary>
        /// Maps a country name to its numeric code using a fixed name=code table and returns 0 when
        /// nothing matches. An exact match on the text before the equals sign is tried first; only
        /// when none exists does a second pass accept any entry whose whole text contains
        /// CountryName. Example: "India" matches exactly and gives 107, whereas the containment
        /// pass alone would stop at "British Indian Ocean Territory=33" and give 33.
        /// </summary>
        public static int GetCountryNo(string CountryName)
        {
            // Returned when neither pass matches; the blank first entry also carries code 0, so an
            // unknown name and that entry give the same result.
            int retVal=0;
                

                // Each entry is a name, an equals sign and a code. No name contains an equals
                // sign, so IndexOf("=") always finds the separator. Codes mostly rise in
                // alphabetical order, but some entries sit in alphabetical place with higher
                // numbers (Isle of Man=257, Kosovo=258, Serbia=256), and the first entry's name is
                // a single space. Exact matches need the spelling used here, such as "CostaRica"
                // or "Saudia Arabia". The array is rebuilt on every call.
                string[] strCountryList={" =0","Afghanistan=1","Aland Islands=2","Albania=3","Alderney=4","Algeria=5","American Samoa=6","Andorra=7",
                                         "Angola=8","Anguilla=9","Antarctica=10","Antiguaand Barbuda=11","Argentina=12","Armenia=13","Aruba=14","Australia=15",
                                         "Austria=16","Azerbiajan=17","Bahamas=18","Bahrain=19","Bangladesh=20","Barbados=21","Belarus=22","Belgium=23","Belize=24",
                                         "Benin=25","Bermuda=26","Bhutan=27","Bolivia=28","Bosniaand Herzegowina=29","Botswana=30","BouvetIsland=31","Brazil=32",
                                         "British Indian Ocean Territory=33","Brunei Darussalam=34","Buesingen=35","Bulgaria=36","BurkinaFaso=37","Burundi=38","Cambodia=39",
                                         "Cameroon=40","CampioneD'Italia=41","Canada=42","CapeVerde=43","Cayman Islands=44","Central African Republic=45","Ceuta And Melilla=46",
                                         "Chad=47","Chile=48","China=49","Christmas Island=50","Cocos(Keeling)Islands=51","Colombia=52","Comoros=53","Congo,Democratic Republicof(wasZaire)=54",
                                         "Congo,Peoples Republicof=55","CookIslands=56","CostaRica=57","CoteD'Ivoire=58","Croatia(localname:Hrvatska)=59","Cuba=60","Cyprus=61",
                                         "CzechRepublic=62","Denmark=63","Djibouti=64","Dominica=65","Dominican Republic=66","EastTimor=67","Ecuador=68","Egypt=69","ElSalvador=70",
                                         "Equatorial Guinea=71","Eritrea=72","Estonia=73","Ethiopia=74","Falkland Islands(Malvinas)=75","FaroeIslands=76","Fiji=77","Finland=78","France=79",
                                         "France Metropolitan=80","French Guiana=81","French Polynesia=82","French Southern Territories=83","Gabon=84","Gambia=85","Georgia=86","Germany=87",
                                         "Ghana=88","Gibraltar=89","Greece=90","Greenland=91","Grenada=92","Guadeloupe=93","Guam=94","Guatemala=95","Guernsey=96","Guinea=97","Guinea-Bissau=98",
                                         "Guyana=99","Haiti=100","Heardand McDonald Islands=101","Heliogoland=102","Honduras=103","HongKong=104","Hungary=105","Iceland=106","India=107",
                                         "Indonesia=108","Iran(Islamic Republic of)=109","Iraq=110","Ireland=111","Israel=112","Isle of Man=257","Italy=113","Jamaica=114","Japan=115","Jersey=116",
                                         "Jordan=117","Kazakhstan=118","Kenya=119","Kiribati=120","Korea,Democratic Peoples Republicof=121","Korea,Republic of=122","Kosovo=258","Kuwait=123",
                                         "Kyrgyzstan=124","LakeLugano=125","LaoPeoples Democratic Republic=126","Latvia=127","Lebanon=128","Lesotho=129","Liberia=130","Libyan Arab Jamahiriya=131",
                                         "Liechtenstein=132","Lithuania=133","Livigno=134","Luxembourg=135","Macau=136","Macedonia,The Former Yugoslav Republicof=137","Madagascar=138",
                                         "Malawi=139","Malaysia=140","Maldives=141","Mali=142","Malta=143","Marshall Islands=144","Martinique=145","Mauritania=146","Mauritius=147",
                                         "Mayotte=148","Mexico=149","Micronesia,Federated Statesof=150","Moldova,Republicof=151","Monaco=152","Mongolia=153","Montserrat=154",
                                         "Morocco=155","Mozambique=156","MtAthos=157","Myanmar=158","Namibia=159","Nauru=160","Nepal=161","Netherlands=162","Netherlands Antilles=163",
                                         "New Caledonia=164","New Zealand=165","Nicaragua=166","Niger=167","Nigeria=168","Niue=169","Norfolk Island=170","Northern Ireland=171",
                                         "Northern Mariana Islands=172","Norway=173","Oman=174","Pakistan=175","Palau=176","Palestinian Territory,Occupied=177","Panama=178",
                                         "Papua New Guinea=179","Paraguay=180","Peru=181","Philippines=182","Pitcairn=183","Poland=184","Portugal=185","PuertoRico=186","Qatar=187","Reunion=188",
                                         "Romania=189","Russian Federation=190","Rwanda=191","Saint Kittsand Nevis=192","Saint Lucia=193","Saint Vincent and the Grenadines=194","Samoa=195",
                                         "SanMarino=196","Sao Tomeand Principe=197","Sark=198","Saudia Arabia=199","Senegal=200","Serbia=256","Seychelles=201","SierraLeone=202","Singapore=203",
                                         "Slovakia(Slovak Republic)=204","Slovenia=205","Solomon Islands=206","Somalia=207","South Africa=208","South GeorgiaandtheSouthSandwichIslands=209",
                                         "Spain=210","SriLanka=211","St.Helena=212","St.Pierreand Miquelon=213","Sudan=214","Suriname=215","Svalbardand Jan Mayen Islands=216","Swaziland=217",
                                         "Sweden=218","Switzerland=219","Syrian Arab Republic=220","Taiwan=221","Tajikistan=222","Tanzania,United Republicof=223","Thailand=224",
                                         "The Canary Islands=225","Togo=226","Tokelau=227","Tonga=228","Trinidadand Tobago=229","Tunisia=230","Turkey=231","Turkmenistan=232",
                                         "Turksand Caicos Islands=233","Tuvalu=234","Uganda=235","Ukraine=236","United Arab Emirates=237","United Kingdom=238","United States=239",
                                         "United States Minor Outlying Islands=240","Uruguay=241","Uzbekistan=242","Vanuatu=243","Vatican City State(HolySee)=244","Venezuela=245",
                                         "Vietnam=246","Virgin Islands (British)=247","Virgin Islands (U.S.)=248","Wallis and Futuna Islands=249","Western Sahara=250",
                                         "Yemen=251","Yugoslavia=252","Zambia=253","Zimbabwe=254","None=255"};
            // First pass: string == compares ordinally and case-sensitively against the name part
            // only. "Guinea" therefore gives 97 here instead of stopping at "Equatorial Guinea=71"
            // in the second pass, while "canada" matches nothing in either pass and gives 0.
            foreach(string str in strCountryList)
            {
                // Every code in the table is a plain integer, so SetIntegerValue parses it without
                // falling back, e.g. "Canada=42" gives 42.
                if( str.Substring(0,str.IndexOf("=")) == CountryName )
                    return SetIntegerValue(str.Substring(str.IndexOf("=")+1) );
            }
            // Second pass: case-sensitive, culture-sensitive IndexOf over the whole entry, code
            // included, taking the first entry in array order. Partial names resolve to the
            // earliest containing entry, so "Congo" gives 54 and "Korea" gives 121. Digits also
            // match the code part, so "42" gives 42 via "Canada=42" and "4" gives 4 via
            // "Alderney=4".
            foreach(string str in strCountryList)
            {
                // A null CountryName passes the first loop without a match and then throws
                // ArgumentNullException here, which reaches the caller.
                if( str.IndexOf(CountryName) >=0 )
                {
                    // The break keeps the first containing entry, and its code is parsed the same
                    // way as in the exact pass.
                    retVal=SetIntegerValue(str.Substring(str.IndexOf("=")+1) );
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same two-pass name-to-code lookup as GetCountryNo, over a table that replaces the single
        /// "United Kingdom=238" entry with four: England 259, Scotland 260, Wales 261 and Northern
        /// Ireland 238. "United Kingdom" therefore has no exact match here and the containment pass
        /// picks "United Kingdom- England=259", giving 259 where GetCountryNo gives 238. The
        /// separate "Northern Ireland=171" entry is kept, so that exact name still gives 171 while
        /// "United Kingdom- Northern Ireland" gives 238.
        /// </summary>
        public static int GetCountryNoNew(string CountryName)
        {
            int retVal=0;
                

                // Apart from the four United Kingdom entries this list matches the GetCountryNo
                // table entry for entry, so both methods give the same code for every other
                // country; a code changed in one table has to be changed in the other to keep that
                // true.
                string[] strCountryList={" =0","Afghanistan=1","Aland Islands=2","Albania=3","Alderney=4","Algeria=5","American Samoa=6","Andorra=7",
                                         "Angola=8","Anguilla=9","Antarctica=10","Antiguaand Barbuda=11","Argentina=12","Armenia=13","Aruba=14","Australia=15",
                                         "Austria=16","Azerbiajan=17","Bahamas=18","Bahrain=19","Bangladesh=20","Barbados=21","Belarus=22","Belgium=23","Belize=24",
                                         "Benin=25","Bermuda=26","Bhutan=27","Bolivia=28","Bosniaand Herzegowina=29","Botswana=30","BouvetIsland=31","Brazil=32",
                                         "British Indian Ocean Territory=33","Brunei Darussalam=34","Buesingen=35","Bulgaria=36","BurkinaFaso=37","Burundi=38","Cambodia=39",
                                         "Cameroon=40","CampioneD'Italia=41","Canada=42","CapeVerde=43","Cayman Islands=44","Central African Republic=45","Ceuta And Melilla=46",
                                         "Chad=47","Chile=48","China=49","Christmas Island=50","Cocos(Keeling)Islands=51","Colombia=52","Comoros=53","Congo,Democratic Republicof(wasZaire)=54",
                                         "Congo,Peoples Republicof=55","CookIslands=56","CostaRica=57","CoteD'Ivoire=58","Croatia(localname:Hrvatska)=59","Cuba=60","Cyprus=61",
                                         "CzechRepublic=62","Denmark=63","Djibouti=64","Dominica=65","Dominican Republic=66","EastTimor=67","Ecuador=68","Egypt=69","ElSalvador=70",
                                         "Equatorial Guinea=71","Eritrea=72","Estonia=73","Ethiopia=74","Falkland Islands(Malvinas)=75","FaroeIslands=76","Fiji=77","Finland=78","France=79",
                                         "France Metropolitan=80","French Guiana=81","French Polynesia=82","French Southern Territories=83","Gabon=84","Gambia=85",
                                         "Georgia=86","Germany=87",
                                         "Ghana=88","Gibraltar=89","Greece=90","Greenland=91","Grenada=92","Guadeloupe=93","Guam=94","Guatemala=95","Guernsey=96","Guinea=97","Guinea-Bissau=98",
                                         "Guyana=99","Haiti=100","Heardand McDonald Islands=101","Heliogoland=102","Honduras=103","HongKong=104","Hungary=105","Iceland=106","India=107",
                                         "Indonesia=108","Iran(Islamic Republic of)=109","Iraq=110","Ireland=111","Israel=112","Isle of Man=257","Italy=113","Jamaica=114","Japan=115","Jersey=116",
                                         "Jordan=117","Kazakhstan=118","Kenya=119","Kiribati=120","Korea,Democratic Peoples Republicof=121","Korea,Republic of=122","Kosovo=258","Kuwait=123",
                                         "Kyrgyzstan=124","LakeLugano=125","LaoPeoples Democratic Republic=126","Latvia=127","Lebanon=128","Lesotho=129","Liberia=130","Libyan Arab Jamahiriya=131",
                                         "Liechtenstein=132","Lithuania=133","Livigno=134","Luxembourg=135","Macau=136","Macedonia,The Former Yugoslav Republicof=137","Madagascar=138",
                                         "Malawi=139","Malaysia=140","Maldives=141","Mali=142","Malta=143","Marshall Islands=144","Martinique=145","Mauritania=146","Mauritius=147",
                                         "Mayotte=148","Mexico=149","Micronesia,Federated Statesof=150","Moldova,Republicof=151","Monaco=152","Mongolia=153","Montserrat=154",
                                         "Morocco=155","Mozambique=156","MtAthos=157","Myanmar=158","Namibia=159","Nauru=160","Nepal=161","Netherlands=162","Netherlands Antilles=163",
                                         "New Caledonia=164","New Zealand=165","Nicaragua=166","Niger=167","Nigeria=168","Niue=169","Norfolk Island=170","Northern Ireland=171",
                                         "Northern Mariana Islands=172","Norway=173","Oman=174","Pakistan=175","Palau=176","Palestinian Territory,Occupied=177","Panama=178",
                                         "Papua New Guinea=179","Paraguay=180","Peru=181","Philippines=182","Pitcairn=183","Poland=184","Portugal=185","PuertoRico=186","Qatar=187","Reunion=188",
                                         "Romania=189","Russian Federation=190","Rwanda=191","Saint Kittsand Nevis=192","Saint Lucia=193","Saint Vincent and the Grenadines=194","Samoa=195",
                                         "SanMarino=196","Sao Tomeand Principe=197","Sark=198","Saudia Arabia=199","Senegal=200","Serbia=256","Seychelles=201","SierraLeone=202","Singapore=203",
                                         "Slovakia(Slovak Republic)=204","Slovenia=205","Solomon Islands=206","Somalia=207","South Africa=208","South GeorgiaandtheSouthSandwichIslands=209",
                                         "Spain=210","SriLanka=211","St.Helena=212","St.Pierreand Miquelon=213","Sudan=214","Suriname=215","Svalbardand Jan Mayen Islands=216","Swaziland=217",
                                         "Sweden=218","Switzerland=219","Syrian Arab Republic=220","Taiwan=221","Tajikistan=222","Tanzania,United Republicof=223","Thailand=224",
                                         "The Canary Islands=225","Togo=226","Tokelau=227","Tonga=228","Trinidadand Tobago=229","Tunisia=230","Turkey=231","Turkmenistan=232",
                                         "Turksand Caicos Islands=233","Tuvalu=234","Uganda=235","Ukraine=236","United Arab Emirates=237","United Kingdom- England=259","United Kingdom- Scotland=260",
                                         "United Kingdom- Wales=261","United Kingdom- Northern Ireland=238","United States=239",
                                         "United States Minor Outlying Islands=240","Uruguay=241","Uzbekistan=242","Vanuatu=243","Vatican City State(HolySee)=244","Venezuela=245",
                                         "Vietnam=246","Virgin Islands (British)=247","Virgin Islands (U.S.)=248","Wallis and Futuna Islands=249","Western Sahara=250",
                                         "Yemen=251","Yugoslavia=252","Zambia=253","Zimbabwe=254","None=255"};
            // Exact pass: names must include the hyphen and space exactly as listed, so "United
            // Kingdom- Wales" gives 261.
            foreach(string str in strCountryList)
            {
                if( str.Substring(0,str.IndexOf("=")) == CountryName )
                    return SetIntegerValue(str.Substring(str.IndexOf("=")+1) );
            }
            // Containment pass: any fragment of the United Kingdom names resolves to the first
            // entry that contains it, so "Kingdom" gives 259 and "Scotland" gives 260.
            foreach(string str in strCountryList)
            {
                if( str.IndexOf(CountryName) >=0 )
                {
                    retVal=SetIntegerValue(str.Substring(str.IndexOf("=")+1) );
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reverse lookup: returns the name part of the first entry whose text contains CountryNo,
        /// or an empty string if none does. Codes are mostly in ascending order and a shorter
        /// number cannot contain a longer one, so a valid code reaches its own entry before any
        /// higher code that contains it: "2" returns "Aland Islands" before "Argentina=12" is
        /// reached, and "0" returns the single space of the blank entry. A code missing from the
        /// table, such as "300", gives an empty string.
        /// </summary>
        public static string GetCountryNameFromNo(string CountryNo)
        {
            string retVal="";
           
           // Same names and codes as the GetCountryNo table, one entry per line; a change made in
           // one must be made in the other for name and number to round-trip, as with "42" giving
           // "Canada" here and "Canada" giving 42 there.
           string[]strCountryList=
                                        {
                                            " =0",
                                         "Afghanistan=1",
                                         "Aland Islands=2",
                                         "Albania=3",
                                         "Alderney=4",
                                         "Algeria=5",
                                         "American Samoa=6",
                                         "Andorra=7",
                                         "Angola=8",
                                         "Anguilla=9",
                                         "Antarctica=10",
                                         "Antiguaand Barbuda=11",
                                         "Argentina=12",
                                         "Armenia=13",
                                         "Aruba=14",
                                         "Australia=15",
                                         "Austria=16",
                                         "Azerbiajan=17",
                                         "Bahamas=18",
                                         "Bahrain=19",
                                         "Bangladesh=20",
                                         "Barbados=21",
                                         "Belarus=22",
                                         "Belgium=23",
                                         "Belize=24",
                                         "Benin=25",
                                         "Bermuda=26",
                                         "Bhutan=27",
                                         "Bolivia=28",
                                         "Bosniaand Herzegowina=29",   
                                         "Botswana=30",
                                         "BouvetIsland=31",
                                         "Brazil=32",
                                         "British Indian Ocean Territory=33",
                                         "Brunei Darussalam=34",
                                         "Buesingen=35",
                                         "Bulgaria=36",
                                         "BurkinaFaso=37",
                                         "Burundi=38",
                                         "Cambodia=39",
                                         "Cameroon=40",   
                                         "CampioneD'Italia=41",
                                         "Canada=42",
                                         "CapeVerde=43",
                                         "Cayman Islands=44",
                                         "Central African Republic=45",
                                         "Ceuta And Melilla=46",
                                         "Chad=47",
                                         "Chile=48",
                                         "China=49",
                                         "Christmas Island=50",
                                         "Cocos(Keeling)Islands=51",   
                                         "Colombia=52",
                                         "Comoros=53",
                                         "Congo,Democratic Republicof(wasZaire)=54",
                                         "Congo,Peoples Republicof=55",
                                         "CookIslands=56",
                                         "CostaRica=57",
                                         "CoteD'Ivoire=58",
                                         "Croatia(localname:Hrvatska)=59",
                                         "Cuba=60",
                                         "Cyprus=61",
                                         "CzechRepublic=62",   
                                         "Denmark=63",
                                         "Djibouti=64",
                                         "Dominica=65",
                                         "Dominican Republic=66",
                                         "EastTimor=67",
                                         "Ecuador=68",
                                         "Egypt=69",
                                         "ElSalvador=70",
                                         "Equatorial Guinea=71",
                                         "Eritrea=72",
                                         "Estonia=73",   
                                         "Ethiopia=74",
                                         "Falkland Islands(Malvinas)=75",
                                         "FaroeIslands=76",
                                         "Fiji=77",
                                         "Finland=78",
                                         "France=79",
                                         "France Metropolitan=80",
                                         "French Guiana=81",
                                         "French Polynesia=82",
                                         "French Southern Territories=83",
                                         "Gabon=84",
                                         "Gambia=85",   
                                         "Georgia=86",
                                         "Germany=87",
                                         "Ghana=88",
                                         "Gibraltar=89",
                                         "Greece=90",
                                         "Greenland=91",
                                         "Grenada=92",
                                         "Guadeloupe=93",
                                         "Guam=94",
                                         "Guatemala=95",
                                         "Guernsey=96",
                                         "Guinea=97",
                                         "Guinea-Bissau=98",   
                                         "Guyana=99",
                                         "Haiti=100",
                                         "Heardand McDonald Islands=101",
                                         "Heliogoland=102",
                                         "Honduras=103",
                                         "HongKong=104",
                                         "Hungary=105",
                                         "Iceland=106",
                                         "India=107",
                                         "Indonesia=108",
                                         "Iran(Islamic Republic of)=109",   
                                         "Iraq=110",
                                         "Ireland=111",
                                         "Israel=112",
                                         "Isle of Man=257",
                                         "Italy=113",
                                         "Jamaica=114",
                                         "Japan=115",
                                         "Jersey=116",
                                         "Jordan=117",
                                         "Kazakhstan=118",
                                         "Kenya=119",
                                         "Kiribati=120",   
                                         "Korea,Democratic Peoples Republicof=121",
                                         "Korea,Republic of=122",
                                         "Kosovo=258",
                                         "Kuwait=123",
                                         "Kyrgyzstan=124",
                                         "LakeLugano=125",
                                         "LaoPeoples Democratic Republic=126",
                                         "Latvia=127",
                                         "Lebanon=128",
                                         "Lesotho=129",
                                         "Liberia=130",   
                                         "Libyan Arab Jamahiriya=131",
                                         "Liechtenstein=132",
                                         "Lithuania=133",
                                         "Livigno=134",
                                         "Luxembourg=135",
                                         "Macau=136",
                                         "Macedonia,The Former Yugoslav Republicof=137",
                                         "Madagascar=138",
                                         "Malawi=139",
                                         "Malaysia=140",
                                         "Maldives=141",
                                         "Mali=142",  
                                         "Malta=143",
                                         "Marshall Islands=144",
                                         "Martinique=145",
                                         "Mauritania=146",
                                         "Mauritius=147",
                                         "Mayotte=148",
                                         "Mexico=149",
                                         "Micronesia,Federated Statesof=150",
                                         "Moldova,Republicof=151",
                                         "Monaco=152",
                                         "Mongolia=153",  
                                         "Montserrat=154",
                                         "Morocco=155",
                                         "Mozambique=156",
                                         "MtAthos=157",
                                         "Myanmar=158",
                                         "Namibia=159",
                                         "Nauru=160",
                                         "Nepal=161",
                                         "Netherlands=162",
                                         "Netherlands Antilles=163",   
                                         "New Caledonia=164",
                                         "New Zealand=165",
                                         "Nicaragua=166",
                                         "Niger=167",
                                         "Nigeria=168",
                                         "Niue=169",
                                         "Norfolk Island=170",
                                         "Northern Ireland=171",
                                         "Northern Mariana Islands=172",
                                         "Norway=173",   
                                         "Oman=174",
                                         "Pakistan=175",
                                         "Palau=176",
                                         "Palestinian Territory,Occupied=177",
                                         "Panama=178",
                                         "Papua New Guinea=179",
                                         "Paraguay=180",
                                         "Peru=181",
                                         "Philippines=182",
                                         "Pitcairn=183",
                                         "Poland=184",   
                                         "Portugal=185",
                                         "PuertoRico=186",
                                         "Qatar=187",
                                         "Reunion=188",
                                         "Romania=189",
                                         "Russian Federation=190",
                                         "Rwanda=191",
                                         "Saint Kittsand Nevis=192",
                                         "Saint Lucia=193",
                                         
                                         
                                         "Saint Vincent and the Grenadines=194",
                                         "Samoa=195",
                                         "SanMarino=196",
                                         "Sao Tomeand Principe=197",  
                                         "Sark=198",
                                         "Saudia Arabia=199",
                                         "Senegal=200",
                                         "Serbia=256",
                                         "Seychelles=201",
                                         "SierraLeone=202",
                                         "Singapore=203",
                                         "Slovakia(Slovak Republic)=204",
                                         "Slovenia=205",   
                                         "Solomon Islands=206",
                                         "Somalia=207",
                                         "South Africa=208",
                                         "South GeorgiaandtheSouthSandwichIslands=209",
                                         "Spain=210",
                                         "SriLanka=211",
                                         "St.Helena=212",
                                         "St.Pierreand Miquelon=213",
                                         "Sudan=214",
                                         "Suriname=215",
                                         "Svalbardand Jan Mayen Islands=216",   
                                         "Swaziland=217",
                                         "Sweden=218",
                                         "Switzerland=219",
                                         "Syrian Arab Republic=220",
                                         "Taiwan=221",
                                         "Tajikistan=222",
                                         "Tanzania,United Republicof=223",
                                         "Thailand=224",
                                         "The Canary Islands=225",
                                         "Togo=226",
                                         "Tokelau=227",  
                                         "Tonga=228",
                                         "Trinidadand Tobago=229",
                                         "Tunisia=230",
                                         "Turkey=231",
                                         "Turkmenistan=232",
                                         "Turksand Caicos Islands=233",
                                         "Tuvalu=234",
                                         "Uganda=235",
                                         "Ukraine=236",
                                         "United Arab Emirates=237",

                                         "United Kingdom=238",
                                         "United States=239",
                                         "United States Minor Outlying Islands=240",
                                         "Uruguay=241",
                                         "Uzbekistan=242",
                                         "Vanuatu=243",
                                         "Vatican City State(HolySee)=244",
                                         "Venezuela=245",
                                         "Vietnam=246",
                                         "Virgin Islands (British)=247",
                                         "Virgin Islands (U.S.)=248",   
                                         "Wallis and Futuna Islands=249",
                                         "Western Sahara=250",
                                         "Yemen=251",
                                         "Yugoslavia=252",
                                         "Zambia=253",
                                         "Zimbabwe=254",
                                         "None=255"
                                        };

            
            // The code is matched as text by containment, not parsed, so leading zeros or spaces
            // prevent a match: "042" and " 42" find no entry and give an empty string. Non-numeric
            // text matches the name part instead, so "Chad" returns "Chad".
            foreach(string str in strCountryList)
            {
                // A null CountryNo throws ArgumentNullException from IndexOf on the first entry.
                if( str.IndexOf(CountryNo) >=0 )
                {
                    // The name is everything before the equals sign, so multi-word names keep
                    // their inner spaces and the blank entry yields a single space.
                    retVal=str.Substring(0,str.IndexOf("=")) ;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reverse lookup over the New table, matched the same way as GetCountryNameFromNo. The two
        /// differ only for the United Kingdom codes: "238" returns "United Kingdom- Northern
        /// Ireland" here but "United Kingdom" there, and "259" to "261" return the England,
        /// Scotland and Wales entries here while GetCountryNameFromNo returns an empty string for
        /// them.
        /// </summary>
        public static string GetCountryNameFromNoNew(string CountryNo)
        {
            string retVal="";
           
           // Kept identical to the GetCountryNoNew table so that its codes map back to the same
           // names; for example GetCountryNoNew("United Kingdom") gives 259, which this method
           // turns into "United Kingdom- England".
           string[]strCountryList=
                                        {
                                            " =0",
                                         "Afghanistan=1",
                                         "Aland Islands=2",
                                         "Albania=3",
                                         "Alderney=4",
                                         "Algeria=5",
                                         "American Samoa=6",
                                         "Andorra=7",
                                         "Angola=8",
                                         "Anguilla=9",
                                         "Antarctica=10",
                                         "Antiguaand Barbuda=11",
                                         "Argentina=12",
                                         "Armenia=13",
                                         "Aruba=14",
                                         "Australia=15",
                                         "Austria=16",
                                         "Azerbiajan=17",
                                         "Bahamas=18",
                                         "Bahrain=19",
                                         "Bangladesh=20",
                                         "Barbados=21",
                                         "Belarus=22",
                                         "Belgium=23",
                                         "Belize=24",
                                         "Benin=25",
                                         "Bermuda=26",
                                         "Bhutan=27",
                                         "Bolivia=28",
                                         "Bosniaand Herzegowina=29",   
                                         "Botswana=30",
                                         "BouvetIsland=31",
                                         "Brazil=32",
                                         "British Indian Ocean Territory=33",
                                         "Brunei Darussalam=34",
                                         "Buesingen=35",
                                         "Bulgaria=36",
                                         "BurkinaFaso=37",
                                         "Burundi=38",
                                         "Cambodia=39",
                                         "Cameroon=40",   
                                         "CampioneD'Italia=41",
                                         "Canada=42",
                                         "CapeVerde=43",
                                         "Cayman Islands=44",
                                         "Central African Republic=45",
                                         "Ceuta And Melilla=46",
                                         "Chad=47",
                                         "Chile=48",
                                         "China=49",
                                         "Christmas Island=50",
                                         "Cocos(Keeling)Islands=51",   
                                         "Colombia=52",
                                         "Comoros=53",
                                         "Congo,Democratic Republicof(wasZaire)=54",
                                         "Congo,Peoples Republicof=55",
                                         "CookIslands=56",
                                         "CostaRica=57",
                                         "CoteD'Ivoire=58",
                                         "Croatia(localname:Hrvatska)=59",
                                         "Cuba=60",
                                         "Cyprus=61",
                                         "CzechRepublic=62",   
                                         "Denmark=63",
                                         "Djibouti=64",
                                         "Dominica=65",
                                         "Dominican Republic=66",
                                         "EastTimor=67",
                                         "Ecuador=68",
                                         "Egypt=69",
                                         "ElSalvador=70",
                                         "Equatorial Guinea=71",
                                         "Eritrea=72",
                                         "Estonia=73",   
                                         "Ethiopia=74",
                                         "Falkland Islands(Malvinas)=75",
                                         "FaroeIslands=76",
                                         "Fiji=77",
                                         "Finland=78",
                                         "France=79",
                                         "France Metropolitan=80",
                                         "French Guiana=81",
                                         "French Polynesia=82",
                                         "French Southern Territories=83",
                                         "Gabon=84",
                                         "Gambia=85",   
                                         "Georgia=86",
                                         "Germany=87",
                                         "Ghana=88",
                                         "Gibraltar=89",
                                         "Greece=90",
                                         "Greenland=91",
                                         "Grenada=92",
                                         "Guadeloupe=93",
                                         "Guam=94",
                                         "Guatemala=95",
                                         "Guernsey=96",
                                         "Guinea=97",
                                         "Guinea-Bissau=98",   
                                         "Guyana=99",
                                         "Haiti=100",
                                         "Heardand McDonald Islands=101",
                                         "Heliogoland=102",
                                         "Honduras=103",
                                         "HongKong=104",
                                         "Hungary=105",
                                         "Iceland=106",
                                         "India=107",
                                         "Indonesia=108",
                                         "Iran(Islamic Republic of)=109",   
                                         "Iraq=110",
                                         "Ireland=111",
                                         "Israel=112",
                                         "Isle of Man=257",
                                         "Italy=113",
                                         "Jamaica=114",
                                         "Japan=115",
                                         "Jersey=116",
                                         "Jordan=117",
                                         "Kazakhstan=118",
                                         "Kenya=119",
                                         "Kiribati=120",   
                                         "Korea,Democratic Peoples Republicof=121",
                                         "Korea,Republic of=122",
                                         "Kosovo=258",
                                         "Kuwait=123",
                                         "Kyrgyzstan=124",
                                         "LakeLugano=125",
                                         "LaoPeoples Democratic Republic=126",
                                         "Latvia=127",
                                         "Lebanon=128",
                                         "Lesotho=129",
                                         "Liberia=130",   
                                         "Libyan Arab Jamahiriya=131",
                                         "Liechtenstein=132",
                                         "Lithuania=133",
                                         "Livigno=134",
                                         "Luxembourg=135",
                                         "Macau=136",
                                         "Macedonia,The Former Yugoslav Republicof=137",
                                         "Madagascar=138",
                                         "Malawi=139",
                                         "Malaysia=140",
                                         "Maldives=141",
                                         "Mali=142",  
                                         "Malta=143",
                                         "Marshall Islands=144",
                                         "Martinique=145",
                                         "Mauritania=146",
                                         "Mauritius=147",
                                         "Mayotte=148",
                                         "Mexico=149",
                                         "Micronesia,Federated Statesof=150",
                                         "Moldova,Republicof=151",
                                         "Monaco=152",
                                         "Mongolia=153",  
                                         "Montserrat=154",
                                         "Morocco=155",
                                         "Mozambique=156",
                                         "MtAthos=157",
                                         "Myanmar=158",
                                         "Namibia=159",
                                         "Nauru=160",
                                         "Nepal=161",
                                         "Netherlands=162",
                                         "Netherlands Antilles=163",   
                                         "New Caledonia=164",
                                         "New Zealand=165",
                                         "Nicaragua=166",
                                         "Niger=167",
                                         "Nigeria=168",
                                         "Niue=169",
                                         "Norfolk Island=170",
                                         "Northern Ireland=171",
                                         "Northern Mariana Islands=172",
                                         "Norway=173",   
                                         "Oman=174",
                                         "Pakistan=175",
                                         "Palau=176",
                                         "Palestinian Territory,Occupied=177",
                                         "Panama=178",
                                         "Papua New Guinea=179",
                                         "Paraguay=180",
                                         "Peru=181",
                                         "Philippines=182",
                                         "Pitcairn=183",
                                         "Poland=184",   
                                         "Portugal=185",
                                         "PuertoRico=186",
                                         "Qatar=187",
                                         "Reunion=188",
                                         "Romania=189",
                                         "Russian Federation=190",
                                         "Rwanda=191",
                                         "Saint Kittsand Nevis=192",
                                         "Saint Lucia=193",
                                         
                                         
                                         "Saint Vincent and the Grenadines=194",
                                         "Samoa=195",
                                         "SanMarino=196",
                                         "Sao Tomeand Principe=197",  
                                         "Sark=198",
                                         "Saudia Arabia=199",
                                         "Senegal=200",
                                         "Serbia=256",
                                         "Seychelles=201",
                                         "SierraLeone=202",
                                         "Singapore=203",
                                         "Slovakia(Slovak Republic)=204",
                                         "Slovenia=205",   
                                         "Solomon Islands=206",
                                         "Somalia=207",
                                         "South Africa=208",
                                         "South GeorgiaandtheSouthSandwichIslands=209",
                                         "Spain=210",
                                         "SriLanka=211",
                                         "St.Helena=212",
                                         "St.Pierreand Miquelon=213",
                                         "Sudan=214",
                                         "Suriname=215",
                                         "Svalbardand Jan Mayen Islands=216",   
                                         "Swaziland=217",
                                         "Sweden=218",
                                         "Switzerland=219",
                                         "Syrian Arab Republic=220",
                                         "Taiwan=221",
                                         "Tajikistan=222",
                                         "Tanzania,United Republicof=223",
                                         "Thailand=224",
                                         "The Canary Islands=225",
                                         "Togo=226",
                                         "Tokelau=227",  
                                         "Tonga=228",
                                         "Trinidadand Tobago=229",
                                         "Tunisia=230",
                                         "Turkey=231",
                                         "Turkmenistan=232",
                                         "Turksand Caicos Islands=233",
                                         "Tuvalu=234",
                                         "Uganda=235",
                                         "Ukraine=236",
                                         "United Arab Emirates=237",

                                         "United Kingdom- England=259",
                                         "United Kingdom- Scotland=260",
                                         "United Kingdom- Wales=261",
                                         "United Kingdom- Northern Ireland=238",
                                         "United States=239",
                                         "United States Minor Outlying Islands=240",
                                         "Uruguay=241",
                                         "Uzbekistan=242",
                                         "Vanuatu=243",
                                         "Vatican City State(HolySee)=244",
                                         "Venezuela=245",
                                         "Vietnam=246",
                                         "Virgin Islands (British)=247",
                                         "Virgin Islands (U.S.)=248",   
                                         "Wallis and Futuna Islands=249",
                                         "Western Sahara=250",
                                         "Yemen=251",
                                         "Yugoslavia=252",
                                         "Zambia=253",
                                         "Zimbabwe=254",
                                         "None=255"
                                        };

            
            foreach(string str in strCountryList)
            {
                // The four United Kingdom entries sit between United Arab Emirates=237 and United
                // States=239, and no earlier entry contains 238, 259, 260 or 261, so each of those
                // codes reaches its own entry.
                if( str.IndexOf(CountryNo) >=0 )
                {
                    retVal=str.Substring(0,str.IndexOf("=")) ;
                    break;
                }
            }

            return retVal;
        }

        #endregion
        
}
