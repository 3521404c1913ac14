namespace Personal_TAX
{
    // Tax-year variants of the Irish other income section that frmPTaxDetails opens by year (2011
    // serves 2011 and 2012, 2014 serves 2014 to 2016, 2017 serves 2017 to 2022, 2023 serves 2023 on).
    // The section record and its DBL calls are the same for every year (PTaxIrishOtherIncomeDBL, keyed
    // by BriteRel's client, year id and tax year), so each variant is frmIrishOtherIncome as it is.
    public class frmIrishOtherIncome2009 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2009()
        {
        }

        public frmIrishOtherIncome2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2010 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2010()
        {
        }

        public frmIrishOtherIncome2010(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2011 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2011()
        {
        }

        public frmIrishOtherIncome2011(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2013 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2013()
        {
        }

        public frmIrishOtherIncome2013(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2014 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2014()
        {
        }

        public frmIrishOtherIncome2014(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2017 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2017()
        {
        }

        public frmIrishOtherIncome2017(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishOtherIncome2023 : frmIrishOtherIncome
    {
        public frmIrishOtherIncome2023()
        {
        }

        public frmIrishOtherIncome2023(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
