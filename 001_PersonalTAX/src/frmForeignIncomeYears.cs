namespace Personal_TAX
{
    // Tax-year variants of the foreign income section that frmPTaxDetails opens by year (2012 serves
    // 2012 to 2014, 2015 serves 2015 to 2018, 2019 serves 2019 and 2020, 2021 serves 2021 and 2022,
    // 2023 serves 2023 and 2024, 2025 serves 2025 on). The section record and its DBL calls are the
    // same for every year (PTaxForeignIncomeDBL, keyed by BriteRel's client, year id and tax year), so
    // each variant is frmForeignIncome as it is.
    public class frmForeignIncome2008 : frmForeignIncome
    {
        public frmForeignIncome2008()
        {
        }

        public frmForeignIncome2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2009 : frmForeignIncome
    {
        public frmForeignIncome2009()
        {
        }

        public frmForeignIncome2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2010 : frmForeignIncome
    {
        public frmForeignIncome2010()
        {
        }

        public frmForeignIncome2010(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2011 : frmForeignIncome
    {
        public frmForeignIncome2011()
        {
        }

        public frmForeignIncome2011(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2012 : frmForeignIncome
    {
        public frmForeignIncome2012()
        {
        }

        public frmForeignIncome2012(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2015 : frmForeignIncome
    {
        public frmForeignIncome2015()
        {
        }

        public frmForeignIncome2015(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2019 : frmForeignIncome
    {
        public frmForeignIncome2019()
        {
        }

        public frmForeignIncome2019(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2021 : frmForeignIncome
    {
        public frmForeignIncome2021()
        {
        }

        public frmForeignIncome2021(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2023 : frmForeignIncome
    {
        public frmForeignIncome2023()
        {
        }

        public frmForeignIncome2023(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmForeignIncome2025 : frmForeignIncome
    {
        public frmForeignIncome2025()
        {
        }

        public frmForeignIncome2025(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
