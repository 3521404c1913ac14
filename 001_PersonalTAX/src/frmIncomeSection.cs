using System;
using System.Reflection;

namespace Personal_TAX
{
    /// <summary>
    /// Base of the income sections (Irish rental income, Irish other income,
    /// foreign income, exempt income, capital acquisitions): frmFigureSection with the checks those
    /// sections' callers run before saving. A failed check shows its message, opens the figures page
    /// and sets ValidateAll and BriteRel.Validate, as ValidateNotNegative does.
    /// </summary>
    public abstract class frmIncomeSection : frmFigureSection
    {
        protected frmIncomeSection(string strTitle, Type RecordType, string[,] Figures) : base(strTitle, RecordType, Figures)
        {
        }

        /// <summary>Text of a figure as the editors hold it now.</summary>
        protected string T(string strProperty)
        {
            SetData();
            object v = objRecord.GetType().GetProperty(strProperty).GetValue(objRecord, null);
            return v == null ? "" : v.ToString().Trim();
        }

        /// <summary>Starts a check: nothing has failed yet.</summary>
        protected void CheckStart()
        {
            ValidateAll = false;
            BriteRel.Validate = false;
        }

        /// <summary>Fails the check with the message.</summary>
        protected void Fail(string strMessage)
        {
            ValidateAll = true;
            BriteRel.Validate = true;
            if (boolHome || count == 0) NextInvoke(0, this, EventArgs.Empty);
            RelateMessage.MsgInformation(strMessage);
        }

        /// <summary>An amount was entered but its companion text was left blank.</summary>
        protected void RequireTextWithAmount(string strAmount, string strText, string strMessage)
        {
            CheckStart();
            if (V(strAmount) != 0 && T(strText).Length == 0) Fail(strMessage);
        }

        /// <summary>Runs ValidateNotNegative and answers true when it passed.</summary>
        protected bool NotNegative(params string[] properties)
        {
            ValidateNotNegative(properties);
            return !ValidateAll;
        }
    }
}
