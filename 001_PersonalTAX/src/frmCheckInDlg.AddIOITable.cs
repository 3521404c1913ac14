using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using PT_BusinessLayer;
using DevExpress.XtraBars;

namespace Personal_TAX
{
  public partial class frmCheckInDlg : frm_Master
  {


    /// <summary>
    /// Copies one named value into objIOI. Names are matched case-insensitively and must equal a
    /// listed key exactly; an unlisted name changes nothing but is still counted. fvalue must not
    /// be null, because it is dereferenced before any name is checked.
    /// </summary>
    private void AddIOITable(string fname, string fvalue)
    {
      // Counting comes first and tests the raw text. A whitespace-only value such as "  " is
      // counted even though it trims to empty.
      if (fvalue != "")
        attributeCount += 1;
      // ToUpper makes the test case-insensitive, so "true", "True" and "TRUE" all become "Yes".
      // The test runs on the untrimmed value, so " true " with spaces keeps its text and is later
      // stored as "true" by the text keys.
      if (fvalue.ToUpper() == "TRUE")
        fvalue = "Yes";
      if (fvalue.ToUpper() == "FALSE")
        fvalue = "No";
      if (fname.ToUpper() == "AMOUNTNOTDEDSELF")
        objIOI.amountnotdedself = fvalue.Trim() == "" ? 0 : System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTNOTDEDSPOUSE")
        objIOI.amountnotdedspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSELF")
        objIOI.amountself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSPOUSE")
        objIOI.amountspouse = System.Convert.ToDouble(fvalue.Trim());

      // Each test is a separate if rather than else-if, so every comparison runs on every call.
      // Because the keys are distinct, at most one assignment happens.
      if (fname.ToUpper() == "SAVAMOUNTSELF")
        objIOI.savamountself = System.Convert.ToDouble(fvalue.Trim());
      // The SAV keys fill their own properties. A value sent as AMOUNTSELF never reaches
      // savamountself, or the other way round, because each comparison is on the whole upper-cased
      // name.
      if (fname.ToUpper() == "SAVAMOUNTSPOUSE")
        objIOI.savamountspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GRDISAMOUNTSELF")
        objIOI.grdisamountself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GRDISAMOUNTSPOUSE")
        objIOI.grdisamountspouse = System.Convert.ToDouble(fvalue.Trim());

      // AMOUNTNOTDEDUCTEDSELF is a different key from AMOUNTNOTDEDSELF and from
      // AMOUNTNOTDEDUCTEDSELFGD, and each writes its own property; only the exact spelling decides
      // which one is set.
      if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSELF")
        objIOI.amountnotdeductedself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSPOUSE")
        objIOI.amountnotdeductedspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "FEEAMOUNTSELF")
        objIOI.feeamountself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "FEEAMOUNTSPOUSE")
        objIOI.feeamountspouse = System.Convert.ToDouble(fvalue.Trim());

      // Text fields keep the trimmed value and accept empty text, so only these fields can take an
      // empty value without throwing.
      if (fname.ToUpper() == "DESCRIPTION")
        objIOI.description = fvalue.Trim();
      // A description sent as "true" or "false" is stored as "Yes" or "No", since the rewrite at
      // the top applies to every key, text ones included.
      if (fname.ToUpper() == "DESCRIPTIONSPOUSE")
        objIOI.descriptionspouse = fvalue.Trim();

