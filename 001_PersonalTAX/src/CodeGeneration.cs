/*
 * Builds an uppercase code by joining fixed-length slices of up to six name fields, ordered by
 * each field's configured position. Generate first reloads positions and slice lengths from
 * BriteRel through GetDefaultValue. It then strips each name to letters and digits with FilterText
 * and pads it with '0' up to its slice length. Next it sorts the six rows by position and joins
 * the slices of rows whose position is above zero. Callers set the name properties before calling
 * Generate; SurName's position and length come only from its own properties.
 */
using System;
using System.Data.SqlClient;

namespace Personal_TAX
{
	public class CodeGeneration
	{
		#region "Local Variables"

		/// <summary>
		/// Field values that feed the code; the constructor sets each to an empty string, so the
		/// ToString and Trim calls in Generate get a string to work on.
		/// </summary>
		private string strDefaultType;
		private string strClient;
		private string strSurName;
		private string strOffice;
		private string strPartner;
		private string strDepartment;
		private string strManager;

		/// <summary>
		/// Ordering keys for the slices: lower positions come first in the code, and a position of
		/// 0 or less leaves that field out entirely.
		/// </summary>
		private int intClientPos;
		private int intSurNamePos;
		private int intOfficePos;
		private int intPartnerPos;
		private int intDepartmentPos;
		private int intManagerPos;

		/// <summary>
		/// Number of characters each field contributes; a filtered value shorter than this is
		/// padded with '0' to reach it.
		/// </summary>
		private int intClientChar;
		private int intSurNameChar;
		private int intOfficeChar;
		private int intPartnerChar;
		private int intDepartmentChar;
		private int intManagerChar;
		private int intUniquePosition;
		#endregion
		
		#region "Constructor"

		/// <summary>
		/// With every position at zero, a fresh instance contributes nothing, though Generate
		/// reloads all but SurName's position from BriteRel.
		/// </summary>
		public CodeGeneration()
			{
			DefaultType = "";
			ClientName = "";
			SurName = "";
			OfficeName = "";
			PartnerName = "";
			DepartmentName = "";
			ManagerName = "";

			ClientPos = 0;
			SurNamePos = 0;
			OfficePos = 0;
			PartnerPos = 0;
			DepartmentPos = 0;
			ManagerPos = 0;

			ClientChar = 0;
			SurNameChar = 0;
			OfficeChar = 0;
			PartnerChar = 0;
			DepartmentChar = 0;
			ManagerChar = 0;
			UniquePosition = 0;

			}

		#endregion

		#region "Public Properties"

		public string DefaultType
		{
			get
			{
				return strDefaultType;
			}

			set
			{
				strDefaultType = value;
			}
		}

		public string ClientName
		{
			get
			{
				return strClient;
			}

			set
			{
				strClient = value;
			}
		}
		
		public string SurName
		{
			get
			{
				return strSurName;
			}

			set
			{
				strSurName = value;
			}
		}

		public string OfficeName
		{
			get
			{
				return strOffice;
			}

			set
			{
				strOffice = value;
			}
		}

		public string PartnerName
		{
			get
			{
				return strPartner;
			}

			set
			{
				strPartner = value;
			}
		}

		public string DepartmentName
		{
			get
			{
				return strDepartment;
			}

			set
			{
				strDepartment = value;
			}
		}

		public string ManagerName
		{
			get
			{
				return strManager;
			}

			set
			{
				strManager = value;
			}
		}

		public int ClientPos
		{
			get
			{
				return intClientPos;
			}

			set
			{
				intClientPos = value;
			}
		}

		public int SurNamePos
		{
			get
			{
				return intSurNamePos;
			}

			set
			{
				intSurNamePos = value;
			}
		}

		public int OfficePos
		{
			get
			{
				return intOfficePos;
			}

			set
			{
				intOfficePos = value;
			}
		}
		
		public int PartnerPos
		{
			get
			{
				return intPartnerPos;
			}

			set
			{
				intPartnerPos = value;
			}
		}
		
		public int DepartmentPos
		{
			get
			{
				return intDepartmentPos;
			}

			set
			{
				intDepartmentPos = value;
			}
		}
		
		public int ManagerPos
		{
			get
			{
				return intManagerPos;
			}

			set
			{
				intManagerPos = value;
			}
		}

		public int ClientChar
		{
			get
			{
				return intClientChar;
			}

			set
			{
				intClientChar = value;
			}
		}

		public int SurNameChar
		{
			get
			{
				return intSurNameChar;
			}

			set
			{
				intSurNameChar = value;
			}
		}

		public int OfficeChar
		{
			get
			{
				return intOfficeChar;
			}

			set
			{
				intOfficeChar = value;
			}
		}
		
		public int PartnerChar
		{
			get
			{
				return intPartnerChar;
			}

			set
			{
				intPartnerChar = value;
			}
		}
		
		public int DepartmentChar
		{
			get
			{
				return intDepartmentChar;
			}

			set
			{
				intDepartmentChar = value;
			}
		}
		
		public int ManagerChar
		{
			get
			{
				return intManagerChar;
			}

			set
			{
				intManagerChar = value;
			}
		}

        public int UniquePosition
        {
            get
            {
                return intUniquePosition;
            }

            set
            {
                intUniquePosition = value;
            }
        }
		#endregion
		
