using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    // Tax-year variants of the PAYE/BIK/pensions section that frmPTaxDetails opens by year: 2008 to
    // 2015 (one-page section) and 2016, 2017, 2021 to 2024 (second PAYE page, after the employments
    // page frmPAYEBIKPension1_2016/2020/2023). The section record and its DBL calls are the same for
    // every year (PTaxPayeBikPensionsDBL, keyed by BriteRel's client, year id and tax year), so each
    // variant is frmPAYEBIKPension as it is, but for 2024's flat-rate expenses row.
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

    // 2024 on: the flat-rate expenses caption is a link to the list of flat-rate expense types
    // (frmFlatRateExpense, PTaxFlatRateExpense), whose self and spouse totals are the row's figures.
    public class frmPAYEBIKPension2024 : frmPAYEBIKPension
    {
        public frmPAYEBIKPension2024(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
            int intRow = tbl_Figures.GetRow(dicEditors["flatexpensesself"]);
            Control lbl = tbl_Figures.GetControlFromPosition(0, intRow);
            LinkLabel lnk_FlatRate = new LinkLabel { Text = lbl.Text, AutoSize = true, Anchor = AnchorStyles.Left };
            lnk_FlatRate.LinkClicked += lnk_FlatRate_LinkClicked;
            tbl_Figures.Controls.Remove(lbl);
            tbl_Figures.Controls.Add(lnk_FlatRate, 0, intRow);
        }

        private void lnk_FlatRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmFlatRateExpense frmFlatRate = new frmFlatRateExpense();
            frmFlatRate.ShowDialog();
            dicEditors["flatexpensesself"].Text = frmFlatRate.dblFlatRatTotalSelf.ToString("#,##0.##");
            dicEditors["flatexpensesspouse"].Text = frmFlatRate.dblFlatRatTotalSpouse.ToString("#,##0.##");
            frmFlatRate.Dispose();
        }
    }
}
