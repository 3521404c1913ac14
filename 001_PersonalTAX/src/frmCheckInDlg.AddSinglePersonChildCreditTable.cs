/*
 * Copies one name/value attribute at a time onto a property of a record object held by the form,
 * and counts each non-empty value in attributeCount. Every method follows the same steps: it
 * counts the value, turns "true" or "false" in any case into "Yes" or "No", then compares the
 * upper-cased field name against a fixed list and stores the trimmed value, converting it to a
 * number or date where the property needs one. A name that matches nothing is still counted but
 * changes no property. The target objects are fields of the form, so a value set by one call
 * remains there for later calls.
 */
using PT_BusinessLayer;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Personal_TAX
{
  public partial class frmCheckInDlg : frm_Master
  {
    #region AddSinglePersonChildCreditTable
    /// <summary>
    /// Stores one field on objPTaxSinglePersonChildCredit, leaving every other property as earlier
    /// calls left it.
    /// </summary>
    private void AddSinglePersonChildCreditTable(string fname, string fvalue, string strcallfor, int rowno)
    {
      // Counts any non-empty value, including whitespace only, before the Yes/No mapping and
      // trimming. A null fvalue passes this test and then throws at ToUpper below.
      if (fvalue != "")
        ++this.attributeCount;
      // The Yes/No mapping applies to every field, so "true" sent for a name field is stored as
      // "Yes". Field names are matched without regard to case.
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      // These ifs have no else, so every name is tested in turn and at most one of them assigns. A
      // repeated field name overwrites the value stored the previous time.
      if (fname.ToUpper() == "NATUREOFRELATIONSHIP")
        this.objPTaxSinglePersonChildCredit.natureofrelationship = fvalue.Trim();
      if (fname.ToUpper() == "CHILDFIRSTNAME")
        this.objPTaxSinglePersonChildCredit.childfirstname = fvalue.Trim();
      if (fname.ToUpper() == "CHILDSURNAME")
        this.objPTaxSinglePersonChildCredit.childsurname = fvalue.Trim();
      if (fname.ToUpper() == "CHILDPPSN")
        this.objPTaxSinglePersonChildCredit.childppsn = fvalue.Trim();
      if (fname.ToUpper() == "PLACEOFINSTRUCTION")
        this.objPTaxSinglePersonChildCredit.placeofinstruction = fvalue.Trim();
      if (fname.ToUpper() == "WASRESIDENTWITHCLAIMANT")
        this.objPTaxSinglePersonChildCredit.wasresidentwithclaimant = fvalue.Trim();
      if (fname.ToUpper() == "WASLIVINGWITHANOTHER")
        this.objPTaxSinglePersonChildCredit.waslivingwithanother = fvalue.Trim();
      
      if (fname.ToUpper() == "NONRESIDENTCHILDCLAIM")
        this.objPTaxSinglePersonChildCredit.nonresidentchildclaim = fvalue.Trim();
      
      if (fname.ToUpper() == "RELINQUISHEENAMEADDRESS")
        this.objPTaxSinglePersonChildCredit.relinquisheenameaddress = fvalue.Trim();
      if (fname.ToUpper() == "RELINQUISHEEPPSN")
        this.objPTaxSinglePersonChildCredit.relinquisheeppsn = fvalue.Trim();
      if (fname.ToUpper() == "WASRESIDENTWITHSECONDARYCLAIMANT")
        this.objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = fvalue.Trim();
      if (fname.ToUpper() == "WASRESIDENTWITHANOTHERSECONDARY")
        this.objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = fvalue.Trim();

      if (fname.ToUpper() == "NONRESIDENTCHILDSECONDARYCLAIM")
        this.objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = fvalue.Trim();
      if (fname.ToUpper() == "RELINQUISHERNAMEADDRESS")
        this.objPTaxSinglePersonChildCredit.relinquishernameaddress = fvalue.Trim();
      if (fname.ToUpper() == "RELINQUISHERPPSN")
        this.objPTaxSinglePersonChildCredit.relinquisherppsn = fvalue.Trim();
      // Convert.ToDateTime throws FormatException on an empty or unparseable value and reads the
      // text in the current culture. For example, "03/04/2010" gives March or April depending on
      // that culture.
      if (fname.ToUpper() == "CHILDDOB")
        this.objPTaxSinglePersonChildCredit.childdob = System.Convert.ToDateTime(fvalue.Trim());
      if (fname.ToUpper() == "RELINQUISHEEDOB")
        this.objPTaxSinglePersonChildCredit.relinquisheedob = System.Convert.ToDateTime(fvalue.Trim());
      if (fname.ToUpper() == "RELINQUISHERDOB")
        this.objPTaxSinglePersonChildCredit.relinquisherdob = System.Convert.ToDateTime(fvalue.Trim());
    }
    #endregion
    #region addBCERTTable
    /// <summary>
    /// Stores one field on objBCERT. AMOUNT and SPOUSE are kept as trimmed text, so a value of
    /// "true" is stored as "Yes" and no parsing error occurs.
    /// </summary>
    private void AddBCERTTable(string fname, string fvalue)
    {
      if (fvalue != "")
        ++this.attributeCount;
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      if (fname.ToUpper() == "AMOUNT")
        this.objBCERT.amount = fvalue.Trim();
      if (fname.ToUpper() == "SPOUSE")
        this.objBCERT.spouse = fvalue.Trim();
      // An empty or non-numeric POSITIONNO throws FormatException from Convert.ToInt32.
      if (fname.ToUpper() == "POSITIONNO")
        this.objBCERT.positionno = System.Convert.ToInt32(fvalue.Trim());
    }
    #endregion
    #region addFCERTTable
    /// <summary>
    /// Stores one field on objFCERT. Unlike the BCERT version, AMOUNT and SPOUSE are converted to
    /// numbers here.
    /// </summary>
    private void AddFCERTTable(string fname, string fvalue)
    {
      if (fvalue != "")
        ++this.attributeCount;
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      if (fname.ToUpper() == "AMOUNT")
        this.objFCERT.amount = System.Convert.ToDouble(fvalue.Trim() == "" ? "0" : fvalue.Trim());
      if (fname.ToUpper() == "SPOUSE")
        this.objFCERT.spouse = System.Convert.ToDouble(fvalue.Trim() == "" ? "0" : fvalue.Trim());
      // Unlike AMOUNT and SPOUSE, a blank POSITIONNO gets no "0" fallback and throws
      // FormatException.
      if (fname.ToUpper() == "POSITIONNO")
        this.objFCERT.positionno = System.Convert.ToInt32(fvalue.Trim());
    }
    #endregion
    #region ADDEIICERTTABLE
    /// <summary>
    /// Stores one field on objEiiCERT. The amounts are kept as text, and POSITIONNO is parsed as an
    /// integer.
    /// </summary>
    private void AddEiiCERTTable(string fname, string fvalue)
    {
      if (fvalue != "")
        ++this.attributeCount;
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      // Blank or whitespace-only values become "0" only after counting. So a value of " " is
      // counted yet stored as "0", and an empty POSITIONNO parses as 0 here instead of throwing.
      if (fvalue.Trim() == "")
        fvalue = "0";
      if (fname.ToUpper() == "AMOUNT")
        this.objEiiCERT.eiicertamtself = fvalue.Trim();
      if (fname.ToUpper() == "SPOUSE")
        this.objEiiCERT.eiicertamtspouse = fvalue.Trim();
      if (fname.ToUpper() == "POSITIONNO")
        this.objEiiCERT.positionno = System.Convert.ToInt32(fvalue.Trim());
    }
    #endregion
    #region addTutionFeesTable
    private void AddTutionFeesTable(string fname, string fvalue)
    {
      if (fvalue != "")
        ++this.attributeCount;
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      if (fname.ToUpper() == "NAMEOFSTUDENT")
        this.objTFees.nameofstudent = fvalue.Trim();
      // This field has no blank fallback, so an empty AMOUNTPERCOURSE throws FormatException. It
      // is parsed with the same culture rules as the FCERT amounts.
      if (fname.ToUpper() == "AMOUNTPERCOURSE")
        this.objTFees.amountpercourse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "PARTTIMECOURSE")
        this.objTFees.parttimecourse = fvalue.Trim();
      if (fname.ToUpper() == "POSITIONNO")
        this.objTFees.positionno = System.Convert.ToInt32(fvalue.Trim());
      // The early return only ends the method. TRAININGCOURSE is the last name tested, so it
      // behaves the same as the ifs above.
      if (!(fname.ToUpper() == "TRAININGCOURSE"))
        return;
      this.objTFees.trainingcourse = fvalue.Trim();
    }
    #endregion
    #region addChildDOB
    /// <summary>
    /// Stores the incapacitated child's date of birth and PPSN on objTempPersonalCreditChild. The
    /// PPSN is kept as trimmed text.
    /// </summary>
    private void AddChildDOB(string fname, string fvalue)
    {
      if (fvalue != "")
        ++this.attributeCount;
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      // Parsed under the same current-culture rule as CHILDDOB, and it throws when empty.
      if (fname.ToUpper() == "INCAPACITATEDCHILDDOB")
        this.objTempPersonalCreditChild.incapacitatedchilddob = System.Convert.ToDateTime(fvalue.Trim());
      if (!(fname.ToUpper() == "INCAPACITATEDCHILDPPSN"))
        return;
      this.objTempPersonalCreditChild.incapacitatedchildppsn = fvalue.Trim();
    }
    #endregion
  }
}
