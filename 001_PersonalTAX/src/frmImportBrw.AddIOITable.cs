using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmImportBrw
    {
        #region Functions

        /// <summary>
        /// Maps one imported field onto objIOI and is called once per field. Names are matched
        /// whole and case-insensitively, and a name that matches no branch changes nothing but
        /// still counts toward attributeCount. If the same name arrives twice, the later value
        /// overwrites the earlier one and both are counted. fvalue must not be null: the count
        /// still increments, then Trim throws NullReferenceException.
        /// </summary>
        private void AddIOITable(string fname, string fvalue)
        {
            // The count uses the raw value before trimming, so a value of only spaces is counted
            // even though it trims to empty.
            if (fvalue != "")
            {
                // This is the same counter that AddFITable raises, so calls to either method add
                // to one running total. Starting from 0, two FI values and one IOI value leave it
                // at 3.
                this.attributeCount++;
            }
            // A blank value returns after it has been counted and before any property is written,
            // so values already on objIOI survive an empty import value.
            if (fvalue.Trim() == "") { return; }
            // This runs before any assignment, so text fields such as typepay or qualifynonresself
            // store "Yes"/"No", not "true"/"false". The untrimmed value is compared, so " true" is
            // left as it is. On an amount field, "true" becomes "Yes" and then fails to parse.
            if (fvalue.ToUpper() == "TRUE")
            {
                // The count has already been raised at this point. A "true" sent to an amount
                // field is therefore counted even though the FormatException below stores nothing.
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Names are upper-cased with the current culture before the comparison. Each block
            // tests for equality, and no name appears in two blocks, so at most one property is
            // written per call.
            if (fname.ToUpper() == "AMOUNTNOTDEDSELF")
            {
                this.objIOI.amountnotdedself = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTNOTDEDSPOUSE")
            {
                this.objIOI.amountnotdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSELF")
            {
                this.objIOI.amountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPOUSE")
            {
                this.objIOI.amountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Negative text such as "-40" parses and is stored. Nothing here limits the sign or
            // the size of an amount.
            if (fname.ToUpper() == "SAVAMOUNTSELF")
            {
                this.objIOI.savamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SAVAMOUNTSPOUSE")
            {
                this.objIOI.savamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // If FormatException is thrown here, the property keeps its old value and the method
            // exits. No other branch matches this name, so no later assignment is lost.
            if (fname.ToUpper() == "GRDISAMOUNTSELF")
            {
                this.objIOI.grdisamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GRDISAMOUNTSPOUSE")
            {
                this.objIOI.grdisamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // AMOUNTNOTDEDUCTEDSELF is a separate field from AMOUNTNOTDEDSELF. Matching is by
            // equality, not prefix, so neither branch catches the other.
            if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSELF")
            {
                this.objIOI.amountnotdeductedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSPOUSE")
            {
                this.objIOI.amountnotdeductedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Spaces around the number are trimmed first, so " 25 " stores 25.
            if (fname.ToUpper() == "FEEAMOUNTSELF")
            {
                this.objIOI.feeamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FEEAMOUNTSPOUSE")
            {
                this.objIOI.feeamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Descriptions are only trimmed.
            if (fname.ToUpper() == "DESCRIPTION")
            {
                this.objIOI.description = fvalue.Trim();
            }
            if (fname.ToUpper() == "DESCRIPTIONSPOUSE")
            {
                this.objIOI.descriptionspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "BILLSSELF")
            {
                this.objIOI.billsself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BILLSSPOUSE")
            {
                this.objIOI.billsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIVIDENDSSELF")
            {
                this.objIOI.dividendsself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIVIDENDSSPOUSE")
            {
                this.objIOI.dividendsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GOVSELF")
            {
                this.objIOI.govself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GOVSPOUSE")
            {
                this.objIOI.govspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNTAXOTHERSELF")
            {
                this.objIOI.untaxotherself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNTAXOTHERSPOUSE")
            {
                this.objIOI.untaxotherspouse = Convert.ToDouble(fvalue.Trim());
            }
            // TOTALSELF is stored as imported and is not recalculated from the other amounts. A
            // total of 100 stays 100 even when the imported parts add up to 90.
            if (fname.ToUpper() == "TOTALSELF")
            {
                this.objIOI.totalself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALSPOUSE")
            {
                this.objIOI.totalspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COVENANTSELF")
            {
                this.objIOI.covenantself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COVENANTSPOUSE")
            {
                this.objIOI.covenantspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTSELF")
            {
                this.objIOI.exemptself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTSPOUSE")
            {
                this.objIOI.exemptspouse = Convert.ToDouble(fvalue.Trim());
            }
            // COVENANTTAXDEDUCT and COVENANT are separate names. Because matching is by equality,
            // the longer name never falls into the shorter one's branch.
            if (fname.ToUpper() == "COVENANTTAXDEDUCTSELF")
            {
                this.objIOI.covenanttaxdeductself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COVENANTTAXDEDUCTSPOUSE")
            {
                this.objIOI.covenanttaxdeductspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTNOTDEDSELF")
            {
                this.objIOI.exemptnotdedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTNOTDEDSPOUSE")
            {
                this.objIOI.exemptnotdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSELF")
            {
                this.objIOI.otherself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPOUSE")
            {
                this.objIOI.otherspouse = Convert.ToDouble(fvalue.Trim());
            }
            // typepay is stored as text, so a "true"/"false" import lands here as "Yes"/"No".
            if (fname.ToUpper() == "TYPEPAY")
            {
                this.objIOI.typepay = fvalue.Trim();
            }
            if (fname.ToUpper() == "TYPEPAYSPOUSE")
            {
                this.objIOI.typepayspouse = fvalue.Trim();
            }
            // NSEAMOUNT is parsed as Double, while NSEDESCRIPTION below keeps text. An amount and
            // its description for the same item therefore arrive in two separate calls.
            if (fname.ToUpper() == "NSEAMOUNTSELF")
            {
                this.objIOI.nseamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NSEAMOUNTSPOUSE")
            {
                this.objIOI.nseamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NSEDESCRIPTIONSELF")
            {
                this.objIOI.nsedescriptionself = fvalue.Trim();
            }
            if (fname.ToUpper() == "NSEDESCRIPTIONSPOUSE")
            {
                this.objIOI.nsedescriptionspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXDEDSELF")
            {
                this.objIOI.taxdedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXDEDSPOUSE")
            {
                this.objIOI.taxdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Numbered names such as AMOUNT23SELF are matched literally. "AMOUNT23" without SELF
            // or SPOUSE sets nothing and is only counted.
            if (fname.ToUpper() == "AMOUNT23SELF")
            {
                this.objIOI.amount23self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT23SPOUSE")
            {
                this.objIOI.amount23spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT25SELF")
            {
                this.objIOI.amount25self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT25SPOUSE")
            {
                this.objIOI.amount25spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT26SELF")
            {
                this.objIOI.amount26self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT26SPOUSE")
            {
                this.objIOI.amount26spouse = Convert.ToDouble(fvalue.Trim());
            }
            // The RT, SA and GD suffixed names are distinct fields from plain
            // AMOUNTSELF/AMOUNTSPOUSE and fill separate properties.
            if (fname.ToUpper() == "AMOUNTSELFRT")
            {
                this.objIOI.amountselfRT = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPOUSERT")
            {
                this.objIOI.amountspouseRT = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT23SELFSA")
            {
                this.objIOI.amount23selfSA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNT23SPOUSESA")
            {
                this.objIOI.amount23spouseSA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSELFSA")
            {
                this.objIOI.amountselfSA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPOUSESA")
            {
                this.objIOI.amountspouseSA = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSELFGD")
            {
                this.objIOI.amountnotdeductedselfGD = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTNOTDEDUCTEDSPOUSEGD")
            {
                this.objIOI.amountnotdeductedspouseGD = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSELFGD")
            {
                this.objIOI.amountselfGD = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPOUSEGD")
            {
                this.objIOI.amountspouseGD = Convert.ToDouble(fvalue.Trim());
            }
            // OTHERSELFOTH fills otherselfOTH, which is a separate property from otherself, set by
            // OTHERSELF above. Importing one leaves the other unchanged.
            if (fname.ToUpper() == "OTHERSELFOTH")
            {
                this.objIOI.otherselfOTH = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPOUSEOTH")
            {
                this.objIOI.otherspouseOTH = Convert.ToDouble(fvalue.Trim());
            }
            // Exponent text is accepted, so "2.5E2" stores 250.
            if (fname.ToUpper() == "GROSSREITSELF")
            {
                this.objIOI.grossreitself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GROSSREITSPOUSE")
            {
                this.objIOI.grossreitspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The imported name differs from the property name: S811BINCOMEAMOUNTSELF fills
            // amountself_S811. Renaming either side breaks this mapping.
            if (fname.ToUpper() == "S811BINCOMEAMOUNTSELF")
            {
                this.objIOI.amountself_S811 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S811BINCOMEAMOUNTSPOUSE")
            {
                this.objIOI.amountspouse_S811 = Convert.ToDouble(fvalue.Trim());
            }
            // The GD suffix exists only on the imported name. The value is stored in
            // qualifynonresself, which has no suffix.
            if (fname.ToUpper() == "QUALIFYNONRESSELFGD")
            {
                this.objIOI.qualifynonresself = fvalue.Trim();
            }
            if (fname.ToUpper() == "QUALIFYNONRESSPOUSEGD")
            {
                this.objIOI.qualifynonresspouse = fvalue.Trim();
            }
            // The imported names are compared in upper case, while the properties use mixed case
            // (resCapSumsSelf). The field names in the import do not need to match the property
            // casing.
            if (fname.ToUpper() == "RESCAPSUMSSELF")
            {
                this.objIOI.resCapSumsSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESCAPSUMSSPOUSE")
            {
                this.objIOI.resCapSumsSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONRESCAPSUMSSELF")
            {
                this.objIOI.nonResCapSumsSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONRESCAPSUMSSPOUSE")
            {
                this.objIOI.nonResCapSumsSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // Decimal text is held as Double, so "0.1" becomes the nearest binary value rather
            // than an exact tenth.
            if (fname.ToUpper() == "PATRIGHTSACQUIREDSELF")
            {
                this.objIOI.patRightsAcquiredSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PATRIGHTSACQUIREDSPOUSE")
            {
                this.objIOI.patRightsAcquiredSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // The this-year, previous-year and total sales charge amounts are each stored exactly
            // as imported. No total is recomputed from the other two here.
            if (fname.ToUpper() == "SALESCHARGETHISYEARSELF")
            {
                this.objIOI.salesChargeThisYearSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALESCHARGETHISYEARSPOUSE")
            {
                this.objIOI.salesChargeThisYearSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALESCHARGEPREVYEARSELF")
            {
                this.objIOI.salesChargePrevYearSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALESCHARGEPREVYEARSPOUSE")
            {
                this.objIOI.salesChargePrevYearSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALESCHARGETOTALSELF")
            {
                // This is the last block. A name that matched none of the blocks above reaches the
                // end having changed only attributeCount.
                this.objIOI.salesChargeTotalSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALESCHARGETOTALSPOUSE")
            {
                this.objIOI.salesChargeTotalSpouse = Convert.ToDouble(fvalue.Trim());
            }
        }

        #endregion
    }
}
