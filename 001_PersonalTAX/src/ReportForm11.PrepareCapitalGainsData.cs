using System;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class ReportForm11 : XtraReport
    {
        #region Capital Gains

        private void PrepareCapitalGainsData()
        {
            int i4;
            string str2 = "";
            string str4 = "";
            string str5 = "";
            double dblAmt = 0.0;
            double dblAcres = 0.0;
            double dblConsid = 0.0;
            string strAmountFormat = "###,###,##0.00";
            string poundChar = "- ";
            
            FillCalcDataSet("PTaxCapitalGains");
            
            if (!boolPrintViewRecordExist)
            {
                PrepareConnectedPersonData(true);
                return;
            }
            if (BriteRel.HideEmptySection && !boolPrintViewRecordExist)
                return;
            intTop = intTop + 20;
            detailband.Height = intTop;
            WriteText(8, intTop, 200, intTop + 22, 300, "Capital Gains", "Left", "Tahoma", "Bold", "Black", 12);
            intTop = intTop + 22;
            boolExist = false;
            
            if (boolPrintViewRecordExist)
            {
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesquotedaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesunquotedaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["agricultural"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["agriculturalacreage"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["agriaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["developmentland"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["developmentlandacreage"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["devaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlife"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["offshorefundshighrt"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["offshorefundshighrtaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["commercial"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["commercialaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residential"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesexchanged"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesexchangedaggconsid"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherassets"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["otherassetsaggconsid"]) != 0.0 || 
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesself"]).ToUpper() != "NO" || 
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesspouse"]).ToUpper() != "NO" || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqspouse"]) != 0.0 || 
                    (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiself"]).ToUpper().Trim() != "NO" || SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adispouse"]).ToUpper().Trim() != "NO") || 
                    (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountself"]) != 0.0 || SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountspouse"]) != 0.0)) 
                {
                    boolExist = true;
                    WriteText(415, intTop, 200, intTop + 20, 90, "No of", "Right", "Tahoma", "Bold", "", 10);
                    WriteText(515, intTop, 200, intTop + 20, 90, "Aggregate", "Right", "Tahoma", "Bold", "", 10);
                    WriteText(615, intTop, 200, intTop + 20, 90, "Aggregate", "Right", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                    WriteText(415, intTop, 200, intTop + 20, 90, "Disposals", "Right", "Tahoma", "Bold", "", 10);
                    WriteText(515, intTop, 200, intTop + 20, 90, "Hectares", "Right", "Tahoma", "Bold", "", 10);
                    WriteText(550, intTop, 200, intTop + 20, 155, "Consideration", "Right", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesquotedaggconsid"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Shares / Securities - Quoted:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesunquotedaggconsid"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Shares / Securities - Unquoted:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["agricultural"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["agriculturalacreage"].ToString();
                dblAcres = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["agriaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblAcres != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Agricultural Land / Buildings:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 90, dblAcres.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["developmentland"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["developmentlandacreage"].ToString();
                dblAcres = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["devaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblAcres != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Development Land:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(515, intTop, 200, intTop + 18, 90, dblAcres.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlife"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Foreign Life Policies (Sec. 594)(chargeable @ 40%):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["offshorefundshighrt"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["offshorefundshighrtaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Offshore Funds (Section 747A TCA 1997) chargeable @", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "40%:", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["commercial"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["commercialaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Commercial Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["residential"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentialaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Residential Premises:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesexchanged"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["sharesexchangedaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Shares or Securities exchanged (Section 913(5) TCA ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "1997):", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear > 2008) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["venturefuncapaggconsid"].ToString();
                    dblConsid = SetDoubleValue(str5);
                    if (dblAmt != 0.0 || dblConsid != 0.0) 
                    {
                        boolExist = true;
                        WriteText(28, intTop, 200, intTop + 18, 300, "Venture Fund Gains (Section 541C(2)(a) TCA 1997):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherassets"].ToString();
                dblAmt = SetDoubleValue(str5);
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherassetsaggconsid"].ToString();
                dblConsid = SetDoubleValue(str5);
                if (dblAmt != 0.0 || dblConsid != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Other Assets:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(415, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["totalconsid"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Total Consideration on Disposals:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if ((SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesself"]).ToUpper().Trim() != "NO" || 
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqself"]).ToUpper().Trim() != "NO") || 
                    (SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqself"]).ToUpper().Trim() != "NO" || 
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiself"]).ToUpper().Trim() != "NO" || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountself"]) != 0.0)) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 20, 300, "Self", "Left", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }
                
                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesself"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "- If any disposal was between connected parties or otherwise not at", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "arms length", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiself"].ToString().Trim();
                    if (str4.Trim() == "") 
                        str4 = "NO";
                    if (str4.ToUpper().Trim() != "NO") 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 450, "- If any disposal of assets comprised in a relevant disposal (as defined in S. 599(4A)(a)),", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "in respect of which a claim under S. 599(4A)(c) was previously made,", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "but due to the disposal occurring within 12 years of the relevant disposal taking place,", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "the deferred capital gains tax is now due under S. 599(4A)(d)(i)", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of tax due under S. 599(4A)(d) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqself"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "- If any of the original acquisitions were between connected parties or", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "otherwise not at arms length", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqself"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "- If the market value has been substituted for the cost of  ", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "acquisition of any assets disposed of", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear > 2014) 
                {
                    str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["eleccgtself"].ToString().Trim();
                    if (str4.Trim() == "") 
                        str4 = "NO";
                    if (str4.ToUpper().Trim() != "NO") 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "- If an election for CGT (rather than income tax) treatment on a return  ", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "of value by Standard Life plc was received after the deadline set by ", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "the company, due to delays in the postal system", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(615, intTop - 36, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }

                if ((SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesspouse"]).ToUpper().Trim() != "NO" || 
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqspouse"].ToString().ToUpper().Trim() != "NO") || 
                    (PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqspouse"].ToString().ToUpper().Trim() != "NO" || 
                    SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adispouse"]).ToUpper().Trim() != "NO" || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountspouse"]) != 0.0)) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 20, 300, "Spouse", "Left", "Tahoma", "Bold", "", 10);
                    intTop = intTop + 20;
                    detailband.Height = intTop;
                }
                
                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalconnectpartiesspouse"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "- If any disposal was between connected parties or otherwise not at", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "arms length", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adispouse"].ToString().Trim();
                    if (str4.Trim() == "") 
                        str4 = "NO";
                    if (str4.ToUpper().Trim() != "NO") 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 450, "- If any disposal of assets comprised in a relevant disposal (as defined in S. 599(4A)(a)),", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "in respect of which a claim under S. 599(4A)(c) was previously made,", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "but due to the disposal occurring within 12 years of the relevant disposal taking place,", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 450, "the deferred capital gains tax is now due under S. 599(4A)(d)(i)", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["s5994adiamountspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of tax due under S. 599(4A)(d) :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["orgacqspouse"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "- If any of the original acquisitions were between connected parties or", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "otherwise not at arms length", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["mktacqspouse"].ToString().Trim();
                if (str4.Trim() == "") 
                    str4 = "NO";
                if (str4.ToUpper().Trim() != "NO") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "- If the market value has been substituted for the cost of  ", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "acquisition of any assets disposed of", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, str4, "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear > 2014) 
                {
                    str4 = PTaxPrintViewDataSet.Tables[0].Rows[0]["eleccgtspouse"].ToString().Trim();
                    if (str4.Trim() == "") 
                        str4 = "NO";
                    if (str4.ToUpper().Trim() != "NO") 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "- If an election for CGT (rather than income tax) treatment on a return  ", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "of value by Standard Life plc was received after the deadline set by ", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "the company, due to delays in the postal system", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(615, intTop - 36, 200, intTop + 18, 90, "Yes", "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentreliefamount"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilyamount"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramount"]) != 0.0 || 
                    (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalsitechildself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountconsiderationself"]) != 0.0 || 
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecify"].ToString().Trim() != "" || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainrelievedunders604a"]) != 0.0 || 
                    SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilydate"].ToString()) != Convert.ToDateTime(null) || 
                    SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountdate"].ToString()) != Convert.ToDateTime(null))) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Claim to Reliefs Self", "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentreliefamount"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Disposal of Principal Private Residence:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilyamount"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2025) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "The amount of consideration, as provided for in S. 599(1)(b),", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "on the disposal of qualifying assets:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Retirement Relief - Within the Family:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    DateTime dateVal = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilydate"].ToString());
                    if (dateVal != Convert.ToDateTime(null)) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of disposal for claim for retirement relief made under S. 599 TCA 1997", "Left", "Tahoma", "Regular", "", 8);
                        str5 = dateVal.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramount"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2025) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 350, "Retirement Relief - under Sec. 598 - enter consideration", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "on disposal of qualifying assets:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Retirement Relief - Outside the Family:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    DateTime time = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountdate"].ToString());
                    if (time != Convert.ToDateTime(null)) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of disposal for claim for retirement relief made under S.598 TCA 1997", "Left", "Tahoma", "Regular", "", 8);
                        str5 = time.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalsitechildself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Disposal of site to a child: ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountconsiderationself"].ToString();
                dblAmt = SetDoubleValue(str5);
                str2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecify"].ToString();
                if (dblAmt != 0.0 || str2.Trim() != "") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, str2 + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (BriteRel.TaxYear >= 2017) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainsyear"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear >= 2019) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gains in the year (before deduction ", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 300, "of S 604A and 604B relief) :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gains in the year :", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesinyear"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Losses in the year :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    PrepareConnectedPersonData(false);
                }

                if (BriteRel.TaxYear >= 2018) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainrelievedunders604a"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of gain relieved under S 604A :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["residentreliefspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilyamountspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountspouse"]) != 0.0 || 
                    (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalsitechildself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["amountconsiderationself"]) != 0.0 || 
                    PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecifyspouse"].ToString().Trim() != "" || 
                    SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilydatespouse"].ToString()) != Convert.ToDateTime(null) || 
                    SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountdatespouse"].ToString()) != Convert.ToDateTime(null))) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Claim to Reliefs Spouse", "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["residentreliefspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Disposal of Principal Private Residence:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilyamountspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2025) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "The amount of consideration, as provided for in S. 599(1)(b),", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "on the disposal of qualifying assets:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Retirement Relief - Within the Family:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    DateTime time2 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementrelieffamilydatespouse"].ToString());
                    if (time2 != Convert.ToDateTime(null)) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of disposal for claim for retirement relief made under S. 599 TCA 1997", "Left", "Tahoma", "Regular", "", 8);
                        str5 = time2.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2025) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 350, "Retirement Relief - under Sec. 598 - enter consideration", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "on disposal of qualifying assets:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Retirement Relief - Outside the Family:", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (BriteRel.TaxYear >= 2025) 
                {
                    DateTime time3 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["retirementreliefotheramountdatespouse"].ToString());
                    if (time3 != Convert.ToDateTime(null)) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of disposal for claim for retirement relief made under S.598 TCA 1997", "Left", "Tahoma", "Regular", "", 8);
                        str5 = time3.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["disposalsitechildspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Disposal of site to a child: ", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["amountconsiderationspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                str2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["otherspecifyspouse"].ToString().Trim();
                if (dblAmt != 0.0 || str2.Trim() != "") 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, str2 + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (BriteRel.TaxYear >= 2017) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainsyearspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gains in the year :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossesinyearspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Losses in the year :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossforwardself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["previousgainsrolledoverself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptionself"]) != 0.0 || 
                    (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifehighrt"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losscarriedforwardself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["curlossprioryearcarriedfwself"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["unusedlossprioryearcarriedfwself"]) != 0.0)) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Self", "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2019) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain(s) (excluding Foreign Life Policies) net of allowable", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "current year losses, S 604A relief, and S 604B relief. :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain/s (excluding Foreign Life Policies):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["previousgainsrolledoverself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Previous Gain/s Rolled-over (now chargeable):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Net Loss/es in " + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossforwardself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear > 2010) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 500, "Amount of unused loss(es) from prior year(s) available", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 500, "for offset against chargeable gain(s) above", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 500, "Unused Loss/es from prior year(s):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptionself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "Personal Exemption (max €1270 per spouse and non-transferable)", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Note: losses, including losses forward must be used first:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Net Chargeable Gain (excluding Foreign Life Policies):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifehighrt"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain on Foreign Life Policies:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                i4 = Convert.ToInt32(BriteRel.TaxYear) + 1;
                if (BriteRel.TaxYear > 2020) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["curlossprioryearcarriedfwself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear >= 2021) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Current Year Loss(es) ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Current Year Loss(es) from prior year(s) ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["unusedlossprioryearcarriedfwself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Unused Loss(es) from prior year(s)", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["losscarriedforwardself"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2021) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Total Unused Loss/es for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Unused Loss/es for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossforwardspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["previousgainsrolledoverspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptionspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifehighrtspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["losscarriedforwardspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainrelievedunders604aspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["curlossprioryearcarriedfwspouse"]) != 0.0 || 
                    SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["unusedlossprioryearcarriedfwspouse"]) != 0.0) 
                {
                    boolExist = true;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Spouse", "Left", "Tahoma", "Bold", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (BriteRel.TaxYear >= 2018) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainrelievedunders604aspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Amount of gain relieved under S 604A :", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2019) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain(s) (excluding Foreign Life Policies) net of allowable", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "current year losses, S 604A relief, and S 604B relief. :", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain/s (excluding Foreign Life Policies):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["previousgainsrolledoverspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Previous Gain/s Rolled-over (now chargeable):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Net Loss/es in " + BriteRel.TaxYear.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["lossforwardspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear > 2010) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 500, "Amount of unused loss(es) from prior year(s) available", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 500, "for offset against chargeable gain(s) above", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Unused Loss/es from prior year(s):", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["exemptionspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 350, "Personal Exemption (max €1270 per spouse and non-transferable)", "Left", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                    WriteText(28, intTop, 200, intTop + 18, 300, "Note: losses, including losses forward must be used first:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeablegainspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Net Chargeable Gain (excluding Foreign Life Policies):", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifehighrtspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable Gain on Foreign Life Policies:", "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }
                
                i4 = Convert.ToInt32(BriteRel.TaxYear) + 1;
                if (BriteRel.TaxYear > 2020) 
                {
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["curlossprioryearcarriedfwspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear >= 2021) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Current Year Loss(es) ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Current Year Loss(es) from prior year(s) ", "Left", "Tahoma", "Regular", "", 8);
                        }
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["unusedlossprioryearcarriedfwspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Unused Loss(es) from prior year(s)", "Left", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                        WriteText(28, intTop, 200, intTop + 18, 300, "for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                
                str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["losscarriedforwardspouse"].ToString();
                dblAmt = SetDoubleValue(str5);
                if (dblAmt != 0.0) 
                {
                    if (BriteRel.TaxYear >= 2021) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Total Unused Loss/es for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    else 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Unused Loss/es for carry forward to " + i4.ToString() + ":", "Left", "Tahoma", "Regular", "", 8);
                    }
                    WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

                if (BriteRel.TaxYear < 2009) 
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaspouse"]) != 0.0) 
                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 600, "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " to 30", "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 300, "September " + BriteRel.TaxYear.ToString(), "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 20%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 20%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                else 
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamid22rtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamid22rtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamidrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamidrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtspouse"]) != 0.0) 
                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 600, "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " to 30", "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 300, "November " + BriteRel.TaxYear.ToString(), "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    
                    if (BriteRel.TaxYear < 2010) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamid22rtself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 22% (01/01/09 - 07/04/09):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamid22rtspouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 22% (01/01/09 - 07/04/09):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamidrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear < 2010) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25% (08/04/09 - 30/11/09):", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else if (BriteRel.TaxYear > 2011) 
                        {
                            if (BriteRel.TaxYear == 2013) {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainamidrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear < 2010) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25% (08/04/09 - 30/11/09):", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else if (BriteRel.TaxYear > 2011) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainahighrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifeaspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Venture Fund Capital at 15%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainalowrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Venture Fund Capital at 15%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (BriteRel.TaxYear >= 2016) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeadisposalbusinessassetself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear >= 2017) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "relevant individual to be charge at10% under Sec. 597AA", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Disposal of chargeable business asset by relevant individual be charge at20%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeadisposalbusinessassetspouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear >= 2017) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "relevant individual to be charge at10% under Sec. 597AA", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Disposal of chargeable business asset by relevant individual be charge at20%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }

                    if (BriteRel.TaxYear >= 2020) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainaentrepreviousself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a relevant", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "individual to be charge at10% under Sec. 597AA previous year ", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainaentrepreviousspouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a relevant", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "individual to be charge at10% under Sec. 597AA previous year ", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    if (BriteRel.TaxYear > 2009) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeacpoself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain in respect of a disposal of land under Compulsory", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            if (BriteRel.TaxYear > 2012) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S.542(1)(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in 2010 by virtue of S.542(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeacpospouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain in respect of a disposal of land under Compulsory", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            if (BriteRel.TaxYear > 2012) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S.542(1)(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in 2010 by virtue of S.542(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        DateTime time4 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeacpodatedisposalself"].ToString());
                        if (time4 != Convert.ToDateTime(null)) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Date of disposal", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            str5 = time4.ToShortDateString();
                            WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        DateTime time5 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeacpodatedisposalspouse"].ToString());
                        if (time5 != Convert.ToDateTime(null)) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Date of disposal", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            str5 = time5.ToShortDateString();
                            WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargearezoneself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on windfall gains attributable to rezoning/relevant", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargearezonespouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on windfall gains attributable to rezoning/relevant", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                }
                
                if (BriteRel.TaxYear < 2009) 
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebspouse"]) != 0.0) 
                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 600, "In respect of net chargeable gains that arose in the period 1 October " + BriteRel.TaxYear.ToString() + " to 31", "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 300, "December " + BriteRel.TaxYear.ToString(), "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 20% (01/10/08 - 14/10/08):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 20% (01/10/08 - 14/10/08):", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    if (BriteRel.TaxYear == 2008) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowt22self"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 22% (15/10/08 - 31/12/08):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowt22spouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 22% (15/10/08 - 31/12/08):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
                else 
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmediumrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmediumrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmidrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmidrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebspouse"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtself"]) != 0.0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtspouse"]) != 0.0) 
                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 600, "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear.ToString() + " to 31", "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                        WriteText(8, intTop, 200, intTop + 20, 300, "December " + BriteRel.TaxYear.ToString(), "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmidrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear > 2011) 
                        {
                            if (BriteRel.TaxYear == 2013) {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmidrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        if (BriteRel.TaxYear > 2011) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        else 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 25%:", "Left", "Tahoma", "Regular", "", 8);
                        }
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    if (BriteRel.TaxYear > 2010) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmediumrtself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear > 2011) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 30%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbmediumrtspouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear > 2011) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 33%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 30%:", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainbhighrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["foreignlifebspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Chargeable gain on Foreign Life Policies at 40%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtself"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Venture Fund Capital at 15%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargegainblowrtspouse"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(28, intTop, 200, intTop + 18, 300, "Venture Fund Capital at 15%:", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }

                    if (BriteRel.TaxYear >= 2016) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebdisposalbusinessassetself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear >= 2017) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "relevant individual to be charge at 10% under Sec. 597AA", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Disposal of chargeable business asset by relevant individual to be charge at20%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebdisposalbusinessassetspouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            if (BriteRel.TaxYear >= 2017) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on disposal of chargeable business asset by a ", "Left", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                                WriteText(28, intTop, 200, intTop + 18, 400, "relevant individual to be charge at 10% under Sec. 597AA", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Disposal of chargeable business asset by relevant individual to be charge at20%", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    if (BriteRel.TaxYear > 2009) 
                    {
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebcpoself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain in respect of a disposal of land under Compulsory", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            if (BriteRel.TaxYear > 2013) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S.542(1)(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2014) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in 2013 by virtue of S.542(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in 2010 by virtue of S.542(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebcpospouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain in respect of a disposal of land under Compulsory", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            if (BriteRel.TaxYear > 2013) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S.542(1)(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            else 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Purchase Order (CPO) which has accrued in 2010 by virtue of S.542(d)", "Left", "Tahoma", "Regular", "", 8);
                            }
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        DateTime time6 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebcpodatedisposalself"].ToString());
                        if (time6 != Convert.ToDateTime(null)) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Date of disposal", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            str5 = time6.ToShortDateString();
                            WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        DateTime time7 = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebcpodatedisposalspouse"].ToString());
                        if (time7 != Convert.ToDateTime(null)) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Date of disposal", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            str5 = time7.ToShortDateString();
                            WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebrezoneself"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on windfall gains attributable to rezoning/relevant", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "planning decisions to be charged at 80% (S. 649B):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargebrezonespouse"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        if (dblAmt != 0.0) 
                        {
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of net gain on windfall gains attributable to rezoning/relevant", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "planning decisions to be charged at 80% (S. 649B):", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                            WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }
                    }
                    
                    FillCalcDataSetNew("PTaxCapitalGainsTaxation");
                    if (boolPrintViewRecordExist) 
                    {
                        for (int i5 = 0; i5 < PTaxPrintViewDataSet1.Tables[0].Rows.Count; i5++) 
                        {
                            boolExist = true;
                            WriteText(8, intTop, 200, intTop + 20, 300, "Double Taxation Relief " + (i5 + 1).ToString() + " of " + PTaxPrintViewDataSet1.Tables[0].Rows.Count.ToString(), "Left", "Tahoma", "Bold", "Black", 10);
                            intTop = intTop + 20;
                            detailband.Height = intTop;
                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["countryself"].ToString();
                            if (str5.Length > 0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Country (Self):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            
                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["countryspouse"].ToString();
                            if (str5.Length > 0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Country (Spouse):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            
                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["amountofgainself"].ToString();
                            dblAmt = SetDoubleValue(str5);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Gain (Self):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            
                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["amountofgainspouse"].ToString();
                            dblAmt = SetDoubleValue(str5);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Gain (Spouse):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            
                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["amountforeigntaxreliefself"].ToString();
                            dblAmt = SetDoubleValue(str5);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Foreign Tax for which relief is now claimed (Self):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }

                            str5 = PTaxPrintViewDataSet1.Tables[0].Rows[i5]["amountforeigntaxreliefspouse"].ToString();
                            dblAmt = SetDoubleValue(str5);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(28, intTop, 200, intTop + 18, 400, "Amount of Foreign Tax for which relief is now claimed (Spouse):", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                    }
                    
                    if (BriteRel.TaxYear >= 2018) 
                    {
                        bool boolCN = false;
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationPaidWhenAcquiredSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationPaidWhenAcquiredSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOnSaleSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOnSaleSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOtherQualifyingLandSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOtherQualifyingLandSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionQualifyingLandSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionQualifyingLandSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsSaleQualifyingLandSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsSaleQualifyingLandSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainRelievedUnderS604bSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["gainRelievedUnders604bSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainNetOfS604bReliefSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainNetOfS604bReliefSpouse"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateReferenceNumberSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateReferenceNumberSpouse"]) != 0.0) 
                        {
                            boolExist = true;
                            boolCN = true;
                        }

                        string strYOCSelf = PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSelf"].ToString();
                        string strYOCSpouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSpouse"].ToString();

                        if (boolCN && strYOCSelf.ToString() == "0" && strYOCSpouse.ToString() == "0") {
                            WriteText(28, intTop, 200, intTop + 18, 300, "Claim for relief for farm restructuring ", "Left", "Tahoma", "Bold", "Black", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                        }

                        if (strYOCSelf.ToString().Trim() == strYOCSpouse.ToString().Trim()) {
                            if (strYOCSelf.ToString() != "0") {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Claim for relief for farm restructuring " + strYOCSelf, "Left", "Tahoma", "Bold", "Black", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        else if (strYOCSelf.ToString().Trim() != "" || strYOCSpouse.Length.ToString().Trim() != "") {
                            if (strYOCSelf.ToString().Trim() != "0") {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Claim for relief for farm restructuring ", "Left", "Tahoma", "Bold", "Black", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (strYOCSpouse.ToString().Trim() != "0") {
                                WriteText(28, intTop, 200, intTop + 18, 300, "Claim for relief for farm restructuring ", "Left", "Tahoma", "Bold", "Black", 8);
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse, "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationPaidWhenAcquiredSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationPaidWhenAcquiredSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Consideration paid upon acquisition:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOnSaleSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOnSaleSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Consideration received upon sale:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOtherQualifyingLandSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["considerationOtherQualifyingLandSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Consideration paid for other land purchased:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Market value of qualifying land exchanged:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Market value of qualifying land received in exchange: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionQualifyingLandSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionQualifyingLandSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Incidental costs related to acquisition: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsSaleQualifyingLandSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsSaleQualifyingLandSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Incidental costs related to sale: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Incidental costs related to exchange: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Incidental costs related to exchange of qualifying", "Left", "Tahoma", "Regular", "", 8);
                            intTop = intTop + 18;
                            detailband.Height = intTop;
                            WriteText(28, intTop, 200, intTop + 18, 400, "land conveyed or transferred:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Incidental costs related to acquisition of other qualifying land exchanged:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Chargeable gain on the disposal of qualifying land before Sec 604B relief:", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainRelievedUnderS604bSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["gainRelievedUnders604bSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Amount of gain relieved under Sec 604B: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainNetOfS604bReliefSelf"].ToString();
                        dblAmt = SetDoubleValue(str5);
                        str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["chargeableGainNetOfS604bReliefSpouse"].ToString();
                        dblConsid = SetDoubleValue(str5);
                        if (dblAmt != 0.0 || dblConsid != 0.0) 
                        {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Chargeable gain net of Sec 604B relief: ", "Left", "Tahoma", "Regular", "", 8);
                            if (dblAmt != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (dblConsid != 0.0) 
                            {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                        
                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSelf"]) != 0.0 || 
                            SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSpouse"]) != 0.0) 
                        {
                            strYOCSelf = PTaxPrintViewDataSet.Tables[0].Rows[0]["transactionOccuredWithin24mPeriodSelf"].ToString();
                            strYOCSpouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["transactionOccuredWithin24mPeriodSpouse"].ToString();

                            if (strYOCSelf.Trim().Length > 0 || strYOCSpouse.Trim().Length > 0) {
                                boolExist = true;
                                WriteText(28, intTop, 200, intTop + 18, 400, "Transaction took place within period of 24 months: ", "Left", "Tahoma", "Regular", "", 8);
                                if (strYOCSelf.Trim().Length > 0) {
                                    WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                    if (strYOCSelf.ToUpper().ToString() == "YES") {
                                        WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf, "Right", "Tahoma", "Regular", "", 8);
                                    }
                                    else {
                                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSelf"]) != 0.0) {
                                            WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf, "Right", "Tahoma", "Regular", "", 8);
                                        }
                                    }
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                if (strYOCSpouse.Trim().Length > 0 && RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0) {
                                    WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    if (strYOCSpouse.ToUpper().ToString() == "YES") {
                                        WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse, "Right", "Tahoma", "Regular", "", 8);
                                    }
                                    else {
                                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSpouse"]) != 0.0) {
                                            WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse, "Right", "Tahoma", "Regular", "", 8);
                                        }
                                    }
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                            }
                            
                            strYOCSelf = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateIssuedSelf"].ToString();
                            strYOCSpouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateIssuedSpouse"].ToString();

                            if (strYOCSelf.Trim().Length > 0 || strYOCSpouse.Trim().Length > 0) {
                                boolExist = true;
                                WriteText(28, intTop, 200, intTop + 18, 400, "Was a Farm Restructuring Certificate issued by Teagasc?:", "Left", "Tahoma", "Regular", "", 8);
                                if (strYOCSelf.Trim().Length > 0) {
                                    WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                    if (strYOCSelf.ToUpper().ToString() == "YES") {
                                        WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf, "Right", "Tahoma", "Regular", "", 8);
                                    }
                                    else {
                                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSelf"]) != 0.0) {
                                            WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf, "Right", "Tahoma", "Regular", "", 8);
                                        }
                                    }
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                                if (strYOCSpouse.Trim().Length > 0 && RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) != 0) {
                                    WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                    if (strYOCSpouse.ToUpper().ToString() == "YES") {
                                        WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse, "Right", "Tahoma", "Regular", "", 8);
                                    }
                                    else {
                                        if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["yearOfClaimSpouse"]) != 0.0) {
                                            WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse, "Right", "Tahoma", "Regular", "", 8);
                                        }
                                    }
                                    intTop = intTop + 18;
                                    detailband.Height = intTop;
                                }
                            }
                        }

                        strYOCSelf = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateReferenceNumberSelf"].ToString();
                        strYOCSpouse = PTaxPrintViewDataSet.Tables[0].Rows[0]["farmRestructuringCertificateReferenceNumberSpouse"].ToString();

                        if (strYOCSelf.Trim() != "" || strYOCSpouse.Trim() != "") {
                            boolExist = true;
                            WriteText(28, intTop, 200, intTop + 18, 400, "Farm Restructuring Certificate Reference Number: ", "Left", "Tahoma", "Regular", "", 8);
                            if (strYOCSelf.Trim() != "") {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, strYOCSelf.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                            if (strYOCSpouse.Trim() != "") {
                                WriteText(415, intTop, 607, intTop + 18, 300, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                                WriteText(615, intTop, 200, intTop + 18, 90, strYOCSpouse.ToString(), "Right", "Tahoma", "Regular", "", 8);
                                intTop = intTop + 18;
                                detailband.Height = intTop;
                            }
                        }
                    }
                }

                if (BriteRel.TaxYear >= 2025) 
                {
                    if (SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgamount"]) != 0.0 || 
                        SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdate"].ToString()) != Convert.ToDateTime(null) || 
                        SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdesc"]).Length > 0 || 
                        SetDoubleValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgamountspouse"]) != 0.0 || 
                        SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdatespouse"].ToString()) != Convert.ToDateTime(null) || 
                        SetString(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdescspouse"]).Length > 0) 
                    {
                        boolExist = true;
                        WriteText(8, intTop, 200, intTop + 20, 600, "Claim to defer payment under S. 599(4A)(c)", "Left", "Tahoma", "Bold", "", 10);
                        intTop = intTop + 20;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgamount"].ToString();
                    dblAmt = SetDoubleValue(str5);
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgamountspouse"].ToString();
                    dblConsid = SetDoubleValue(str5);
                    if (dblAmt != 0.0 || dblConsid != 0.0) 
                        WriteText(28, intTop, 200, intTop + 18, 400, "Amount of deferred capital gains tax, (as defined in S. 599(4A)(a)):", "Left", "Tahoma", "Regular", "", 8);
                    if (dblAmt != 0.0) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblAmt.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (dblConsid != 0.0) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 200, intTop + 18, 90, dblConsid.ToString(strAmountFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    DateTime beginSelf = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdate"].ToString());
                    DateTime beginSpouse = SetDateTimeValue(PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdatespouse"].ToString());
                    if (beginSelf != Convert.ToDateTime(null) || beginSpouse != Convert.ToDateTime(null)) 
                        WriteText(28, intTop, 200, intTop + 18, 400, "Date of the relevant disposal, (as defined in S. 599(4A)(a))", "Left", "Tahoma", "Regular", "", 8);
                    if (beginSelf != Convert.ToDateTime(null)) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        str5 = beginSelf.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (beginSpouse != Convert.ToDateTime(null)) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 200, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        str5 = beginSpouse.ToShortDateString();
                        WriteText(615, intTop, 200, intTop + 18, 90, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    
                    str5 = PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdesc"].ToString();
                    str2 = PTaxPrintViewDataSet.Tables[0].Rows[0]["defcgdescspouse"].ToString();
                    if (str5.Length > 0 || str2.Length > 0) 
                        WriteText(28, intTop, 200, intTop + 18, 400, "Description of the qualifying asset(s)", "Left", "Tahoma", "Regular", "", 8);
                    if (str5.Length > 0) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 50, poundChar + "Self", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(470, intTop, 600, intTop + 18, 235, str5, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                    if (str2.Length > 0) 
                    {
                        WriteText(415, intTop, 607, intTop + 18, 50, poundChar + "Spouse", "Left", "Tahoma", "Regular", "", 8);
                        WriteText(470, intTop, 600, intTop + 18, 235, str2, "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
            }
            
            if (boolExist) 
            {
                boolExist = true;
                return;
            }
            WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
            intTop = intTop + 18;
            detailband.Height = intTop;
        }

        #endregion
    }
}
