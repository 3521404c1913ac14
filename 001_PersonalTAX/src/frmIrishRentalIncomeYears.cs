namespace Personal_TAX
{
    // Tax-year variants of the Irish rental income section that frmPTaxDetails opens by year (2012
    // serves 2012 to 2014, 2017 serves 2017 and 2018, 2020 serves 2020 to 2022, 2025 serves 2025 on).
    // The section record and its DBL calls are the same for every year (PTaxIrishRentalIncomeDBL,
    // keyed by BriteRel's client, year id and tax year), so each variant is frmIrishRentalIncome as it
    // is.
    public class frmIrishRentalIncome2012 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2012()
        {
        }

        public frmIrishRentalIncome2012(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2015 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2015()
        {
        }

        public frmIrishRentalIncome2015(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2016 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2016()
        {
        }

        public frmIrishRentalIncome2016(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2017 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2017()
        {
        }

        public frmIrishRentalIncome2017(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2019 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2019()
        {
        }

        public frmIrishRentalIncome2019(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2020 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2020()
        {
        }

        public frmIrishRentalIncome2020(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2023 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2023()
        {
        }

        public frmIrishRentalIncome2023(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2024 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2024()
        {
        }

        public frmIrishRentalIncome2024(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmIrishRentalIncome2025 : frmIrishRentalIncome
    {
        public frmIrishRentalIncome2025()
        {
        }

        public frmIrishRentalIncome2025(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