		#region "Private Methods"
		/// <summary>
		/// Reloads positions and lengths from BriteRel on every Generate call, so values set
		/// through the properties are overwritten. SurName's position and length are not loaded
		/// here, and UniquePosition is filled from the system character count.
		/// </summary>
		private void GetDefaultValue()	
		{
			ClientPos = BriteRel.ClientPosition;
			OfficePos = BriteRel.ClientOfficePosition;
			PartnerPos = BriteRel.ClientPartnerPosition;
			DepartmentPos = BriteRel.ClientDepartmentPosition;
			ManagerPos = BriteRel.ClientManagerPosition;

			ClientChar = BriteRel.ClientNoChars;
			OfficeChar = BriteRel.ClientOfficeNoChars;
			PartnerChar = BriteRel.ClientPartnerNoChars;
			DepartmentChar = BriteRel.ClientDepartmentNoChars;
			ManagerChar = BriteRel.ClientManagerNoChars;
            UniquePosition = BriteRel.ClientSystemNoChars;

		}

		public string Generate()
		{
			// Each row holds position, slice length and padded text, all as strings, for the
			// fields in the fixed order client, surname, office, partner, department, manager.
			string[,] strTempArray = new string [6,3];
			string strTempStore1 = "";
			string strTempStore2 = "";
			string strRet = "";

			int n = 0;
			int m = 0;
	
			GetDefaultValue();

			strTempArray[0,0] = ClientPos.ToString().Trim();
			strTempArray[0,1] = ClientChar.ToString().Trim();
			// PadRight only lengthens a string: "Smith & Co" filters to "SmithCo" and stays seven
			// characters with a length of 3, while "NY" with a length of 4 becomes "NY00"; a
			// negative length makes PadRight throw.
			strTempArray[0,2] = FilterText(ClientName.ToString().Trim()).PadRight(ClientChar,'0');
			
			strTempArray[1,0] = SurNamePos.ToString().Trim();
			strTempArray[1,1] = SurNameChar.ToString().Trim();
			strTempArray[1,2] = FilterText(SurName.ToString().Trim()).PadRight(SurNameChar,'0');

			strTempArray[2,0] = OfficePos.ToString().Trim();
			strTempArray[2,1] = OfficeChar.ToString().Trim();
			strTempArray[2,2] = FilterText(OfficeName.ToString().Trim()).PadRight(OfficeChar,'0');

			strTempArray[3,0] = PartnerPos.ToString().Trim();
			strTempArray[3,1] = PartnerChar.ToString().Trim();
			strTempArray[3,2] = FilterText(PartnerName.ToString().Trim()).PadRight(PartnerChar,'0');
			
			strTempArray[4,0] = DepartmentPos.ToString().Trim();
			strTempArray[4,1] = DepartmentChar.ToString().Trim();
			strTempArray[4,2] = FilterText(DepartmentName.ToString().Trim()).PadRight(DepartmentChar,'0');
			
			strTempArray[5,0] = ManagerPos.ToString().Trim();
			strTempArray[5,1] = ManagerChar.ToString().Trim();
			strTempArray[5,2] = FilterText(ManagerName.ToString().Trim()).PadRight(ManagerChar,'0');

			// Exchange sort on position, ascending: each slot n is compared with every later slot
			// and swapped with any row of lower position, carrying length and text along; a swap
			// happens only while the text in slot n is non-empty.
			for(n = 0;n < 5;n++)
			{
				m = n + 1;
				for(;m < 6;m++)
				{
					if(int.Parse(strTempArray[n,0]) > int.Parse(strTempArray[m,0]) && strTempArray[n,2] != "")
					{
						strTempStore1 = strTempArray[n,0];
						strTempStore2 = strTempArray[n,1];
						strRet =  strTempArray[n,2];
						strTempArray[n,0] = strTempArray[m,0];
						strTempArray[n,1] = strTempArray[m,1];
						strTempArray[n,2] = strTempArray[m,2];
						strTempArray[m,0] = strTempStore1;
						strTempArray[m,1] = strTempStore2;
						strTempArray[m,2] = strRet;
					}
				}
			}

			strTempStore1 = "";
			strTempStore2 = "";
			strRet = "";
			for(n = 0;n < 6;n++)
            {
 				strTempStore1 = strTempArray[n,2];
                // Rows with position 0 or below are skipped, so with the constructor defaults
                // SurName never appears unless SurNamePos is set.
                if(int.Parse(strTempArray[n,0]) > 0)
                {
					// Clamps the slice length to the padded text so Substring cannot run past its
					// end; for example, a length of 3 on "SmithCo" stays 3 and yields "Smi".
					if(int.Parse(strTempArray[n,1]) > strTempStore1.Length)
					{
						strTempArray[n,1] = strTempStore1.Length.ToString();
					}

                    if(strTempStore1.Substring(0,int.Parse(strTempArray[n,1])).ToString() != "")
					{
                        strTempStore2 += strTempStore1.Substring(0,int.Parse(strTempArray[n,1]));
                    }
                        
                }
            }
            // Continuing the example, slices "Smi" at position 1 and "NY00" at position 2 join to
            // "SMINY00"; the loop below then drops any spaces character by character.
            strTempStore2 = strTempStore2.Trim().ToUpper();
            
            strRet = "";
            for (n = 0;n < strTempStore2.Length;n++)
            {
              if(strTempStore2[n].ToString() != " ")
              {
                    strRet += strTempStore2[n].ToString();
              }
            }
            return(strRet);
        }

        /// <summary>
        /// Keeps, in order, only the characters that char.IsLetterOrDigit accepts, so punctuation
        /// and spaces vanish; an empty input gives an empty result.
        /// </summary>
        private string FilterText(string strText)
        {
            String strFilteredVal = "";
			char charCurrChar ;

            for (int i = 0;i <= (strText.Length - 1);i++)
            {
                charCurrChar = Convert.ToChar(strText.Substring(i,1));
                if ((char.IsLetterOrDigit(charCurrChar)) && (!char.IsWhiteSpace(charCurrChar)))
                {
                    strFilteredVal += charCurrChar.ToString();
                }
            }
			return(strFilteredVal);
        }         
        #endregion
	}
}
