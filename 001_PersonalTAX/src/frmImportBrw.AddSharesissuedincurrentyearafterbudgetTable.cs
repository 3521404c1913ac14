using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
          /// <summary>
          /// Fills objclsPTaxSharesissuedincurrentyearafterbudget from one name/value pair. The
          /// name is matched without regard to case, so "CompanyNameSelf" and "companynameself"
          /// both reach companynameself. Each name appears in only one branch, so a call sets at
          /// most one property. An unknown name sets nothing and leaves the object as it was.
          /// </summary>
          void AddSharesissuedincurrentyearafterbudgetTable(string fname, string fvalue)
        {
            // Counts the raw value before trimming or matching. Whitespace-only values, "false"
            // flags and names with no branch below all add to attributeCount. A null fvalue passes
            // this test and then throws on Trim, so the value must be a non-null string.
            if (fvalue != "") attributeCount++;
            // A value made only of spaces returns here before any property is touched, so the
            // property keeps whatever an earlier call stored for that name.
            if (fvalue.Trim() == "") return;
            // The TRUE/FALSE swap runs before any name is matched and compares the untrimmed
            // value, so " true " is left as it is. A boolean sent to an amount or date field
            // becomes "Yes" or "No" and then throws FormatException in the conversion.
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
             if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                // Text values are trimmed, and a blank value is skipped above.
                objclsPTaxSharesissuedincurrentyearafterbudget.companynameself = fvalue.Trim();

            }
            // Self and spouse values arrive under separate names and land in paired properties, so
            // one record holds both people's entries.
            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.companynamespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.taxreferenceself = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.taxreferencespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "EII5DATESELF")
            {
                // Convert.ToDateTime parses with the current culture, so "03/04/2023" reads as
                // day/month or month/day depending on the machine's settings. A value that is not a
                // date throws FormatException.
                objclsPTaxSharesissuedincurrentyearafterbudget.eii5dateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "EII5DATESPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.eii5datespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.statequalydateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }

        /// <summary>
        /// Fills objclsPTaxSCIinvestments. Its names overlap those of the shares tables
        /// (COMPANYNAMESELF, AMTINVESTUNDER502ASELF and others), so the object a field reaches
        /// depends only on which of these methods is called, not on the name.
        /// </summary>
        void AddSCIinvestmentsTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            // Amount names are checked first here, but the order does not change the result
            // because the names are distinct and only one branch can match.
            if (fname.ToUpper() == "AMTSHARESSELF")
            {
                // "500" becomes 500.0. "abc" throws FormatException, and values stored by earlier
                // calls stay in place.
                objclsPTaxSCIinvestments.amtSharesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESSPOUSE")
            {
                objclsPTaxSCIinvestments.amtSharesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if(fname.ToUpper() == "COMPANYNAMESELF") 
            {
                objclsPTaxSCIinvestments.companynameself = fvalue.Trim();
                
            }
           if(fname.ToUpper() == "COMPANYNAMESPOUSE") 
            {
                objclsPTaxSCIinvestments.companynamespouse = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "TAXNUMBERSELF") 
            {
                objclsPTaxSCIinvestments.taxnumberself = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "TAXNUMBERSPOUSE") 
            {
                objclsPTaxSCIinvestments.taxnumberspouse = fvalue.Trim();
                
            }
          // The DATEOFQUALIFICATION names take the place of the EII5DATE and STATEQUALYDATE pairs
          // used by the shares tables. A STATEQUALYDATESELF name sent here matches nothing and is
          // only counted.
          if(fname.ToUpper() == "DATEOFQUALIFICATIONSELF") 
            {
                objclsPTaxSCIinvestments.dateofqualificationself = Convert.ToDateTime(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "DATEOFQUALIFICATIONSPOUSE") 
            {
                objclsPTaxSCIinvestments.dateofqualificationspouse = Convert.ToDateTime(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTINVESTUNDER502ASELF") 
            {
                objclsPTaxSCIinvestments.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE") 
            {
                objclsPTaxSCIinvestments.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF") 
            {
                objclsPTaxSCIinvestments.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE") 
            {
                objclsPTaxSCIinvestments.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTTOBECARRIEDFWDSELF") 
            {
                objclsPTaxSCIinvestments.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE") 
            {
                objclsPTaxSCIinvestments.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());
                
            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objclsPTaxSCIinvestments.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objclsPTaxSCIinvestments.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        /// <summary>
        /// Fills objclsPTaxForeignEmpTransBorder. Country values are not stored as given: the
        /// trimmed value goes to a GlobalFunction lookup and that result is stored. The other text
        /// fields are stored trimmed.
        /// </summary>
        void AddForeignEmploymentTransBorderReliefInfo(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            // BriteRel.TaxYear is read at the moment of the call to choose the lookup. 2023 or
            // later uses GetCountryNameFromNoNew, and 2022 or earlier uses GetCountryNameFromNo.
            // BriteRel.TaxYear therefore has to hold the return's year before these fields are
            // imported.
            if (fname.ToUpper() == "COUNTRYSELF")
            {
                if (BriteRel.TaxYear >= 2023)
                {
                    objclsPTaxForeignEmpTransBorder.countryself = GlobalFunction.GetCountryNameFromNoNew(fvalue.Trim());
                }
                else
                {
                    objclsPTaxForeignEmpTransBorder.countryself = GlobalFunction.GetCountryNameFromNo(fvalue.Trim());

                }
            }
            // This mirrors the self branch for the spouse, with the same split by year.
            if(fname.ToUpper() == "COUNTRYSPOUSE") 
            {
                if (BriteRel.TaxYear >= 2023)
                {
                    objclsPTaxForeignEmpTransBorder.countryspouse = GlobalFunction.GetCountryNameFromNoNew(fvalue.Trim());
                }
                else
                {
                    objclsPTaxForeignEmpTransBorder.countryspouse = GlobalFunction.GetCountryNameFromNo(fvalue.Trim());

                };
                
            }
          if(fname.ToUpper() == "EMPLOYERNAMEADDRESSSELF") 
            {
                objclsPTaxForeignEmpTransBorder.employernameaddressself = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "EMPLOYERNAMEADDRESSSPOUSE") 
            {
                objclsPTaxForeignEmpTransBorder.employernameaddressspouse = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "EMPLOYERTAXREFNOSELF") 
            {
                // Tax reference numbers are kept as text rather than numbers, which keeps any
                // letters or leading zeros.
                objclsPTaxForeignEmpTransBorder.employertaxrefnoself = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "EMPLOYERTAXREFNOSPOUSE") 
            {
                objclsPTaxForeignEmpTransBorder.employertaxrefnospouse = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "INDIVIDUALTAXREFNOSELF") 
            {
                objclsPTaxForeignEmpTransBorder.individualtaxrefnoself = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "INDIVIDUALTAXREFNOSPOUSE") 
            {
                objclsPTaxForeignEmpTransBorder.individualtaxrefnospouse = fvalue.Trim();
                
            }
          if(fname.ToUpper() == "AMOUNTFOREIGNTAXSELF") 
            {
                // Amounts use the current culture, as in the other mappers.
                objclsPTaxForeignEmpTransBorder.amountforeigntaxself = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "AMOUNTFOREIGNTAXSPOUSE") 
            {
                objclsPTaxForeignEmpTransBorder.amountforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
                
            }
          // Weeks worked are stored as a double, so a fractional value such as "12.5" is accepted
          // as 12.5.
          if(fname.ToUpper() == "NUMBERWEEKSWORKEDSELF") 
            {
                objclsPTaxForeignEmpTransBorder.numberweeksworkedself = Convert.ToDouble(fvalue.Trim());
                
            }
          if(fname.ToUpper() == "NUMBERWEEKSWORKEDSPOUSE") 
            {
                objclsPTaxForeignEmpTransBorder.numberweeksworkedspouse = Convert.ToDouble(fvalue.Trim());
                
            }
        }
        /// <summary>
        /// Fills objclsPTAXStaySpends. Unlike the other mappers, it has no self/spouse pairs, and
        /// each name sets a single property.
        /// </summary>
        void AddStaySpend(string fname, string fvalue)
        {
            // This is the same counting and blank-skip opening as in the other mappers. An empty
            // NETAMOUNT therefore leaves netAmount unchanged instead of setting it to zero.
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            if (fname.ToUpper() == "BUSINESSNAME")
            {
                objclsPTAXStaySpends.businessName = fvalue.Trim();

            }
            if (fname.ToUpper() == "DATEOFEXPENSE")
            {
                // The expense date parses with the current culture like the other dates. A value
                // with a time, such as "2023-05-01T10:00", keeps its time part.
                objclsPTAXStaySpends.dateOfExpense = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "NETAMOUNT")
            {
                objclsPTAXStaySpends.netAmount = Convert.ToDouble(fvalue.Trim());

            }
            // INDICATOR is the only field stored lower-cased. Because the TRUE/FALSE swap happens
            // first, "TRUE" is stored as "yes" and "FALSE" as "no", while "Y" becomes "y".
            if (fname.ToUpper() == "INDICATOR")
            {
                objclsPTAXStaySpends.indicator = fvalue.Trim().ToLower();
            }
        }
        /// <summary>
        /// Fills objSharesissuedincurrentyearsheldminsevenyears with the same names and conversions
        /// as AddSharesissuedincurrentyearafterbudgetTable. A field added to one of these lists is
        /// not picked up by the other unless it is added there too.
        /// </summary>
        void AddSharescurrentyearsheldminsevenyearTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
             if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.companynameself = fvalue.Trim();

            }
            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.companynamespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "EII5DATESELF")
            {
                // Dates parse with the current culture.
                objSharesissuedincurrentyearsheldminsevenyears.eii5dateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "EII5DATESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.statequalydateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }

        /// <summary>
        /// Fills objInterestPaidTaxDeduction. The NOTAXDEDUCTION and NODEDUCTION names fill a
        /// second set of country and amount properties, kept apart from the TAXDEDUCTION ones.
        /// </summary>
        void AddInterestPaidTaxDeductionTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            // Country text is stored trimmed as it arrives. No lookup is applied, unlike the
            // country fields in AddForeignEmploymentTransBorderReliefInfo.
            if (fname.ToUpper() == "TAXDEDUCTIONCOUNTRYSELF")
            {
                objInterestPaidTaxDeduction.taxdeductioncountryself = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXDEDUCTIONCOUNTRYSPOUSE")
            {
                objInterestPaidTaxDeduction.taxdeductioncountryspouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "INTERESTAMOUNTPAIDSELF")
            {
                // Amounts parse with the current culture.
                objInterestPaidTaxDeduction.interestamountpaidself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "INTERESTAMOUNTPAIDSPOUSE")
            {
                objInterestPaidTaxDeduction.interestamountpaidspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "INCOMETAXDEDUCTEDSELF")
            {
                objInterestPaidTaxDeduction.incometaxdeductedself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "INCOMETAXDEDUCTEDSPOUSE")
            {
                objInterestPaidTaxDeduction.incometaxdeductedspouse = Convert.ToDouble(fvalue.Trim());

            }
            // The comparison is an exact string match. NOTAXDEDUCTIONCOUNTRYSELF therefore never
            // triggers the TAXDEDUCTIONCOUNTRYSELF branch, even though one name contains the
            // other.
            if (fname.ToUpper() == "NOTAXDEDUCTIONCOUNTRYSELF")
            {
                objInterestPaidTaxDeduction.notaxdeductioncountryself = fvalue.Trim();

            }
            if (fname.ToUpper() == "NOTAXDEDUCTIONCOUNTRYSPOUSE")
            {
                objInterestPaidTaxDeduction.notaxdeductioncountryspouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "NODEDUCTIONINTERESTPAIDSELF")
            {
                objInterestPaidTaxDeduction.nodeductioninterestpaidself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "NODEDUCTIONINTERESTPAIDSPOUSE")
            {
                objInterestPaidTaxDeduction.nodeductioninterestpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        /// <summary>
        /// Fills objSharesissuedthreemonthsbefore. Its list has no AMTINVESTEDPREV names, so those
        /// values are counted in attributeCount but not stored.
        /// </summary>
        void AddSharesissuedthreemonthsbeforeTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
            {
                objSharesissuedthreemonthsbefore.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
            {
                objSharesissuedthreemonthsbefore.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSharesissuedthreemonthsbefore.companynameself = fvalue.Trim();

            }
            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSharesissuedthreemonthsbefore.companynamespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESELF")
            {
                objSharesissuedthreemonthsbefore.taxreferenceself = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
            {
                objSharesissuedthreemonthsbefore.taxreferencespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "EII5DATESELF")
            {
                objSharesissuedthreemonthsbefore.eii5dateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "EII5DATESPOUSE")
            {
                objSharesissuedthreemonthsbefore.eii5datespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESELF")
            {
                objSharesissuedthreemonthsbefore.statequalydateself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
            {
                objSharesissuedthreemonthsbefore.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSharesissuedthreemonthsbefore.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSharesissuedthreemonthsbefore.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSharesissuedthreemonthsbefore.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSharesissuedthreemonthsbefore.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSharesissuedthreemonthsbefore.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSharesissuedthreemonthsbefore.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());

            }
        }
        /// <summary>
        /// Fills objSCIinvestmentssevenyears with the same name list as AddSCIinvestmentsTable.
        /// Each object receives only the calls made to its own method.
        /// </summary>
        void AddSCIinvestmentssevenyearsTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            if (fname.ToUpper() == "AMTSHARESSELF")
            {
                objSCIinvestmentssevenyears.amtSharesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESSPOUSE")
            {
                objSCIinvestmentssevenyears.amtSharesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSCIinvestmentssevenyears.companynameself = fvalue.Trim();

            }
            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSCIinvestmentssevenyears.companynamespouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXNUMBERSELF")
            {
                objSCIinvestmentssevenyears.taxnumberself = fvalue.Trim();

            }
            if (fname.ToUpper() == "TAXNUMBERSPOUSE")
            {
                objSCIinvestmentssevenyears.taxnumberspouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "DATEOFQUALIFICATIONSELF")
            {
                objSCIinvestmentssevenyears.dateofqualificationself = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "DATEOFQUALIFICATIONSPOUSE")
            {
                objSCIinvestmentssevenyears.dateofqualificationspouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSCIinvestmentssevenyears.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSCIinvestmentssevenyears.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSCIinvestmentssevenyears.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSCIinvestmentssevenyears.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSCIinvestmentssevenyears.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSCIinvestmentssevenyears.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objSCIinvestmentssevenyears.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objSCIinvestmentssevenyears.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        /// <summary>
        /// Fills objRenttaxAddrlist. Registration numbers, addresses, Eircodes and tenant and
        /// landlord details are stored as trimmed text, while the dates and gross rent are
        /// converted.
        /// </summary>
        void AddRenttaxAddrlistTable(string fname, string fvalue)
        {
            if (fvalue != "") attributeCount++;
            if (fvalue.Trim() == "") return;
            if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE") fvalue = "No";
            if (fname.ToUpper() == "RTBREGISTRATIONNUMSELF")
            {
                objRenttaxAddrlist.rtbRegistrationNumSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "RTBREGISTRATIONNUMSPOUSE")
            {
                objRenttaxAddrlist.rtbRegistrationNumSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "RENTEDPROPERTYADDRESSSELF")
            {
                objRenttaxAddrlist.rentedPropertyAddressSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "RENTEDPROPERTYADDRESSSPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyAddressSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "RENTEDPROPERTYEIRCODESELF")
            {
                objRenttaxAddrlist.rentedPropertyEircodeSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "RENTEDPROPERTYEIRCODESPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyEircodeSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "NAMEOFTENANTSELF")
            {
                objRenttaxAddrlist.nameOfTenantSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "NAMEOFTENANTSPOUSE")
            {
                objRenttaxAddrlist.nameOfTenantSpouse = fvalue.Trim();

            }
            // Tenant PPS numbers are kept as text, so letters and any leading zeros survive.
            if (fname.ToUpper() == "PPSNUMOFTENANTSELF")
            {
                objRenttaxAddrlist.ppsNumOfTenantSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "PPSNUMOFTENANTSPOUSE")
            {
                objRenttaxAddrlist.ppsNumOfTenantSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "TENANCYSTARTDATESELF")
            {
                // Start dates parse with the current culture.
                objRenttaxAddrlist.tenancyStartDateSelf = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "TENANCYSTARTDATESPOUSE")
            {
                objRenttaxAddrlist.tenancyStartDateSpouse = Convert.ToDateTime(fvalue.Trim());

            }
            // End dates named for 2022, 2023 and 2024 all write the single tenancyEndDate2022Self
            // property. If one record sends TENANCYENDDATE2022SELF = 31/12/2022 and then
            // TENANCYENDDATE2023SELF = 30/06/2023, the property ends as 30/06/2023, so the last
            // end-date name seen wins.
            if (fname.ToUpper() == "TENANCYENDDATE2022SELF" || fname.ToUpper() == "TENANCYENDDATE2023SELF" || fname.ToUpper() == "TENANCYENDDATE2024SELF")
            {
                objRenttaxAddrlist.tenancyEndDate2022Self = Convert.ToDateTime(fvalue.Trim());

            }
            // The same three-year mapping applies to the spouse, writing tenancyEndDate2022Spouse.
            if (fname.ToUpper() == "TENANCYENDDATE2022SPOUSE" || fname.ToUpper() == "TENANCYENDDATE2023SPOUSE" || fname.ToUpper() == "TENANCYENDDATE2024SPOUSE")
            {
                objRenttaxAddrlist.tenancyEndDate2022Spouse = Convert.ToDateTime(fvalue.Trim());

            }
            if (fname.ToUpper() == "GROSSRENTPAIDSELF")
            {
                objRenttaxAddrlist.grossRentPaidSelf = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "GROSSRENTPAIDSPOUSE")
            {
                objRenttaxAddrlist.grossRentPaidSpouse = Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "RENTEDPROPERTYLLADDRESSSELF")
            {
                objRenttaxAddrlist.rentedPropertyLLAddressSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "RENTEDPROPERTYLLADDRESSSPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyLLAddressSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "LANDLORDEIRCODESELF")
            {
                objRenttaxAddrlist.landlordEircodeSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "LANDLORDEIRCODESPOUSE")
            {
                objRenttaxAddrlist.landlordEircodeSpouse = fvalue.Trim();

            }
            // The non-resident value is stored as text, so a boolean flag arrives as "Yes" or "No"
            // from the TRUE/FALSE swap at the top of the method.
            if (fname.ToUpper() == "LANDLORDNONRESIDIENTSELF")
            {
                objRenttaxAddrlist.landlordNonResidientSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "LANDLORDNONRESIDIENTSPOUSE")
            {
                objRenttaxAddrlist.landlordNonResidientSpouse = fvalue.Trim();

            }
            if (fname.ToUpper() == "AGENTNAMEADDRESSOFLANDLORDSELF")
            {
                objRenttaxAddrlist.agentNameAddressOfLandlordSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "AGENTNAMEADDRESSOFLANDLORDSPOUSE")
            {
                objRenttaxAddrlist.agentNameAddressOfLandlordSpouse = fvalue.Trim();

            }if (fname.ToUpper() == "LANDLORDPPSSELF")
            {
                // Landlord PPS numbers are stored as trimmed text, like the tenant ones. This
                // check is separate from the agent branch before it, not an else branch, so it
                // matches like every other name.
                objRenttaxAddrlist.landlordPPSSelf = fvalue.Trim();

            }
            if (fname.ToUpper() == "LANDLORDPPSSPOUSE")
            {
                objRenttaxAddrlist.landlordPPSSpouse = fvalue.Trim();
            }
        }


    }
}
