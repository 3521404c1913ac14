namespace Personal_TAX
{
    // Tax-year variants of the charges and deductions section that frmPTaxDetails opens by year
    // (2012 also serves 2013, 2014 serves 2014 to 2016, 2017 serves 2017 and 2018, 2019 serves 2019
    // to 2021, 2022 serves 2022 on) and that the MELRILIX import saves. The section record and its
    // DBL calls are the same for every year (PTaxChargesDeductionDBL, keyed by BriteRel's client, year
    // id and tax year), so each variant is frmChargesandDeductions as it is.
    public class frmChargesandDeductions2008 : frmChargesandDeductions
    {
        public frmChargesandDeductions2008()
        {
        }

        public frmChargesandDeductions2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2009 : frmChargesandDeductions
    {
        public frmChargesandDeductions2009()
        {
        }

        public frmChargesandDeductions2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2010 : frmChargesandDeductions
    {
        public frmChargesandDeductions2010()
        {
        }

        public frmChargesandDeductions2010(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2011 : frmChargesandDeductions
    {
        public frmChargesandDeductions2011()
        {
        }

        public frmChargesandDeductions2011(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2012 : frmChargesandDeductions
    {
        public frmChargesandDeductions2012()
        {
        }

        public frmChargesandDeductions2012(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2014 : frmChargesandDeductions
    {
        public frmChargesandDeductions2014()
        {
        }

        public frmChargesandDeductions2014(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2017 : frmChargesandDeductions
    {
        public frmChargesandDeductions2017()
        {
        }

        public frmChargesandDeductions2017(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2019 : frmChargesandDeductions
    {
        public frmChargesandDeductions2019()
        {
        }

        public frmChargesandDeductions2019(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmChargesandDeductions2022 : frmChargesandDeductions
    {
        public frmChargesandDeductions2022()
        {
        }

        public frmChargesandDeductions2022(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

}
