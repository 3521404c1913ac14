/*
 * Copies imported name/value pairs into two records: AddCASSETSTable fills numeric fields of
 * objCA, and AddCACQTable fills the gift or inheritance text of objCAPACQ. Both are called once
 * per field and add one to attributeCount for each non-empty value. Both turn TRUE and FALSE into
 * Yes and No, then test the upper-cased name against every branch in turn. A name that matches
 * nothing only affects the count.
 */
using System;

namespace Personal_TAX {
    partial class frmImportBrw {
        private void AddCASSETSTable(string fname, string fvalue)
        {
            // The count comes before the blank test below, so a value of "  " adds one to
            // attributeCount even though nothing is stored.
            if (fvalue != "")
            {
                this.attributeCount++;
            }

            if (fvalue.Trim() == "")
            {
                return;
            }

            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }

            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            if (fname.ToUpper() == "AGGLAND")
            {
                this.objCA.aggland = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AGGLANDSPOUSE")
            {
                this.objCA.agglandspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOAGGLAND")
            {
                this.objCA.noaggland = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOAGGLANDSPOUSE")
            {
                this.objCA.noagglandspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ART")
            {
                this.objCA.art = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ARTSPOUSE")
            {
                this.objCA.artspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOART")
            {
                this.objCA.noart = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOARTSPOUSE")
            {
                this.objCA.noartspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BUSINESS")
            {
                this.objCA.business = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BUSINESSSPOUSE")
            {
                this.objCA.businessspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOBUSINESS")
            {
                this.objCA.nobusiness = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOBUSINESSSPOUSE")
            {
                this.objCA.nobusinessspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "COMMPREM")
            {
                this.objCA.commprem = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "COMMPREMSPOUSE")
            {
                this.objCA.commpremspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOCOMMPREM")
            {
                this.objCA.nocommprem = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOCOMMPREMSPOUSE")
            {
                this.objCA.nocommpremspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEVLAND")
            {
                this.objCA.devland = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEVLANDSPOUSE")
            {
                this.objCA.devlandspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NODEVLAND")
            {
                this.objCA.nodevland = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NODEVLANDSPOUSE")
            {
                this.objCA.nodevlandspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESPREM")
            {
                this.objCA.resprem = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESPREMSPOUSE")
            {
                this.objCA.respremspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NORESPREM")
            {
                this.objCA.noresprem = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NORESPREMSPOUSE")
            {
                this.objCA.norespremspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SHARESQUOTED")
            {
                this.objCA.sharesquoted = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SHARESQUOTEDSPOUSE")
            {
                this.objCA.sharesquotedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHER")
            {
                this.objCA.other = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERSPOUSE")
            {
                this.objCA.otherspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Counts such as numassother are stored as double too, so "3" becomes 3.0.
            if (fname.ToUpper() == "NUMASSOTHER")
            {
                this.objCA.numassother = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NUMASSOTHERSPOUSE")
            {
                this.objCA.numassotherspouse = Convert.ToDouble(fvalue.Trim());
            }
        }

        /// <summary>
        /// Unlike AddCASSETSTable, there is no blank test here. An empty or space-only value is
        /// stored as an empty string after Trim, replacing whatever the property held.
        /// </summary>
        private void AddCACQTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                this.attributeCount++;
            }

            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }

            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // TRUE or FALSE arrives here as Yes or No. Any other text is stored as sent, minus
            // surrounding spaces.
            if (fname.ToUpper() == "GIFTINHERITANCESELF")
            {
                this.objCAPACQ.giftinheritanceself = fvalue.Trim();
            }

            if (fname.ToUpper() == "GIFTINHERITANCESPOUSE")
            {
                this.objCAPACQ.giftinheritancespouse = fvalue.Trim();
            }
        }
    }
}
