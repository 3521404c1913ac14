/*
 * Picks a self-assessment form by intTaxYear, creates it and moves its pnl_Body into this form's
 * pnl_Body. It then calls btnEnabledFalse and sets BriteRel.ThemeSkinName. Years before 2013
 * create no form, but those two trailing steps still run.
 */
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        private void InvokeSelfAssessment()
        {
            if (intTaxYear >= 2013)
            {
                frmSelfAss2013 = new frmSelfAssessment();
                // The child panel is transparent so this form's white body shows through it.
                frmSelfAss2013.pnl_Body.BackColor = Color.Transparent;

                this.pnl_Body.BackColor = Color.White;
                // Reparenting places the new form's panel inside this form, with no call to Show.
                frmSelfAss2013.pnl_Body.Parent = pnl_Body;
            }
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }

        private void InvokeSelfAssessmentCGT()
        {
            // A year of 2024 takes this branch, while 2025 falls to frmSelfAssessmentCGT2025.
            if (intTaxYear >= 2013 && intTaxYear <= 2024)
            {
                frmSelfAssCGT2013 = new frmSelfAssessmentCGT();
                frmSelfAssCGT2013.pnl_Body.BackColor = Color.Transparent;

                this.pnl_Body.BackColor = Color.White;
                frmSelfAssCGT2013.pnl_Body.Parent = pnl_Body;
            }
            else if (intTaxYear >= 2025)
            {
                frmSelfAssCGT2025 = new frmSelfAssessmentCGT2025();
                frmSelfAssCGT2025.pnl_Body.BackColor = Color.Transparent;

                this.pnl_Body.BackColor = Color.White;
                frmSelfAssCGT2025.pnl_Body.Parent = pnl_Body;
            }
            btnEnabledFalse();
            BriteRel.ThemeSkinName = strSkinName;
        }
    }
}
