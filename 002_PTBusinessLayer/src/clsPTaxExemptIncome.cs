/*
 * Holds one client's exempt-income figures for one tax year, split into self and spouse amounts,
 * and renders them as XML fragment text for a return. Callers normally reset the fields with
 * InitDatabaseField, fill them through the properties, and then call one of the ExemptIncomeReturn
 * builders. Builders with 1 in their name emit spouse attributes next to the self ones, and the
 * others emit self values only. Each builder appends three self-closing elements, Artists,
 * ChildCare and OtherExempt, in that order, and writes a numeric attribute only when its value is
 * above zero. Several builders also gate attributes on the TaxYear argument, and those that read
 * the detail strings store their processed text back into the fields.
 */
using System;

namespace PT_BusinessLayer {
    /// <summary>
    /// The setters store values as given, so a negative amount is kept in the object and is then
    /// left out of the XML by the builders' above-zero tests, exactly as zero is.
    /// </summary>
    public class clsPTaxExemptIncome {
        /// <summary>
        /// Client and tax-year identifiers. None of the XML builders read them, and
        /// InitDatabaseField zeroes them, so set them after resetting rather than before.
        /// </summary>
        private Int32 intClientID,
            intPTaxYearID;

        /// <summary>
        /// Amounts kept in self/spouse pairs. stallionlosses and woodlandslosses hold the self side
        /// even though their names lack the self suffix.
        /// </summary>
        private Double dblartincomeself, 
            dblartincomespouse, 
            dblincomereceivedself, 
            dblincomereceivedspouse, 
            dblincomeelseself, 
            dblincomeelsespouse, 
            dblstallionfeeself,
            dblstallionfeespouse,
            dblstallionlosses,
            dblstallionlossesspouse,
            dblwoodlandself,
            dblwoodlandspouse,
            dblwoodlandslosses,
            dblwoodlandslossesspouse,
            dblrentaroomincomeself,
            dblrentaroomincomespouse,
            dblotherexemptincomeself,
            dblotherexemptincomespouse;

        /// <summary>
        /// Free-text fields. The two rentaroom strings act as yes/no flags and the two detail
        /// strings are copied into attribute text. They start as null, and the builders call Trim
        /// on them, so they need a value from InitDatabaseField or a setter before any builder that
        /// reads them runs.
        /// </summary>
        private String strrentaroomself,
            strrentaroomspouse,
            strotherexemptincomedetailself,
            strotherexemptincomedetailspouse;

        /// <summary>
        /// These amounts are written only by ExemptIncomeReturnNew1 and ExemptIncomeReturnNew, and
        /// woodlandsdistributionsspouse only by ExemptIncomeReturnNew1.
        /// </summary>
        private Double dblartotherincomeself,
            dblartotherincomespouse,
            dblwoodlandsdistributions,
            dblwoodlandsdistributionsspouse;

        /// <summary>
        /// Greyhound amounts go into the OtherExempt element in the 2007, 2008 and unsuffixed
        /// builders, but the two New builders never write them.
        /// </summary>
        private Double dblgreyhoundfeeself,
            dblgreyhoundlosses,
            dblgreyhoundfeespouse,
            dblgreyhoundlossesspouse;

        /// <summary>
        /// These amounts are written only by the New builders and only when TaxYear is 2012 or
        /// later. The spouse value is written only by ExemptIncomeReturnNew1.
        /// </summary>
        private Double dblexemptincome,
           dblexemptincomespouse;        
        
        public Int32 ClientID {
            get
            {
                return intClientID;
            }
            set
            {
                intClientID = value;
            }
        }

