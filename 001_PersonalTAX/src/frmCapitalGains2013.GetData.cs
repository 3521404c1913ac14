using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : Personal_TAX.frm_Master
    {
        public void GetData(int intTaxation)
        {
            objCapitalGains.InitDatabaseField();
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();

            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString("####0").ToString();
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString("#######0.00").ToString();

            txt_amountconsiderationself_cy.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,##0").ToString();
            txt_amountconsiderationspouse_cy.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0").ToString();
            txt_chargeablegainspouse_cy.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0").ToString();

            txt_chargegainahighrtself_cy.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainahighrtspouse_cy.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0").ToString();

            txt_chargegainalowrtself_cy.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainalowrtspouse_cy.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0").ToString();

            txt_chargegainbhighrtself_cy.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0").ToString(); 
            txt_chargegainbhighrtspouse_cy.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0").ToString();

            txt_chargegainblowrtself_cy.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainblowrtspouse_cy.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0").ToString();
            
            txt_commercial_cy.Text = objCapitalGains.commercial.ToString("####0").ToString();
            txt_commercialaggconsid_cy.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,##0").ToString();

            txt_devaggconsid_cy.Text = objCapitalGains.devaggconsid.ToString("#,###,###,##0").ToString();
            txt_developmentland_cy.Text = objCapitalGains.developmentland.ToString("####0").ToString();

            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString("#######0.00").ToString();

            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }

            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }

            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();

            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();

            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString("####0").ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();

            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();

            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();
            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();

            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();

            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();

            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();

            if (objCapitalGains.mktacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_mktacqself.Checked = true;
            }
            else
            {
                chk_mktacqself.Checked = false;
            }

            if (objCapitalGains.mktacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_mktacqspouse.Checked = true;
            }
            else
            {
                chk_mktacqspouse.Checked = false;
            }

            txt_offshorefundshighrt_cy.Text = objCapitalGains.offshorefundshighrt.ToString("####0").ToString();
            txt_offshorefundshighrtaggconsid_cy.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0").ToString();
            
            if (objCapitalGains.orgacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqself.Checked = true;
            }
            else
            {
                chk_orgacqself.Checked = false;
            }

            if (objCapitalGains.orgacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqspouse.Checked = true;
            }
            else
            {
                chk_orgacqspouse.Checked = false;
            }

            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString("####0").ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;

            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();

            txt_residential_cy.Text = objCapitalGains.residential.ToString("####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();

            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();

            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();

            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();

            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString("####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();

            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();

            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();

            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString("#,###,###,##0").ToString();

            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();
            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString("#,###,###,##0").ToString();

            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();

            txt_venturefuncapaggconsid_cy.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();

            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();

            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
            
            txt_chargegainbmediumrtself_cy.Text = objCapitalGains.chargegainbmediumrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmediumrtspouse_cy.Text = objCapitalGains.chargegainbmediumrtspouse.ToString("#,###,###,##0").ToString();

            txt_chargeacpoself_cy.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_cy.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();

            txt_chargearezoneself_cy.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_cy.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();

            txt_chargebcpoself_cy.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_cy.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();

            txt_chargebrezoneself_cy.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_cy.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalself_cy.Text = "";
            }

            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }

            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalself_cy.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_cy.Text = "";
            }
             
            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalspouse_cy.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_cy.Text = "";
            }

            if (BriteRel.TaxYear > 2014)
            {
                if (objCapitalGains.eleccgtself.ToString().Trim().ToUpper() == "YES")
                {
                    chk_eleccgtself.Checked = true;
                }
                else
                {
                    chk_eleccgtself.Checked = false;
                }

                if (objCapitalGains.eleccgtspouse.ToString().Trim().ToUpper() == "YES")
                {
                    chk_eleccgtspouse.Checked = true;
                }
                else
                {
                    chk_eleccgtspouse.Checked = false;
                }
            }
            
            txt_chargeadisposalbusinessassetself_cy.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_cy.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
                
            txt_chargebdisposalbusinessassetself_cy.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_cy.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();

            //Get Taxation
            objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecord(intTaxation, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_countryself_cy.Text = objCapitalGainsTaxation.countryself.ToString();
            txt_countryspouse_cy.Text = objCapitalGainsTaxation.countryspouse.ToString();

            txt_amountofgainself_cy.Text = objCapitalGainsTaxation.amountofgainself.ToString("#,###,###,##0").ToString();
            txt_amountofgainspouse_cy.Text = objCapitalGainsTaxation.amountofgainspouse.ToString("#,###,###,##0").ToString();

            txt_amountforeigntaxreliefself_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefself.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefspouse_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefspouse.ToString("#,###,###,##0").ToString();
        }
    }
}
