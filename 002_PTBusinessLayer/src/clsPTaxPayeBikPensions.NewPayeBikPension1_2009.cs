/*
 * Builds an XML fragment for the 2009 return as a plain string, drawing on this object's fields
 * for employment, expenses, benefit in kind, share options, PAYE tax and social welfare, with
 * deferred payment and election sections supplied by DeferredPayment1 and ElectionSection1 from
 * the two tables and the tax year. Each element is opened either with its first attribute or bare,
 * optional attributes are appended only for positive or non-empty values, and the element is
 * closed inside the branch of its last attribute or by a bare "/>". The three text fields are
 * passed through GlobalFunction.ChangeText and stored back, so the call changes the object's
 * state.
 */
namespace PT_BusinessLayer
{
    using System;
    using System.Data;

    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// Generate XML for PAYE, BIK, PENSIONS and SHARE OPTIONS - 2009
        /// </summary>
        public string NewPayeBikPension1_2009(int TaxYear, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment)
        {
            // The result has no enclosing root and each element starts with a leading space, so
            // the caller must place it inside a parent element.
            string s = "";
            // Opening with the first attribute or bare keeps spacing uniform, since every later
            // attribute begins with its own space; for example, 500 gives ` <Employment
            // amtchargeabletaxself="500"` and 0 gives ` <Employment `.
            if (this.intamtchargeabletaxself > 0)
            {
                s = s + " <Employment amtchargeabletaxself=\"" + this.intamtchargeabletaxself.ToString() + "\"";
            }
            else
            {
                s = s + " <Employment ";
            }
            // This attribute is written only for values above 1, so a value of exactly 1 is left
            // out, unlike the other attributes, which need only be above 0.
            if (this.intannuitypensionself > 1)
            {
                s = s + " annuitypensionself=\"" + this.intannuitypensionself.ToString() + "\"";
            }
            if (this.dbldirsalaryself > 0)
            {
                // Doubles are written with the default ToString, so their text follows the current
                // thread culture.
                s = s + " dirsalaryself=\"" + this.dbldirsalaryself.ToString() + "\"";
            }
            // The income-for-levy figure is written when either it or the matching levy-deducted
            // figure is positive; a positive deduction therefore forces out the income value even
            // when that value is zero.
            if (this.dblinclevydeductedlowself > 0)
            {
                s = s + " empincforinclevylowself=\"" + this.dblempincforinclevylowself.ToString() + "\"";
            }
            else if (this.dblempincforinclevylowself > 0)
            {
                s = s + " empincforinclevylowself=\"" + this.dblempincforinclevylowself.ToString() + "\"";
            }
            if (this.dblinclevydeductedself > 0)
            {
                s = s + " empincforinclevyself=\"" + this.dblempincforinclevyself.ToString() + "\"";
            }
            else if (this.dblempincforinclevyself > 0)
            {
                s = s + " empincforinclevyself=\"" + this.dblempincforinclevyself.ToString() + "\"";
            }
            if (this.intfarmretirementpensionself > 0)
            {
                s = s + " farmretirementpensionself=\"" + this.intfarmretirementpensionself.ToString() + "\"";
            }
            if (this.intforeignpayeself > 0)
            {
                s = s + " foreignpayeself=\"" + this.intforeignpayeself.ToString() + "\"";
            }
            if (this.intgrossamtpaymentself > 0)
            {
                s = s + " grossamtpaymentself=\"" + this.intgrossamtpaymentself.ToString() + "\"";
            }
            // This mirrors the earlier pairing: the deducted amount is written whenever either
            // figure in the low-rate pair is positive, so each pair always appears together or not
            // at all.
            if (this.dblempincforinclevylowself > 0)
            {
                s = s + " inclevydeductedlowself=\"" + this.dblinclevydeductedlowself.ToString() + "\"";
            }
            else if (this.dblinclevydeductedlowself > 0)
            {
                s = s + " inclevydeductedlowself=\"" + this.dblinclevydeductedlowself.ToString() + "\"";
            }
            if (this.dblempincforinclevyself > 0)
            {
                s = s + " inclevydeductedself=\"" + this.dblinclevydeductedself.ToString() + "\"";
            }
            else if (this.dblinclevydeductedself > 0)
            {
                s = s + " inclevydeductedself=\"" + this.dblinclevydeductedself.ToString() + "\"";
            }
            // The ChangeText result is written back into the field, so the object keeps the
            // changed text, and a second call passes the already changed text through ChangeText
            // again.
            this.strnatureofpaymentself = GlobalFunction.ChangeText(this.strnatureofpaymentself.Trim());
            // Unlike the other text attributes, this one is always emitted, even when the trimmed
            // text is empty.
            s = s + " natureofpaymentself=\"" + this.strnatureofpaymentself + "\"";
            if (this.intnonpayeincomeself > 0)
            {
                s = s + " nonpayeincomeself=\"" + this.intnonpayeincomeself.ToString() + "\"";
            }
            if (this.intnonpayepensionincomeself > 0)
            {
                s = s + " nonpayepensionincomeself=\"" + this.intnonpayepensionincomeself.ToString() + "\"";
            }
            if (this.intpayepensionself > 0)
            {
                s = s + " payepensionself=\"" + this.intpayepensionself.ToString() + "\"";
            }
            if (this.dblpublicofficeprsiself > 0)
            {
                s = s + " publicofficeprsiself=\"" + this.dblpublicofficeprsiself.ToString() + "\"";
            }
            // The comparison ignores case and surrounding spaces, and only "yes" produces the
            // attribute; the attribute value is the literal "true" rather than the stored text.
            if (this.strresnondom825bself.Trim().ToUpper() == "YES")
            {
                s = s + " resnondom825bself=\"true\"";
            }
            if (this.intpublicofficeself > 0)
            {
                s = s + " publicofficeself=\"" + this.intpublicofficeself.ToString() + "\"";
            }
            if (this.intsalarypayeself > 0)
            {
                s = s + " salarypayeself=\"" + this.intsalarypayeself.ToString() + "\"";
            }
            if (this.inttsrclaimedself > 0)
            {
                s = s + " tsrclaimedself=\"" + this.inttsrclaimedself.ToString() + "\"";
            }
            // The self-closing "/>" is added in both branches, so the Employment element is closed
            // exactly once whether or not the widow's pension attribute is present.
            if (this.dblwidowspensionself > 0)
            {
                s = s + " widowspensionself=\"" + this.dblwidowspensionself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            if (this.intallowancesself > 0)
            {
                s = s + " <Expenses allowancesself=\"" + this.intallowancesself.ToString() + "\"";
            }
            else
            {
                s = s + " <Expenses ";
            }
            if (this.intallowancesspouse > 0)
            {
                s = s + " allowancesspouse=\"" + this.intallowancesspouse.ToString() + "\"";
            }
            if (this.intcontributionsself > 0)
            {
                s = s + " contributionsself=\"" + this.intcontributionsself.ToString() + "\"";
            }
            if (this.intexpensesself > 0)
            {
                s = s + " expensesself=\"" + this.intexpensesself.ToString() + "\"";
            }
            this.strnatureofemploymentself = GlobalFunction.ChangeText(this.strnatureofemploymentself.Trim());
            // After ChangeText, an empty nature-of-employment text drops the attribute altogether.
            if (this.strnatureofemploymentself.Trim().Length > 0)
            {
                s = s + " natureofemploymentself=\"" + this.strnatureofemploymentself + "\"";
            }
            if (this.dbltotaldirself > 0)
            {
                s = s + " totaldirself=\"" + this.dbltotaldirself.ToString() + "\"";
            }
            if (this.dbltotalempself > 0)
            {
                s = s + " totalempself=\"" + this.dbltotalempself.ToString() + "\"";
            }
            // The Expenses element is closed here; totalself is its last attribute and carries the
            // "/>".
            if (this.inttotalself > 0)
            {
                s = s + " totalself=\"" + this.inttotalself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            if (this.intamtsharesbikself > 0)
            {
                s = s + " <BenefitInKind amtsharesbikself=\"" + this.intamtsharesbikself.ToString() + "\"";
            }
            else
            {
                s = s + " <BenefitInKind ";
            }
            if (this.intotheramtself > 0)
            {
                s = s + " otheramtself=\"" + this.intotheramtself.ToString() + "\"";
            }
            this.strotherbiktype = GlobalFunction.ChangeText(this.strotherbiktype.Trim());
            // The other-BIK-type attribute, like the nature of employment, is written only when
            // ChangeText leaves some non-blank text.
            if (this.strotherbiktype.Trim().Length > 0)
            {
                s = s + " otherbiktype=\"" + this.strotherbiktype + "\"";
            }
            if (this.intretirementsavingsamtself > 0)
            {
                s = s + " retirementsavingsamtself=\"" + this.intretirementsavingsamtself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            // Share options follow the same pattern: chargeableself opens the element and
            // rateoftaxself, when positive, closes it.
            if (this.intchargeableself > 0)
            {
                s = s + " <ShareOptions chargeableself=\"" + this.intchargeableself.ToString() + "\"";
            }
            else
            {
                s = s + " <ShareOptions ";
            }
            if (this.intrateoftaxself > 0)
            {
                s = s + " rateoftaxself=\"" + this.intrateoftaxself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            // The deferred payment and election fragments are inserted between ShareOptions and
            // PayeTax, so their place in the output depends on this order; note that the two
            // helpers take the tax year and table arguments in opposite order.
            s = s + this.DeferredPayment1(DTBLDeferredPayment, TaxYear);
            s = s + this.ElectionSection1(TaxYear, DTBLElectionSection);
            // PAYE tax amounts are doubles and use the same open, optional, close pattern, with
            // underpaidself as the closing attribute.
            if (this.dblpaidself > 0)
            {
                s = s + " <PayeTax paidself=\"" + this.dblpaidself.ToString() + "\"";
            }
            else
            {
                s = s + " <PayeTax ";
            }
            if (this.dblrepaidself > 0)
            {
                s = s + " repaidself=\"" + this.dblrepaidself.ToString() + "\"";
            }
            if (this.dblunderpaidself > 0)
            {
                s = s + " underpaidself=\"" + this.dblunderpaidself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            // SocialWelfare is the last element; welfareincomeself closes it, or a bare "/>" does
            // when that value is not positive.
            if (this.intamtcarersallowanceself > 0)
            {
                s = s + " <SocialWelfare amtcarersallowanceself=\"" + this.intamtcarersallowanceself.ToString() + "\"";
            }
            else
            {
                s = s + " <SocialWelfare ";
            }
            if (this.intbenefitsself > 0)
            {
                s = s + " benefitsself=\"" + this.intbenefitsself.ToString() + "\"";
            }
            if (this.intwelfareincomeself > 0)
            {
                s = s + " welfareincomeself=\"" + this.intwelfareincomeself.ToString() + "\"/>";
            }
            else
            {
                s = s + "/>";
            }
            // The caller receives the concatenated fragment; nothing is escaped here apart from
            // whatever ChangeText does to the three text fields.
            return s;
        }
    }
}
