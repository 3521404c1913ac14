using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Restriction of reliefs (Form RR1) for tax year 2007, the first year of the restriction, which
    /// frmPTaxDetails opens for 2007 and frmPersonalDetailsBoth uses to save the section with the
    /// spouse figures cleared. The section record, its DBL calls (PTaxRestrictionofReliefsDBL for
    /// BriteRel's client, year id and tax year) and its pages are those of the 2008 form, so this is
    /// frmRestrictionOfReliefs2008 with the year in its caption. frmPTaxDetails's Home button also
    /// knows an allocated-reliefs link page (NoOfLink 2); the pages here never set NoOfLink to 2, so
    /// that panel only stands for the callers and stays hidden.
    /// </summary>
    public class frmRestrictionOfReliefs : frmRestrictionOfReliefs2008
    {
        public Panel pnl_AllocatedReliefsLink = new Panel { Visible = false };

        public frmRestrictionOfReliefs(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
            SetYearCaptions();
        }

        public frmRestrictionOfReliefs()
        {
            SetYearCaptions();
        }

        void SetYearCaptions()
        {
            Control[] found = Controls.Find("label13", true);
            if (found.Length > 0)
            {
                found[0].Text = "Recalculated Taxable Income for 2007";
            }
            if (pnl_Body != null)
            {
                pnl_Body.Controls.Add(pnl_AllocatedReliefsLink);
            }
        }
    }
}