      if (fname.ToUpper() == "BILLSSELF")
        objIOI.billsself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "BILLSSPOUSE")
        objIOI.billsspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "DIVIDENDSSELF")
        objIOI.dividendsself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "DIVIDENDSSPOUSE")
        objIOI.dividendsspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GOVSELF")
        objIOI.govself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GOVSPOUSE")
        objIOI.govspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "UNTAXOTHERSELF")
        objIOI.untaxotherself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "UNTAXOTHERSPOUSE")
        objIOI.untaxotherspouse = System.Convert.ToDouble(fvalue.Trim());
      // The total is stored as sent and is not summed from the bills, dividends, government or
      // other amounts. With BILLSSELF=100 and DIVIDENDSSELF=50, a TOTALSELF of 120 is kept as 120.
      if (fname.ToUpper() == "TOTALSELF")
        objIOI.totalself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "TOTALSPOUSE")
        objIOI.totalspouse = System.Convert.ToDouble(fvalue.Trim());

      if (fname.ToUpper() == "COVENANTSELF")
        objIOI.covenantself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "COVENANTSPOUSE")
        objIOI.covenantspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "EXEMPTSELF")
        objIOI.exemptself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "EXEMPTSPOUSE")
        objIOI.exemptspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "COVENANTTAXDEDUCTSELF")
        objIOI.covenanttaxdeductself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "COVENANTTAXDEDUCTSPOUSE")
        objIOI.covenanttaxdeductspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "EXEMPTNOTDEDSELF")
        objIOI.exemptnotdedself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "EXEMPTNOTDEDSPOUSE")
        objIOI.exemptnotdedspouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "OTHERSELF")
        objIOI.otherself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "OTHERSPOUSE")
        objIOI.otherspouse = System.Convert.ToDouble(fvalue.Trim());
      // Payment type is kept as trimmed text, so any wording is accepted and an empty value stores
      // an empty string rather than throwing.
      if (fname.ToUpper() == "TYPEPAY")
        objIOI.typepay = fvalue.Trim();
      if (fname.ToUpper() == "TYPEPAYSPOUSE")
        objIOI.typepayspouse = fvalue.Trim();

      if (fname.ToUpper() == "NSEAMOUNTSELF")
        objIOI.nseamountself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "NSEAMOUNTSPOUSE")
        objIOI.nseamountspouse = System.Convert.ToDouble(fvalue.Trim());
      // Stored as text like the other description keys, so a numeric-looking value such as "0042"
      // keeps its leading zeros because no conversion happens.
      if (fname.ToUpper() == "NSEDESCRIPTIONSELF")
        objIOI.nsedescriptionself = fvalue.Trim();
      if (fname.ToUpper() == "NSEDESCRIPTIONSPOUSE")
        objIOI.nsedescriptionspouse = fvalue.Trim();

      if (fname.ToUpper() == "TAXDEDSELF")
        objIOI.taxdedself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "TAXDEDSPOUSE")
        objIOI.taxdedspouse = System.Convert.ToDouble(fvalue.Trim());
      // The numbered keys match only with their exact suffix. AMOUNT23SELF and AMOUNT23SELFSA fill
      // different properties, and a name such as AMOUNT24SELF matches nothing and is only counted.
      if (fname.ToUpper() == "AMOUNT23SELF")
        objIOI.amount23self = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT23SPOUSE")
        objIOI.amount23spouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT25SELF")
        objIOI.amount25self = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT25SPOUSE")
        objIOI.amount25spouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT26SELF")
        objIOI.amount26self = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT26SPOUSE")
        objIOI.amount26spouse = System.Convert.ToDouble(fvalue.Trim());
      // AMOUNTSELFRT is a separate key from AMOUNTSELF (31). A suffix is part of the name, not an
      // alternative spelling.
      if (fname.ToUpper() == "AMOUNTSELFRT")
        objIOI.amountselfRT = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSPOUSERT")
        objIOI.amountspouseRT = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT23SELFSA")
        objIOI.amount23selfSA = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNT23SPOUSESA")
        objIOI.amount23spouseSA = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSELFSA")
        objIOI.amountselfSA = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSPOUSESA")
        objIOI.amountspouseSA = System.Convert.ToDouble(fvalue.Trim());

      if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSELFGD")
        objIOI.amountnotdeductedselfGD = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSPOUSEGD")
        objIOI.amountnotdeductedspouseGD = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSELFGD")
        objIOI.amountselfGD = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "AMOUNTSPOUSEGD")
        objIOI.amountspouseGD = System.Convert.ToDouble(fvalue.Trim());

      // OTHERSELFOTH is its own key and does not touch otherself, so both fields can hold values
      // at once when both names are imported.
      if (fname.ToUpper() == "OTHERSELFOTH")
        objIOI.otherselfOTH = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "OTHERSPOUSEOTH")
        objIOI.otherspouseOTH = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GROSSREITSELF")
        objIOI.grossreitself = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "GROSSREITSPOUSE")
        objIOI.grossreitspouse = System.Convert.ToDouble(fvalue.Trim());
      // The incoming key and the property name differ here. Renaming either side needs this
      // mapping updated to match.
      if (fname.ToUpper() == "S811BINCOMEAMOUNTSELF")
        objIOI.amountself_S811 = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "S811BINCOMEAMOUNTSPOUSE")
        objIOI.amountspouse_S811 = System.Convert.ToDouble(fvalue.Trim());
      // The key carries the GD suffix but the property does not. This is a text field, so a
      // true/false input is stored as "Yes" or "No".
      if (fname.ToUpper() == "QUALIFYNONRESSELFGD")
        objIOI.qualifynonresself = fvalue.Trim();
      if (fname.ToUpper() == "QUALIFYNONRESSPOUSEGD")
        objIOI.qualifynonresspouse = fvalue.Trim();

      if (fname.ToUpper() == "RESCAPSUMSSELF")
        objIOI.resCapSumsSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "RESCAPSUMSSPOUSE")
        objIOI.resCapSumsSpouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "NONRESCAPSUMSSELF")
        objIOI.nonResCapSumsSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "NONRESCAPSUMSSPOUSE")
        objIOI.nonResCapSumsSpouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "PATRIGHTSACQUIREDSELF")
        objIOI.patRightsAcquiredSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "PATRIGHTSACQUIREDSPOUSE")
        objIOI.patRightsAcquiredSpouse = System.Convert.ToDouble(fvalue.Trim());

      // The this-year, previous-year and total sales-charge fields are set independently. Sending
      // THISYEAR=100 and PREVYEAR=50 leaves the total at what SALESCHARGETOTALSELF supplies, or at
      // its earlier value if that name is never sent.
      if (fname.ToUpper() == "SALESCHARGETHISYEARSELF")
        objIOI.salesChargeThisYearSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "SALESCHARGETHISYEARSPOUSE")
        objIOI.salesChargeThisYearSpouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "SALESCHARGEPREVYEARSELF")
        objIOI.salesChargePrevYearSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "SALESCHARGEPREVYEARSPOUSE")
        objIOI.salesChargePrevYearSpouse = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "SALESCHARGETOTALSELF")
        objIOI.salesChargeTotalSelf = System.Convert.ToDouble(fvalue.Trim());
      if (fname.ToUpper() == "SALESCHARGETOTALSPOUSE")
        objIOI.salesChargeTotalSpouse = System.Convert.ToDouble(fvalue.Trim());
    }
  }
}
