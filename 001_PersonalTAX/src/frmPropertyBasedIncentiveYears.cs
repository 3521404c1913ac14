namespace Personal_TAX
{
    // Tax-year variants of the property-based incentives section that frmPTaxDetails opens by year
    // (2009 serves 2009 to 2012, 2013 serves 2013 to 2016, 2017 serves 2017 on). The section record
    // and its DBL calls are the same for every year (PTaxPropertyBasedIncentiveDBL, keyed by
    // BriteRel's client, year id and tax year), so each variant is frmPropertyBasedIncentive as it is.
    public class frmPropertyBasedIncentive2008 : frmPropertyBasedIncentive
    {
        public frmPropertyBasedIncentive2008()
        {
        }

        public frmPropertyBasedIncentive2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPropertyBasedIncentive2009 : frmPropertyBasedIncentive
    {
        public frmPropertyBasedIncentive2009()
        {
        }

        public frmPropertyBasedIncentive2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPropertyBasedIncentive2013 : frmPropertyBasedIncentive
    {
        public frmPropertyBasedIncentive2013()
        {
        }

        public frmPropertyBasedIncentive2013(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPropertyBasedIncentive2017 : frmPropertyBasedIncentive
    {
        public frmPropertyBasedIncentive2017()
        {
        }

        public frmPropertyBasedIncentive2017(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

}