        public Int32 PTaxYearID {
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
        /// Every amount property is a plain pass-through to its field. Any rule about which values
        /// appear in the output lives in the builders, not here.
        /// </summary>
        public Double artincomeself {
            get
            {
                return dblartincomeself;
            }
            set
            {
                dblartincomeself = value;
            }
        }
        public Double artincomespouse {
            get
            {
                return dblartincomespouse;
            }
            set
            {
                dblartincomespouse = value;
            }
        }
        public Double incomereceivedself {
            get
            {
                return dblincomereceivedself;
            }
            set
            {
                dblincomereceivedself= value;
            }
        }
        public Double incomereceivedspouse {
            get
            {
                return dblincomereceivedspouse;
            }
            set
            {
                dblincomereceivedspouse = value;
            }
        }
        public Double incomeelseself {
            get
            {
                return dblincomeelseself;
            }
            set
            {
                dblincomeelseself = value;
            }
        }
        public Double incomeelsespouse {
            get
            {
                return dblincomeelsespouse;
            }
            set
            {
                dblincomeelsespouse = value;
            }
        }    
       
        public Double woodlandself {
            get
            {
                return dblwoodlandself;
            }
            set
            {
                dblwoodlandself = value;
            }
        }
        public Double woodlandspouse {
            get
            {
                return dblwoodlandspouse;
            }
            set
            {
                dblwoodlandspouse = value;
            }
        }       
        public Double woodlandslosses {
            get
            {
                return dblwoodlandslosses;
            }
            set
            {
                dblwoodlandslosses = value;
            }
        }
        public Double woodlandslossesspouse {
            get
            {
                return dblwoodlandslossesspouse;
            }
            set
            {
                dblwoodlandslossesspouse = value;
            }
        }
       
        public Double rentaroomincomeself {
            get
            {
                return dblrentaroomincomeself;
            }
            set
            {
                dblrentaroomincomeself = value;
            }
        }
        public Double rentaroomincomespouse {
            get
            {
                return dblrentaroomincomespouse;
            }
            set
            {
                dblrentaroomincomespouse = value;
            }
        }       
        public Double otherexemptincomeself {
            get
            {
                return dblotherexemptincomeself;
            }
            set
            {
                dblotherexemptincomeself = value;
            }
        }
        public Double otherexemptincomespouse {
            get
            {
                return dblotherexemptincomespouse;
            }
            set
            {
                dblotherexemptincomespouse = value;
            }
        }
    
        public Double artotherincomeself {
            get
            {
                return dblartotherincomeself;
            }
            set
            {
                dblartotherincomeself = value;
            }
        }
        public Double artotherincomespouse {
            get
            {
                return dblartotherincomespouse;
            }
            set
            {
                dblartotherincomespouse = value;
            }
        }
      
        public Double woodlandsdistributions {
            get
            {
                return dblwoodlandsdistributions;
            }
            set
            {
                dblwoodlandsdistributions = value;
            }
        }
        public Double woodlandsdistributionsspouse {
            get
            {
                return dblwoodlandsdistributionsspouse;
            }
            set
            {
                dblwoodlandsdistributionsspouse = value;
            }
        }
       
        /// <summary>
        /// Holds a yes/no answer as text. A trimmed, case-insensitive match on YES becomes true in
        /// the XML, and anything else, including an empty string, becomes false.
        /// </summary>
        public String rentaroomself {
            get
            {
                return strrentaroomself;
            }
            set
            {
                strrentaroomself = value;
            }
        }
        public String rentaroomspouse {
            get
            {
                return strrentaroomspouse;
            }
            set
            {
                strrentaroomspouse = value;
            }
        }   
        /// <summary>
        /// The 2008 and later builders overwrite this field with the trimmed ChangeText result, so
        /// reading the property after a build returns the processed text, not what was set.
        /// </summary>
        public String otherexemptincomedetailself {
            get
            {
                return strotherexemptincomedetailself;
            }
            set
            {
                strotherexemptincomedetailself = value;
            }
        }
        public String otherexemptincomedetailspouse {
            get
            {
                return strotherexemptincomedetailspouse;
            }
            set
            {
                strotherexemptincomedetailspouse = value;
            }
        }

        public Double stallionfeeself {
            get
            {
                return dblstallionfeeself;
            }
            set
            {
                dblstallionfeeself = value;
            }
        }
        public Double stallionfeespouse {
            get
            {
                return dblstallionfeespouse;
            }
            set
            {
                dblstallionfeespouse = value;
            }
        }
        public Double stallionlosses {
            get
            {
                return dblstallionlosses;
            }
            set
            {
                dblstallionlosses = value;
            }
        }
        public Double stallionlossesspouse {
            get
            {
                return dblstallionlossesspouse;
            }
            set
            {
                dblstallionlossesspouse = value;
            }
        }

        public Double greyhoundfeeself {
            get
            {
                return dblgreyhoundfeeself;
            }
            set
            {
                dblgreyhoundfeeself = value;
            }
        }
        public Double greyhoundfeespouse {
            get
            {
                return dblgreyhoundfeespouse;
            }
            set
            {
                dblgreyhoundfeespouse = value;
            }
        }
        public Double greyhoundlosses {
            get
            {
                return dblgreyhoundlosses;
            }
            set
            {
                dblgreyhoundlosses = value;
            }
        }
        public Double greyhoundlossesspouse {
            get
            {
                return dblgreyhoundlossesspouse;
            }
            set
            {
                dblgreyhoundlossesspouse = value;
            }
        }

        public Double exemptincome
        {
            get
            {
                return dblexemptincome;
            }
            set
            {
                dblexemptincome = value;
            }
        }
        public Double exemptincomespouse
        {
            get
            {
                return dblexemptincomespouse;
            }
            set
            {
                dblexemptincomespouse = value;
            }
        }

        /// <summary>
        /// Puts the object into a known state: every number, including ClientID and PTaxYearID,
        /// becomes zero and the four strings become empty. Calling it before filling a record also
        /// turns the null strings into empty ones, so the builders' Trim and ToUpper calls have a
        /// string to work on.
        /// </summary>
        public void InitDatabaseField() {
            intClientID =0;
            intPTaxYearID =0;
	        dblartincomeself = 0;
            dblartincomespouse = 0;
            dblincomereceivedself = 0;
            dblincomereceivedspouse = 0;
            dblincomeelseself = 0;
            dblincomeelsespouse = 0;
            dblstallionfeeself = 0;
            dblstallionfeespouse = 0;
            dblstallionlosses = 0;
            dblstallionlossesspouse = 0;
            dblwoodlandself = 0;
            dblwoodlandspouse = 0;
            dblwoodlandslosses = 0;
            dblwoodlandslossesspouse = 0;
            dblrentaroomincomeself = 0;
            dblrentaroomincomespouse = 0;
            dblotherexemptincomeself = 0;
            dblotherexemptincomespouse = 0;
            // Empty rather than null. An empty rentaroom string later yields false, and an empty
            // detail string yields no attribute.
            strrentaroomself = "";
            strrentaroomspouse = "";
            strotherexemptincomedetailself = "";
            strotherexemptincomedetailspouse = "";
            dblartotherincomeself = 0;
            dblartotherincomespouse = 0;
            dblwoodlandsdistributions = 0;
            dblwoodlandsdistributionsspouse = 0;

            dblstallionfeeself = 0;
            dblstallionfeespouse = 0;
            dblstallionlosses = 0;
            dblstallionlossesspouse = 0;
            dblgreyhoundfeeself = 0;
            dblgreyhoundfeespouse = 0;
            dblgreyhoundlosses = 0;
            dblgreyhoundlossesspouse = 0;

            dblgreyhoundfeespouse = 0;
            dblgreyhoundlossesspouse = 0;
            dblexemptincome = 0;
            dblexemptincomespouse = 0;

        }

        /// <summary>
        /// Builds the self-and-spouse fragment without the other-exempt detail fields. Example:
        /// artincomeself 1200 and artincomespouse 0 give ' &lt;Artists artincomeself="1200"/&gt;'.
        /// With both at zero the element is still written, as ' &lt;Artists /&gt;'.
        /// </summary>
        public String ExemptIncomeReturn1_2007(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            // The opening tag is written in both branches; only the attribute depends on the
            // amount.
            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"";
            else
                strTaxFormXML += " <Artists ";
            // This if/else pair ends the Artists element in both branches, so any new Artists
            // attribute has to be appended before it.
            if (dblartincomespouse > 0)
                strTaxFormXML += " artincomespouse=\"" + dblartincomespouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            // ChildCare follows the same open-then-close pattern as Artists, with
            // incomereceivedspouse as its closing test.
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"";
            else
                strTaxFormXML += " <ChildCare ";
            if (dblincomereceivedspouse > 0)
                strTaxFormXML += " incomereceivedspouse=\"" + dblincomereceivedspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";
            
            // OtherExempt stays open across the following tests, each adding at most one
            // attribute, until the woodlandslossesspouse test closes it.
            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            // Attributes appear in a fixed sequence: greyhound, income-else, stallion, woodland.
            // XML ignores attribute order, but the literal output text depends on it.
            if (dblgreyhoundfeespouse > 0)
                strTaxFormXML += " greyhoundfeespouse=\"" + dblgreyhoundfeespouse.ToString() + "\"";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";
            if (dblgreyhoundlossesspouse > 0)
                strTaxFormXML += " greyhoundlossesspouse=\"" + dblgreyhoundlossesspouse.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
            if (dblincomeelsespouse > 0)
                strTaxFormXML += " incomeelsespouse=\"" + dblincomeelsespouse.ToString() + "\"";
            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionfeespouse > 0)
                strTaxFormXML += " stallionfeespouse=\"" + dblstallionfeespouse.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblstallionlossesspouse > 0)
                strTaxFormXML += " stallionlossesspouse=\"" + dblstallionlossesspouse.ToString() + "\"";
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            if (dblwoodlandspouse > 0)
                strTaxFormXML += " woodlandspouse=\"" + dblwoodlandspouse.ToString() + "\"";
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"";
            // Both branches append '/>', so the element is closed exactly once whether or not this
            // last amount is positive. An attribute appended after this point would land outside
            // the element.
            if (dblwoodlandslossesspouse > 0)
                strTaxFormXML += " woodlandslossesspouse=\"" + dblwoodlandslossesspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            // The result is a run of sibling elements with no enclosing root and a leading space,
            // so the caller must place it inside its own element.
            return strTaxFormXML;
        }

