using System;

namespace Personal_TAX
{
    // Tax-year variants of the PAYE/BIK/pensions section that frmPTaxDetails opens by year: 2008 to
    // 2015 (one-page section) and 2016, 2017, 2021 to 2024 (second PAYE page, after the employments
    // page frmPAYEBIKPension1_2016/2020/2023). The section record and its DBL calls are the same for
    // every year (PTaxPayeBikPensionsDBL, keyed by BriteRel's client, year id and tax year), so each
    // variant is frmPAYEBIKPension as it is.
    public class frmPAYEBIKPension2008 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2009 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2009(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2010 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2010(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2011 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2011(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2012 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2012(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2013 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2013(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2014 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2014(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2015 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2015(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2016 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2016(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2017 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2017(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2021 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2021(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2022 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2022(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2023 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2023(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }

    public class frmPAYEBIKPension2024 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2024(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
