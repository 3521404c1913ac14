/*
 * Maps one named value read back from a return onto the chargeable-assets record objCA or the
 * acquisitions record objCAPACQ. Both are fields of frmCheckInDlg and must be set before either
 * method runs. Each call first raises the shared attributeCount for a non-empty value, then
 * rewrites TRUE or FALSE to Yes or No, then tests the name against every fixed upper-case name in
 * turn. The assets method drops blank values before dispatch and parses every field as a double,
 * while the acquisitions method keeps blanks and stores trimmed text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Stores one chargeable-assets field read back from a return onto objCA. Names match
        /// case-insensitively. A name matching none of the branches changes nothing but is still
        /// counted. fvalue must not be null, since ToUpper is called on it.
        /// </summary>
        private void AddCASSETSTable(string fname, string fvalue)
        {
            
                // Counts every non-empty value before the name is checked, so the count covers
                // ignored names as well as stored ones.
                if (fvalue != "")
                {
                    attributeCount++;
                }

            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // A blank or whitespace-only value leaves objCA as it was. A value of " " still raised
            // attributeCount above, while "" did not.
            if (fvalue.Trim() == "")
            {
                return;
            }

            if (fname.ToUpper() == "AGGLAND")
            {
                objCA.aggland = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AGGLANDSPOUSE")
            {
                objCA.agglandspouse= Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOAGGLAND")
            {
                objCA.noaggland = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOAGGLANDSPOUSE")
            {
                objCA.noagglandspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ART")
            {
                objCA.art = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ARTSPOUSE")
            {
                objCA.artspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOART")
            {
                objCA.noart = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOARTSPOUSE")
            {
                objCA.noartspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BUSINESS")
            {
                objCA.business = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BUSINESSSPOUSE")
            {
                objCA.businessspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOBUSINESS")
            {
                objCA.nobusiness = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOBUSINESSSPOUSE")
            {
                objCA.nobusinessspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMMPREM")
            {
                objCA.commprem = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMMPREMSPOUSE")
            {
                objCA.commpremspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOCOMMPREM")
            {
                objCA.nocommprem = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOCOMMPREMSPOUSE")
            {
                objCA.nocommpremspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEVLAND")
            {
                objCA.devland = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEVLANDSPOUSE")
            {
                objCA.devlandspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NODEVLAND")
            {
                objCA.nodevland = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NODEVLANDSPOUSE")
            {
                objCA.nodevlandspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESPREM")
            {
                objCA.resprem = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESPREMSPOUSE")
            {
                objCA.respremspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESPREM")
            {
                objCA.noresprem = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORESPREMSPOUSE")
            {
                objCA.norespremspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHARESQUOTED")
            {
                objCA.sharesquoted = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHARESQUOTEDSPOUSE")
            {
                objCA.sharesquotedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHER")
            {
                objCA.other = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPOUSE")
            {
                objCA.otherspouse = Convert.ToDouble(fvalue.Trim());
            }
            // OTHER and NUMASSOTHER are separate fields. Like the NO-prefixed names above,
            // NUM-prefixed values are parsed as doubles, so "2" is stored as 2.0.
            if (fname.ToUpper() == "NUMASSOTHER")
            {
                objCA.numassother = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NUMASSOTHERSPOUSE")
            {
                objCA.numassotherspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        /// <summary>
        /// Stores the gift/inheritance answers onto objCAPACQ and counts non-empty values the same
        /// way as the assets table.
        /// </summary>
        private void AddCACQTable(string fname, string fvalue)
        {

            // A null fvalue passes this test and is counted, then throws at ToUpper on the next
            // check.
            if (fvalue != "")
            {
                attributeCount++;
            }

            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // These answers are kept as trimmed text, so TRUE/FALSE arrive here already turned
            // into "Yes"/"No".
            if (fname.ToUpper() == "GIFTINHERITANCESELF")
            {
                objCAPACQ.giftinheritanceself = fvalue.Trim();
            }
            // As with the self answer, a blank value is not skipped: "  " trims to "" and replaces
            // any earlier spouse answer. Names other than these two are counted but stored
            // nowhere.
            if (fname.ToUpper() == "GIFTINHERITANCESPOUSE")
            {
                objCAPACQ.giftinheritancespouse = fvalue.Trim();
            }
           
        }

    }
}
