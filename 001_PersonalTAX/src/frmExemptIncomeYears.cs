namespace Personal_TAX
{
    // Tax-year variants of the exempt income section that frmPTaxDetails opens by year (2012 serves
    // 2012 on). The section record and its DBL calls are the same for every year
    // (PTaxExemptIncomeDBL, keyed by BriteRel's client, year id and tax year), so each variant is
    // frmExemptIncome as it is.
    public class frmExemptIncome2008 : frmExemptIncome
    {
        public frmExemptIncome2008()
        {
        }

        public frmExemptIncome2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmExemptIncome2009 : frmExemptIncome
    {
        public frmExemptIncome2009()
        {
        }

        public frmExemptIncome2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmExemptIncome2010 : frmExemptIncome
    {
        public frmExemptIncome2010()
        {
        }

        public frmExemptIncome2010(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmExemptIncome2011 : frmExemptIncome
    {
        public frmExemptIncome2011()
        {
        }

        public frmExemptIncome2011(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmExemptIncome2012 : frmExemptIncome
    {
        public frmExemptIncome2012()
        {
        }

        public frmExemptIncome2012(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
