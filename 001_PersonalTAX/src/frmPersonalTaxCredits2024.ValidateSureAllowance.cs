using System;

namespace Personal_TAX {

    public partial class frmPersonalTaxCredits2024 : frm_Master {
        public void ValidateSureAllowance()
        {

            count = SetValue(linkLabelSureAllow.Tag);
            BriteRel.Validate = false;
            ValidateAll = false;

            if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) > 0 || SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) > 0)
            {
                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Name of Company is required."); //Name of company
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_companyself.Focus();
                    return;
                }

                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }

                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }

                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)//Statement of qualification date
                {
                    try
                    {
                        if (Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;

                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                            boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }

                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0) //Deduction from total income
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }

                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }

            //Spouse
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) > 0 || SetDoubleValue(txt_SureAllowance_amtinvestedprevspouse.Text.Trim()) > 0)
                {
                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Name of Company is required."); //Name of company
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }

                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }

                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required. ");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }

                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)//Statement of qualification date
                    {
                        try
                        {
                            if (Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;

                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;

                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                                boolHome = false;
                                dt_SureAllowance_suredatespouse.Focus();
                                return;
                            }

                        }
                        catch
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;

                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                            boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }

                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0) //Deduction from total income
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }


                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        return;
                    }
                }
            }

            //Second Check
            if (txt_SureAllowance_companyself.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberself.Text.Trim().Length > 0 || dt_SureAllowance_suredateself.Text.Trim().Length > 0)
            {
                if (SetDoubleValue(txt_SureAllowance_amteliself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount subscribed is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amteliself.Focus();
                    return;
                }

                if (txt_SureAllowance_companyself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Company name is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_companyself.Focus();
                    return;
                }

                if (txt_SureAllowance_taxnumberself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Tax Reference Number is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_taxnumberself.Focus();
                    return;
                }

                if (dt_SureAllowance_suredateself.Text.Trim().Length <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Statement of qualification date is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    dt_SureAllowance_suredateself.Focus();
                    return;
                }

                if (dt_SureAllowance_suredateself.Text.Trim().Length > 0)//Statement of qualification date
                {
                    try
                    {
                        if (Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_SureAllowance_suredateself.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;

                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                            boolHome = false;
                            dt_SureAllowance_suredateself.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        dt_SureAllowance_suredateself.Focus();
                        return;
                    }
                }

                if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) < 0) //Deduction from total income
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Deduction from Total Income is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amttotaldeductself.Focus();
                    return;
                }

                if (SetDoubleValue(txt_SureAllowance_amtinvestedprevself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amtinvestedprevself.Focus();
                    return;
                }
                if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text.Trim()) < 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Amount to be carried forward is required.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;

                    pnl_SureAllowances.Visible = true;
                    pnl_SureAllowances.Top = 18;

                    pnl_SCIinvestmentsShares.Visible = true;
                    pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                    pnl_SCIinvestments.Visible = true;
                    pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                    pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                    pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                    boolHome = false;
                    txt_SureAllowance_amttobecarriedfwself.Focus();
                    return;
                }
            }

            //Spouse
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0)
            {
                if (txt_SureAllowance_companyspouse.Text.Trim().Length > 0 || txt_SureAllowance_taxnumberspouse.Text.Trim().Length > 0 || dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)
                {
                    if (SetDoubleValue(txt_SureAllowance_amtelispouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount subscribed is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_amtelispouse.Focus();
                        return;
                    }

                    if (txt_SureAllowance_companyspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Company name is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_companyspouse.Focus();
                        return;
                    }

                    if (txt_SureAllowance_taxnumberspouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Tax Reference Number is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_taxnumberspouse.Focus();
                        return;
                    }

                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length <= 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Statement of qualification date is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        dt_SureAllowance_suredatespouse.Focus();
                        return;
                    }

                    if (dt_SureAllowance_suredatespouse.Text.Trim().Length > 0)//Statement of qualification date
                    {
                        try
                        {
                            if (Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim()) < Convert.ToDateTime("01/01/" + BriteRel.TaxYear.ToString()) || Convert.ToDateTime(dt_SureAllowance_suredatespouse.Text.Trim()) > Convert.ToDateTime("31/12/" + (BriteRel.TaxYear + 2).ToString()))
                            {
                                BriteRel.Validate = true;
                                RelateMessage.MsgInformation("Date cannot be before 01/01/" + BriteRel.TaxYear.ToString() + ", cannot be after 31/12/" + (BriteRel.TaxYear + 2).ToString());
                                ValidateAll = true;
                                PanelVisibleFalse();
                                pnl_Link.Visible = false;

                                pnl_SureAllowances.Visible = true;
                                pnl_SureAllowances.Top = 18;

                                pnl_SCIinvestmentsShares.Visible = true;
                                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                                pnl_SCIinvestments.Visible = true;
                                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                                boolHome = false;
                                dt_SureAllowance_suredatespouse.Focus();
                                return;
                            }

                        }
                        catch
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Date. Date must be entered as DD/MM/YYYY.");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;

                            pnl_SureAllowances.Visible = true;
                            pnl_SureAllowances.Top = 18;

                            pnl_SCIinvestmentsShares.Visible = true;
                            pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                            pnl_SCIinvestments.Visible = true;
                            pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                            pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                            pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                            boolHome = false;
                            dt_SureAllowance_suredatespouse.Focus();
                            return;
                        }
                    }

                    if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) < 0) //Deduction from total income
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Deduction from Total Income is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_amttotaldeductspouse.Focus();
                        return;
                    }


                    if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text.Trim()) < 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Amount to be carried forward is required.");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_SureAllowances.Visible = true;
                        pnl_SureAllowances.Top = 18;

                        pnl_SCIinvestmentsShares.Visible = true;
                        pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                        pnl_SCIinvestments.Visible = true;
                        pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                        pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                        pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                        boolHome = false;
                        txt_SureAllowance_amttobecarriedfwspouse.Focus();
                        return;
                    }
                }
            }

            if (SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text.Trim()) > 100000 || SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text) > SetDoubleValue(txt_SureAllowance_amteliself.Text))
            {
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amttotaldeductself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text.Trim()) > 100000 || SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text) > SetDoubleValue(txt_SureAllowance_amtelispouse.Text))
            {
                RelateMessage.MsgInformation("Cannot exceed amount subscribed in (i), or €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amttotaldeductspouse.Focus();
                return;
            }

            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtoneyearbeforeself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtoneyearbeforespouse.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amttwoyearsbeforeself.Focus();

                return;
            }

            if (SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amttwoyearsbeforespouse.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforeself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtthreeyearsbeforespouse.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtfouryearsbeforeself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtfouryearsbeforespouse.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforeself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtfiveyearsbeforespouse.Focus();
                return;
            }

            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtsixyearsbeforeself.Focus();
                return;

            }

            if (SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text.Trim()) > 100000)
            {
                RelateMessage.MsgInformation("Value cannot be higher than €100,000");
                BriteRel.Validate = true;
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                boolHome = false;
                txt_SureAllowance_amtsixyearsbeforespouse.Focus();
                return;
            }

            double total1;

            total1 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforeself.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforeself.Text);

            double total2;

            total2 = SetDoubleValue(txt_SureAllowance_amtoneyearbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amttwoyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtthreeyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfouryearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtfiveyearsbeforespouse.Text) + SetDoubleValue(txt_SureAllowance_amtsixyearsbeforespouse.Text);




            if (SetDoubleValue(txt_SureAllowance_amttobecarriedfwself.Text) != (SetDoubleValue(txt_SureAllowance_amteliself.Text) - (total1 + SetDoubleValue(txt_SureAllowance_amttotaldeductself.Text))))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;
                txt_SureAllowance_amttobecarriedfwself.Focus();
                boolHome = false;
                return;
            }

            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0
                     && (SetDoubleValue(txt_SureAllowance_amttobecarriedfwspouse.Text) != (SetDoubleValue(txt_SureAllowance_amtelispouse.Text) - (total2 + SetDoubleValue(txt_SureAllowance_amttotaldeductspouse.Text)))))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The amount entered in (viii) must equal to (i) - [(v) + (vi)].");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;

                pnl_SureAllowances.Visible = true;
                pnl_SureAllowances.Top = 18;

                pnl_SCIinvestmentsShares.Visible = true;
                pnl_SCIinvestmentsShares.Top = pnl_SureAllowances.Top + pnl_SureAllowances.Height + 2;

                pnl_SCIinvestments.Visible = true;
                pnl_SCIinvestments.Top = pnl_SCIinvestmentsShares.Top + pnl_SCIinvestmentsShares.Height + 2;

                pnl_Body.Width = pnl_SCIinvestments.Width + pnl_SCIinvestments.Left;
                pnl_Body.Height = pnl_SCIinvestments.Height + pnl_SCIinvestments.Top;

                txt_SureAllowance_amttobecarriedfwspouse.Focus();
                boolHome = false;
                return;
            }
        }
    }
}