        /// <summary>
        /// Self-only version. Artists and ChildCare each open and close in one statement, so with
        /// artincomeself 0 the text begins ' &lt;Artists/&gt; '.
        /// </summary>
        public String ExemptIncomeReturn_2007(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"/>";
            else
                strTaxFormXML += " <Artists/> ";
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"/>";
            else
                strTaxFormXML += " <ChildCare/>";
            
            // Only the self greyhound, income-else, stallion and woodland amounts are tested here.
            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
          
            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            // The woodlandslosses test closes OtherExempt in both branches.
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            return strTaxFormXML;
        }

        /// <summary>
        /// Matches ExemptIncomeReturn1_2007 and then appends the other-exempt amounts and detail
        /// texts to OtherExempt after the woodland attributes.
        /// </summary>
        public String ExemptIncomeReturn1_2008(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"";
            else
                strTaxFormXML += " <Artists ";
            if (dblartincomespouse > 0)
                strTaxFormXML += " artincomespouse=\"" + dblartincomespouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"";
            else
                strTaxFormXML += " <ChildCare ";
            if (dblincomereceivedspouse > 0)
                strTaxFormXML += " incomereceivedspouse=\"" + dblincomereceivedspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            if (dblgreyhoundfeespouse > 0)
                strTaxFormXML += " greyhoundfeespouse=\"" + dblgreyhoundfeespouse.ToString() + "\"";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";
            if (dblgreyhoundlossesspouse > 0)
                strTaxFormXML += " greyhoundlossesspouse=\"" + dblgreyhoundlossesspouse.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
            if (dblincomeelsespouse > 0)
                strTaxFormXML += " incomeelsespouse=\"" + dblincomeelsespouse.ToString() + "\"";
            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionfeespouse > 0)
                strTaxFormXML += " stallionfeespouse=\"" + dblstallionfeespouse.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblstallionlossesspouse > 0)
                strTaxFormXML += " stallionlossesspouse=\"" + dblstallionlossesspouse.ToString() + "\"";

            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            if (dblwoodlandspouse > 0)
                strTaxFormXML += " woodlandspouse=\"" + dblwoodlandspouse.ToString() + "\"";
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"";
            // Unlike the 2007 builder, this woodland test does not close the element, because the
            // other-exempt attributes still follow.
            if (dblwoodlandslossesspouse > 0)
                strTaxFormXML += " woodlandslossesspouse=\"" + dblwoodlandslossesspouse.ToString() + "\"";

            // Trims the text, passes it through GlobalFunction.ChangeText and stores the result
            // back in the field before testing it. The attribute therefore carries the processed
            // text, and a second build processes the stored result again.
            strotherexemptincomedetailspouse = GlobalFunction.ChangeText(strotherexemptincomedetailspouse.Trim());
            // Text that is empty after processing adds nothing.
            if (strotherexemptincomedetailspouse.Trim().Length > 0)
                strTaxFormXML += " otherExemptIncomeDetailSpouse=\"" + strotherexemptincomedetailspouse + "\"";
            // Other-exempt amounts follow the same rule as the rest: zero or negative values are
            // left out.
            if (dblotherexemptincomeself > 0)
                strTaxFormXML += " otherExemptIncomeSelf=\"" + dblotherexemptincomeself.ToString() + "\"";
            if (dblotherexemptincomespouse > 0)
                strTaxFormXML += " otherExemptIncomeSpouse=\"" + dblotherexemptincomespouse.ToString() + "\"";

            // The self detail is the last attribute, so its if/else carries the closing '/>'. With
            // an empty detail only '/>' is added.
            strotherexemptincomedetailself = GlobalFunction.ChangeText(strotherexemptincomedetailself.Trim());
            if (strotherexemptincomedetailself.Trim().Length > 0)
                strTaxFormXML += " otherexemptIncomeDetailSelf=\"" + strotherexemptincomedetailself + "\"/>";
            else
                strTaxFormXML += "/>";

            return strTaxFormXML;
        }

        /// <summary>
        /// Self-only builder for 2008. Its text is the same as ExemptIncomeReturn_2007's, and it
        /// does not read the detail strings.
        /// </summary>
        public String ExemptIncomeReturn_2008(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"/>";
            else
                strTaxFormXML += " <Artists/> ";
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"/>";
            else
                strTaxFormXML += " <ChildCare/>";

            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";

            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            // The woodlandslosses test closes OtherExempt in both branches.
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            return strTaxFormXML;
        }



        /// <summary>
        /// Year-switched self-and-spouse builder. For TaxYear 2007 or earlier its output matches
        /// ExemptIncomeReturn1_2007, and for later years it matches ExemptIncomeReturn1_2008.
        /// </summary>
        public String ExemptIncomeReturn1(Int32 TaxYear) {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"";
            else
                strTaxFormXML += " <Artists ";
            if (dblartincomespouse > 0)
                strTaxFormXML += " artincomespouse=\"" + dblartincomespouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";            
            
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"";
            else
                strTaxFormXML += " <ChildCare ";
            if (dblincomereceivedspouse > 0)
                strTaxFormXML += " incomereceivedspouse=\"" + dblincomereceivedspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>"; 

           
            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            if (dblgreyhoundfeespouse > 0)
                strTaxFormXML += " greyhoundfeespouse=\"" + dblgreyhoundfeespouse.ToString() + "\"";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";
            if (dblgreyhoundlossesspouse > 0)
                strTaxFormXML += " greyhoundlossesspouse=\"" + dblgreyhoundlossesspouse.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
            if (dblincomeelsespouse > 0)
                strTaxFormXML += " incomeelsespouse=\"" + dblincomeelsespouse.ToString() + "\"";
            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionfeespouse > 0)
                strTaxFormXML += " stallionfeespouse=\"" + dblstallionfeespouse.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblstallionlossesspouse > 0)
                strTaxFormXML += " stallionlossesspouse=\"" + dblstallionlossesspouse.ToString() + "\"";
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            if (dblwoodlandspouse > 0)
                strTaxFormXML += " woodlandspouse=\"" + dblwoodlandspouse.ToString() + "\"";
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"";
            // Unlike the 2007 builder, this woodland test does not close OtherExempt; the year
            // check below always does.
            if (dblwoodlandslossesspouse > 0)
                strTaxFormXML += " woodlandslossesspouse=\"" + dblwoodlandslossesspouse.ToString() + "\"";

            // Example: TaxYear 2007 skips this block and closes OtherExempt at once. TaxYear 2008
            // appends any non-empty details and positive other-exempt amounts first. Each branch
            // appends '/>' exactly once.
            if (TaxYear > 2007)
            {
              // Writes the processed text back into the field, as the 2008 builder does.
              strotherexemptincomedetailspouse = GlobalFunction.ChangeText(strotherexemptincomedetailspouse.Trim());
              if(strotherexemptincomedetailspouse.Trim().Length >0) 
                  strTaxFormXML += " otherExemptIncomeDetailSpouse=\"" + strotherexemptincomedetailspouse  + "\"";
             if (dblotherexemptincomeself > 0)
                    strTaxFormXML += " otherExemptIncomeSelf=\"" + dblotherexemptincomeself.ToString() + "\"";
                if (dblotherexemptincomespouse > 0)
                    strTaxFormXML += " otherExemptIncomeSpouse=\"" + dblotherexemptincomespouse.ToString() + "\"";

                // The self detail is processed and stored the same way. Here it does not close the
                // element, because the closing '/>' follows unconditionally.
                strotherexemptincomedetailself = GlobalFunction.ChangeText(strotherexemptincomedetailself.Trim());
                if (strotherexemptincomedetailself.Trim().Length > 0)
                    strTaxFormXML += " otherexemptIncomeDetailSelf=\"" + strotherexemptincomedetailself + "\"";  
              
              strTaxFormXML += "/>";

            }
            else
                strTaxFormXML += "/>";

           
            return strTaxFormXML;
        }


        /// <summary>
        /// Self-only builder whose output matches ExemptIncomeReturn_2007 for every TaxYear passed
        /// in.
        /// </summary>
        public String ExemptIncomeReturn(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"/>";
            else
                strTaxFormXML += " <Artists/> ";
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"/>";
            else
                strTaxFormXML += " <ChildCare/>";

            if (dblgreyhoundfeeself > 0)
                strTaxFormXML += " <OtherExempt greyhoundfeeself=\"" + dblgreyhoundfeeself.ToString() + "\"";
            else
                strTaxFormXML += " <OtherExempt ";
            if (dblgreyhoundlosses > 0)
                strTaxFormXML += " greyhoundlosses=\"" + dblgreyhoundlosses.ToString() + "\"";

            if (dblincomeelseself > 0)
                strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";

            if (dblstallionfeeself > 0)
                strTaxFormXML += " stallionfeeself=\"" + dblstallionfeeself.ToString() + "\"";
            if (dblstallionlosses > 0)
                strTaxFormXML += " stallionlosses=\"" + dblstallionlosses.ToString() + "\"";
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            // The woodlandslosses test closes OtherExempt in both branches.
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";
            return strTaxFormXML;
        }



        /// <summary>
        /// Later-format self-and-spouse builder. Artists gains the artotherincome amounts,
        /// OtherExempt is opened unconditionally and filled with year-gated attributes, and no
        /// greyhound or stallion amounts are written. Year gates: income-else only before 2011,
        /// rent-a-room amounts and flags from 2010, and exemptincome from 2012.
        /// </summary>
        public String ExemptIncomeReturnNew1(Int32 TaxYear) {


            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"";
            else
                strTaxFormXML += " <Artists ";
            if (dblartincomespouse > 0)
                strTaxFormXML += " artincomespouse=\"" + dblartincomespouse.ToString() + "\"";
            if (dblartotherincomeself > 0)
                strTaxFormXML += " artotherincomeself=\"" + dblartotherincomeself.ToString() + "\"";
            // artotherincomespouse is the last Artists attribute, so its if/else closes the
            // element either way.
            if (dblartotherincomespouse > 0)
                strTaxFormXML += " artotherincomespouse=\"" + dblartotherincomespouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

             if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"";
            else
                strTaxFormXML += " <ChildCare ";
            if (dblincomereceivedspouse > 0)
                strTaxFormXML += " incomereceivedspouse=\"" + dblincomereceivedspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            // Opened with no leading attribute, so the element appears even when nothing
            // qualifies. For example, TaxYear 2009 with all amounts zero and empty details gives '
            // <OtherExempt />'.
            strTaxFormXML += " <OtherExempt ";
            // Example: for TaxYear 2010, positive incomeelseself and incomeelsespouse are written.
            // For 2011 and later they are skipped whatever their value.
            if (TaxYear < 2011)
            {
                if (dblincomeelseself > 0)
                    strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
                if (dblincomeelsespouse > 0)
                    strTaxFormXML += " incomeelsespouse=\"" + dblincomeelsespouse.ToString() + "\"";
            }

            // Processed and stored back as in the 2008 builders, and emitted only when non-empty.
            strotherexemptincomedetailspouse = GlobalFunction.ChangeText(strotherexemptincomedetailspouse.Trim());
            if (strotherexemptincomedetailspouse.Trim().Length > 0)
                strTaxFormXML += " otherExemptIncomeDetailSpouse=\"" + strotherexemptincomedetailspouse + "\"";

            // Applies from TaxYear 2010 onward.
            if (TaxYear > 2009)
            {
                if (dblrentaroomincomeself > 0)
                    strTaxFormXML += " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
                if (dblrentaroomincomespouse > 0)
                    strTaxFormXML += " rentaroomincomespouse=\"" + dblrentaroomincomespouse.ToString() + "\"";
            }

            if (dblotherexemptincomeself > 0)
                strTaxFormXML += " otherExemptIncomeSelf=\"" + dblotherexemptincomeself.ToString() + "\"";
            if (dblotherexemptincomespouse > 0)
                strTaxFormXML += " otherExemptIncomeSpouse=\"" + dblotherexemptincomespouse.ToString() + "\"";
        
            strotherexemptincomedetailself = GlobalFunction.ChangeText(strotherexemptincomedetailself.Trim());
            if (strotherexemptincomedetailself.Trim().Length > 0)
                strTaxFormXML += " otherexemptIncomeDetailSelf=\"" + strotherexemptincomedetailself + "\"";
                       
            // From 2010 both flags are always written, so unlike the amounts they appear even when
            // false. Both strings must be non-null here, or Trim throws a NullReferenceException.
            if (TaxYear > 2009)
            {
                // Example: ' yes ' trims and upper-cases to YES and gives true, while 'Y' or 'No'
                // gives false.
                if (strrentaroomself.Trim().ToUpper()=="YES")
                   strTaxFormXML += " rentaroomself=\"true\"";
                else
                   strTaxFormXML += " rentaroomself=\"false\"";

                if (strrentaroomspouse.Trim().ToUpper() == "YES")
                    strTaxFormXML += " rentaroomspouse=\"true\"";
                else
                    strTaxFormXML += " rentaroomspouse=\"false\"";
            }
           
            // The woodlands-distribution amounts are not year-gated.
            if(dblwoodlandsdistributions >0)
                strTaxFormXML += " woodlandsdistributions=\"" + dblwoodlandsdistributions.ToString() + "\"";

            if(dblwoodlandsdistributionsspouse >0)
                strTaxFormXML += " woodlandsdistributionsspouse=\"" + dblwoodlandsdistributionsspouse.ToString() + "\"";

            // The exemptincome pair is written only for TaxYear 2012 or later.
            if (TaxYear >= 2012)
            {
                if(dblexemptincome > 0)
                    strTaxFormXML += " exemptincome=\"" + dblexemptincome.ToString() + "\"";
            
                if(dblexemptincomespouse>0)
                    strTaxFormXML += " exemptincomespouse=\"" + dblexemptincomespouse.ToString() + "\"";
            }


            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"";
            if (dblwoodlandslossesspouse > 0)
                strTaxFormXML += " woodlandslossesspouse=\"" + dblwoodlandslossesspouse.ToString() + "\"";
            // woodlandspouse is the last attribute, so this if/else closes OtherExempt. New
            // attributes belong above it.
            if (dblwoodlandspouse > 0)
                strTaxFormXML += " woodlandspouse=\"" + dblwoodlandspouse.ToString() + "\"/>";
            else
                strTaxFormXML += "/>"; 

            return strTaxFormXML;
        }

        /// <summary>
        /// Self-only counterpart of ExemptIncomeReturnNew1 with narrower year gates.
        /// rentaroomincomeself is written from 2010, but the rentaroomself flag only for exactly
        /// 2010. Example: TaxYear 2011 with rentaroomself 'YES' writes no flag at all.
        /// </summary>
        public String ExemptIncomeReturnNew(Int32 TaxYear)
        {
            String strTaxFormXML = "";

            if (dblartincomeself > 0)
                strTaxFormXML += " <Artists artincomeself=\"" + dblartincomeself.ToString() + "\"";
            else
                strTaxFormXML += " <Artists ";
            // artotherincomeself closes Artists in both branches.
            if (dblartotherincomeself > 0)
                strTaxFormXML += " artotherincomeself=\"" + dblartotherincomeself.ToString() + "\"/>";
            else
                strTaxFormXML += "/>";

            // With no income the text is ' <ChildCare />', with a space before the slash, unlike
            // the ' <ChildCare/>' of the older self-only builders.
            if (dblincomereceivedself > 0)
                strTaxFormXML += " <ChildCare incomereceivedself=\"" + dblincomereceivedself.ToString() + "\"/>";
            else
                strTaxFormXML += " <ChildCare />";

            // Always opened, even when no attribute qualifies, as in ExemptIncomeReturnNew1.
            strTaxFormXML += " <OtherExempt ";
            // Income-else is written only before 2011.
            if (TaxYear < 2011)
            {
                if (dblincomeelseself > 0)
                    strTaxFormXML += " incomeelseself=\"" + dblincomeelseself.ToString() + "\"";
            }

            if (dblotherexemptincomeself > 0)
                strTaxFormXML += " otherExemptIncomeSelf=\"" + dblotherexemptincomeself.ToString() + "\"";
            
            // Processed and stored back into the field before the emptiness test.
            strotherexemptincomedetailself = GlobalFunction.ChangeText(strotherexemptincomedetailself.Trim());
            if (strotherexemptincomedetailself.Trim().Length > 0)
                strTaxFormXML += " otherexemptIncomeDetailSelf=\"" + strotherexemptincomedetailself + "\"";

            if (TaxYear > 2009)
            {
                if (dblrentaroomincomeself > 0)
                    strTaxFormXML += " rentaroomincomeself=\"" + dblrentaroomincomeself.ToString() + "\"";
            }

            // Only TaxYear 2010 gets the flag, and for that year it is always written, true or
            // false.
            if (TaxYear == 2010)
            {
                if (strrentaroomself.Trim().ToUpper() == "YES")
                    strTaxFormXML += " rentaroomself=\"true\"";
                else
                    strTaxFormXML += " rentaroomself=\"false\"";
            }
            // Not year-gated; only the self distribution amount is written here.
            if (dblwoodlandsdistributions > 0)
                strTaxFormXML += " woodlandsdistributions=\"" + dblwoodlandsdistributions.ToString() + "\"";
            // Only the self exemptincome amount is written, and only from 2012.
            if (TaxYear >= 2012)
            {
                if (dblexemptincome > 0)
                    strTaxFormXML += " exemptincome=\"" + dblexemptincome.ToString() + "\"";
            }
         
            if (dblwoodlandself > 0)
                strTaxFormXML += " woodlandself=\"" + dblwoodlandself.ToString() + "\"";
            // Closes OtherExempt in both branches.
            if (dblwoodlandslosses > 0)
                strTaxFormXML += " woodlandslosses=\"" + dblwoodlandslosses.ToString() + "\"/>";
            else
                strTaxFormXML += "/>"; 

            return strTaxFormXML;
        }
    }
}
