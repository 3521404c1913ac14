/*
 * Builds the capital gains section of a return as XML-style element text, by string concatenation
 * from this instance's fields and two DataTables passed in. The elements come in a fixed order:
 * AssetDescription, DisposalDetails, AcquisitionDetails and Reliefs, then connected-person text,
 * one DoubleTaxationRelief element per table row, and an optional FarmRestructuringClaim element.
 * Many attributes are written only for certain tax years. Most numbers are written only when
 * positive, and yes/no text fields become true or false. Before AcquisitionDetails is written, the
 * method may overwrite the chargeable gain fields with the sum of their parts, so calling it
 * changes instance state. The result has no root element and is returned for the caller to embed.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxCapitalGains
    {
        /// <summary>
        /// TaxYear decides which attributes and elements appear. DTBLCapitalGainsTaxation supplies
        /// one DoubleTaxationRelief element per row for 2013 and later. DTBLConnectedPerson is only
        /// handed on for years after 2016. The returned string is a run of sibling elements, each
        /// beginning with a space.
        /// </summary>
        public string CapitalGainsReturn1ForCheckout(int TaxYear, DataTable DTBLCapitalGainsTaxation, DataTable DTBLConnectedPerson)
        {
            // Accumulates the whole output. Every append starts with its own leading space, so
            // attributes and elements stay separated without any trimming at the end.
            string str = "";

            // The first attribute also opens the tag. For example, dblagriaggconsid = 2500 gives `
            // <AssetDescription agriaggconsid="2500"`, while zero or a negative value gives a bare
            // opening tag with a trailing space, which the later attributes then extend.
            if (dblagriaggconsid > 0.0)
                str = str + " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
            else
                str += " <AssetDescription ";
            // Each remaining asset attribute is written only when its value is strictly positive,
            // so zero and negative values are left out. double.ToString uses the current thread
            // culture, so 1234.5 may be written as 1234,5 under a culture that uses a comma
            // decimal separator.
            if (dblagricultural > 0.0)
                str = str + " agricultural=\"" + dblagricultural.ToString() + "\"";
            if (dblagriculturalacreage > 0.0)
                str = str + " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
            if (dblcommercial > 0.0)
                str = str + " commercial=\"" + dblcommercial.ToString() + "\"";
            if (dblcommercialaggconsid > 0.0)
                str = str + " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";
            if (dbldevaggconsid > 0.0)
                str = str + " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";
            if (dbldevelopmentland > 0.0)
                str = str + " developmentland=\"" + dbldevelopmentland.ToString() + "\"";
            if (dbldevelopmentlandacreage > 0.0)
                str = str + " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";
            if (dblforeignlife > 0.0)
                str = str + " foreignlife=\"" + dblforeignlife.ToString() + "\"";
            if (dblforeignlifeaggconsid > 0.0)
                str = str + " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";
            if (dbloffshorefundshighrt > 0.0)
                str = str + " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";
            if (dbloffshorefundshighrtaggconsid > 0.0)
                str = str + " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";
            if (dblotherassets > 0.0)
                str = str + " otherassets=\"" + dblotherassets.ToString() + "\"";
            if (dblotherassetsaggconsid > 0.0)
                str = str + " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";
            if (dblresidential > 0.0)
                str = str + " residential=\"" + dblresidential.ToString() + "\"";
            if (dblresidentialaggconsid > 0.0)
                str = str + " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";
            if (dblsharesexchanged > 0.0)
                str = str + " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
            if (dblsharesexchangedaggconsid > 0.0)
                str = str + " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
            if (dblsharesquotedaggconsid > 0.0)
                str = str + " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
            if (dblsharesunquotedaggconsid > 0.0)
                str = str + " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";
            if (dbltotalconsid > 0.0)
                str = str + " totalconsid=\"" + dbltotalconsid.ToString() + "\"";
            // The last attribute carries the tag close, and the else branch closes the tag without
            // it. This means AssetDescription is closed exactly once whatever values are present,
            // so any attribute added later must go before this line.
            if (dblventurefuncapaggconsid > 0.0)
                str = str + " venturefuncapaggconsid=\"" + dblventurefuncapaggconsid.ToString() + "\"/>";
            else
                str += "/>";

            // The yes/no test trims and uppercases the field, so " yes" counts as true, while
            // "No", an empty string or any other text gives false. Trim is called directly, so
            // this field and the other yes/no fields must not be null. Unlike the amounts, these
            // four attributes are always written.
            if (strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
                str += " <DisposalDetails disposalconnectpartiesself=\"true\"";
            else
                str += " <DisposalDetails disposalconnectpartiesself=\"false\"";
            if (strdisposalconnectpartiesspouse.Trim().ToUpper() == "YES")
                str += " disposalconnectpartiesspouse=\"true\"";
            else
                str += " disposalconnectpartiesspouse=\"false\"";
            if (strmktacqself.Trim().ToUpper() == "YES")
                str += " mktacqself=\"true\"";
            else
                str += " mktacqself=\"false\"";
            if (strmktacqspouse.Trim().ToUpper() == "YES")
                str += " mktacqspouse=\"true\"";
            else
                str += " mktacqspouse=\"false\"";
            // With integer years, this condition holds only for TaxYear 2015. In that year the two
            // eleccgt flags are always written as true or false.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                if (streleccgtself.Trim().ToUpper() == "YES")
                    str += " eleccgtself=\"true\"";
                else
                    str += " eleccgtself=\"false\"";
                if (streleccgtspouse.Trim().ToUpper() == "YES")
                    str += " eleccgtspouse=\"true\"";
                else
                    str += " eleccgtspouse=\"false\"";
            }

            // For 2025 and later the s5994adi flag is always written. Whether its paired amount is
            // written depends on the flag, as the two branches below show.
            if (TaxYear >= 2025)
            {
                if (strs5994adiself.Trim().ToUpper() == "YES")
                {
                    // When the flag is YES, the amount is written unconditionally, so an amount of
                    // zero is written as "0" rather than left out.
                    str += " s5994adiself=\"true\"";
                    str = str + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
                else
                {
                    str += " s5994adiself=\"false\"";

                    // When the flag is not YES, the amount is written only if it is positive. For
                    // example, flag "No" with amount 300 gives `s5994adiself="false"
                    // s5994adiamountself="300"`.
                    if (dbls5994adiamountself > 0.0)
                    {
                        str = str + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                    }
                }

                if (strs5994adispouse.Trim().ToUpper() == "YES")
                {
                    str += " s5994adispouse=\"true\"";
                    // This mirrors the self rule: a YES flag forces the spouse amount out even
                    // when it is zero.
                    str = str + " s5994adiamountspouse=\"" + dbls5994adiamountspouse.ToString() + "\"";
                }
                else
                {
                    str += " s5994adispouse=\"false\"";
                    // Again the amount appears without a YES flag only when it is positive.
                    if (dbls5994adiamountspouse > 0.0)
                    {
                        str = str + " s5994adiamountspouse=\"" + dbls5994adiamountspouse.ToString() + "\"";
                    }
                }
            }

            // The orgacq flags are always written for every year.
            if (strorgacqself.Trim().ToUpper() == "YES")
                str += " orgacqself=\"true\"";
            else
                str += " orgacqself=\"false\"";
            // The spouse flag closes DisposalDetails in both branches, so it must remain the last
            // attribute of that element.
            if (strorgacqspouse.Trim().ToUpper() == "YES")
                str += " orgacqspouse=\"true\"/>";
            else
                str += " orgacqspouse=\"false\"/>";

            // Picks the formula that recomputes the chargeable gain totals. Only TaxYear 2016 uses
            // the sums that include the business asset parts. Years from 2017 on keep the stored
            // totals untouched. Years up to 2015 use the sums that include the arezone parts. The
            // instance fields are overwritten, so anything reading them after this call sees the
            // summed value.
            if (TaxYear > 2015)
            {
                if (TaxYear < 2017)
                {
                    // The inequality only decides whether to assign, so afterwards the field
                    // always equals the sum for this year. For example, amidrt 1000 plus ahighrt
                    // 500, with the other parts zero and a stored total of 0, sets
                    // dblchargeablegainself to 1500.
                    if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself)
                        dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself;
                    // The spouse total for 2016 adds its own list of parts. It is assigned the
                    // same way as the self total above.
                    if (dblchargeablegainspouse != dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse)
                        dblchargeablegainspouse = dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargeadisposalbusinessassetspouse + dblchargebdisposalbusinessassetspouse;
                }
            }
            else
            {
                // For years up to 2015 the arezone parts join the sum. For example, amidrt 1000,
                // arezone 200 and bcpo 300 give a total of 1500, even though the arezone attribute
                // itself is written only before 2015.
                if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself)
                    dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself;
                if (dblchargeablegainspouse != dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargearezonespouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargebrezonespouse)
                    dblchargeablegainspouse = dblchargegainamidrtspouse + dblchargegainahighrtspouse + dblchargegainalowrtspouse + dblchargeacpospouse + dblchargearezonespouse + dblchargegainbmidrtspouse + dblchargegainbmediumrtspouse + dblchargegainbhighrtspouse + dblchargegainblowrtspouse + dblchargebcpospouse + dblchargebrezonespouse;
            }

            // The recomputed self total opens AcquisitionDetails when it is positive. Otherwise a
            // bare opening tag is written, as for AssetDescription.
            if (dblchargeablegainself > 0.0)
                str = str + " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
            else
                str += " <AcquisitionDetails ";
            if (dblchargeablegainspouse > 0.0)
                str = str + " chargeablegainspouse=\"" + dblchargeablegainspouse.ToString() + "\"";
            // Convert.ToDateTime(null) yields DateTime.MinValue, so a default DateTime counts as
            // "no date". Any other date is written with ToShortDateString, whose format follows
            // the current culture.
            if (dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                str = str + " chargeacpodatedisposalself=\"" + dtchargeacpodatedisposalself.ToShortDateString() + "\"";
            if (dtchargeacpodatedisposalspouse != Convert.ToDateTime(null))
                str = str + " chargeacpodatedisposalspouse=\"" + dtchargeacpodatedisposalspouse.ToShortDateString() + "\"";
            // Pairs the amount with its date. A positive amount is written as is. A zero or
            // negative amount is written as "0" when a disposal date exists, so a date never
            // appears without an amount. With neither a date nor an amount, both are left out.
            if (dblchargeacpoself > 0.0)
                str = str + " chargeacpoself=\"" + dblchargeacpoself.ToString() + "\"";
            else if (dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                str += " chargeacpoself=\"0\"";
            // The spouse amount follows the same pairing rule as the self amount, against the
            // spouse date.
            if (dblchargeacpospouse > 0.0)
                str = str + " chargeacpospouse=\"" + dblchargeacpospouse.ToString() + "\"";
            else if (dtchargeacpodatedisposalspouse != Convert.ToDateTime(null))
                str += " chargeacpospouse=\"0\"";
            // The arezone amounts are written only for years before 2015.
            if (TaxYear < 2015)
            {
                if (dblchargearezoneself > 0.0)
                    str = str + " chargearezoneself=\"" + dblchargearezoneself.ToString() + "\"";
                if (dblchargearezonespouse > 0.0)
                    str = str + " chargearezonespouse=\"" + dblchargearezonespouse.ToString() + "\"";
            }
            // The bcpo dates and amounts follow the same unset-date test and amount pairing rule
            // as the acpo pair above.
            if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                str = str + " chargebcpodatedisposalself=\"" + dtchargebcpodatedisposalself.ToShortDateString() + "\"";
            if (dtchargebcpodatedisposalspouse != Convert.ToDateTime(null))
                str = str + " chargebcpodatedisposalspouse=\"" + dtchargebcpodatedisposalspouse.ToShortDateString() + "\"";
            if (dblchargebcpoself > 0.0)
                str = str + " chargebcpoself=\"" + dblchargebcpoself.ToString() + "\"";
            else if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                str += " chargebcpoself=\"0\"";
            if (dblchargebcpospouse > 0.0)
                str = str + " chargebcpospouse=\"" + dblchargebcpospouse.ToString() + "\"";
            else if (dtchargebcpodatedisposalspouse != Convert.ToDateTime(null))
                str += " chargebcpospouse=\"0\"";
            // The brezone amounts are likewise limited to years before 2015.
            if (TaxYear < 2015)
            {
                if (dblchargebrezoneself > 0.0)
                    str = str + " chargebrezoneself=\"" + dblchargebrezoneself.ToString() + "\"";
                if (dblchargebrezonespouse > 0.0)
                    str = str + " chargebrezonespouse=\"" + dblchargebrezonespouse.ToString() + "\"";
            }
            // The same four business asset fields are written under different attribute names by
            // year. In 2016 and 2017 they appear as chargeadisposalbusinessasset and
            // chargebdisposalbusinessasset. From 2018 they appear as chargegainaentre and
            // chargegainbentre. Before 2016 they are not written at all.
            if (TaxYear >= 2016)
            {
                if (TaxYear < 2018)
                {
                    if (dblchargeadisposalbusinessassetself > 0.0)
                        str = str + " chargeadisposalbusinessassetself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0.0)
                        str = str + " chargeadisposalbusinessassetspouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetself > 0.0)
                        str = str + " chargebdisposalbusinessassetself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetspouse > 0.0)
                        str = str + " chargebdisposalbusinessassetspouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
                else
                {
                    // For example, with TaxYear 2019 and dblchargeadisposalbusinessassetself =
                    // 800, the output is `chargegainaentreself="800"`, not the 2016–2017 name.
                    if (dblchargeadisposalbusinessassetself > 0.0)
                        str = str + " chargegainaentreself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0.0)
                        str = str + " chargegainaentrespouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetself > 0.0)
                        str = str + " chargegainbentreself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";
                    if (dblchargebdisposalbusinessassetspouse > 0.0)
                        str = str + " chargegainbentrespouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
            }
            // The rate band gains are written in every year when positive. They are the same
            // fields that the recompute step added into the chargeable gain totals.
            if (dblchargegainahighrtself > 0.0)
                str = str + " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
            if (dblchargegainahighrtspouse > 0.0)
                str = str + " chargegainahighrtspouse=\"" + dblchargegainahighrtspouse.ToString() + "\"";
            if (dblchargegainalowrtself > 0.0)
                str = str + " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
            if (dblchargegainalowrtspouse > 0.0)
                str = str + " chargegainalowrtspouse=\"" + dblchargegainalowrtspouse.ToString() + "\"";
            if (dblchargegainamidrtself > 0.0)
                str = str + " chargegainamidrtself=\"" + dblchargegainamidrtself.ToString() + "\"";
            if (dblchargegainamidrtspouse > 0.0)
                str = str + " chargegainamidrtspouse=\"" + dblchargegainamidrtspouse.ToString() + "\"";
            if (dblchargegainbhighrtself > 0.0)
                str = str + " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
            if (dblchargegainbhighrtspouse > 0.0)
                str = str + " chargegainbhighrtspouse=\"" + dblchargegainbhighrtspouse.ToString() + "\"";
            if (dblchargegainblowrtself > 0.0)
                str = str + " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
            if (dblchargegainblowrtspouse > 0.0)
                str = str + " chargegainblowrtspouse=\"" + dblchargegainblowrtspouse.ToString() + "\"";
            if (dblchargegainbmidrtself > 0.0)
                str = str + " chargegainbmidrtself=\"" + dblchargegainbmidrtself.ToString() + "\"";
            if (dblchargegainbmidrtspouse > 0.0)
                str = str + " chargegainbmidrtspouse=\"" + dblchargegainbmidrtspouse.ToString() + "\"";
            // With integer years, the bmediumrt attributes are written only for 2011 and 2012.
            if (TaxYear > 2010 && TaxYear < 2013)
            {
                if (dblchargegainbmediumrtself > 0.0)
                    str = str + " chargegainbmediumrtself=\"" + dblchargegainbmediumrtself.ToString() + "\"";
                if (dblchargegainbmediumrtspouse > 0.0)
                    str = str + " chargegainbmediumrtspouse=\"" + dblchargegainbmediumrtspouse.ToString() + "\"";
            }
            // The exemption and foreignlife amounts are written in every year whenever they are
            // positive.
            if (dblexemptionself > 0.0)
                str = str + " exemptionself=\"" + dblexemptionself.ToString() + "\"";
            if (dblexemptionspouse > 0.0)
                str = str + " exemptionspouse=\"" + dblexemptionspouse.ToString() + "\"";
            if (dblforeignlifeaself > 0.0)
                str = str + " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
            if (dblforeignlifeaspouse > 0.0)
                str = str + " foreignlifeaspouse=\"" + dblforeignlifeaspouse.ToString() + "\"";
            if (dblforeignlifebself > 0.0)
                str = str + " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";
            if (dblforeignlifebspouse > 0.0)
                str = str + " foreignlifebspouse=\"" + dblforeignlifebspouse.ToString() + "\"";
            if (dblforeignlifehighrt > 0.0)
                str = str + " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
            if (dblforeignlifehighrtspouse > 0.0)
                str = str + " foreignlifehighrtspouse=\"" + dblforeignlifehighrtspouse.ToString() + "\"";
            // gainself is always present. Zero or a negative value is written as "0", so a value
            // of -500 gives gainself="0".
            if (dblgainself > 0.0)
                str = str + " gainself=\"" + dblgainself.ToString() + "\"";
            else
                str += " gainself=\"0\"";
            // gainspouse is likewise always written, with "0" for any value that is not positive.
            if (dblgainspouse > 0.0)
                str = str + " gainspouse=\"" + dblgainspouse.ToString() + "\"";
            else
                str += " gainspouse=\"0\"";
            // The loss amounts are written only when positive, so a loss held as a negative number
            // would be left out.
            if (dbllosscarriedforwardself > 0.0)
                str = str + " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
            if (dbllosscarriedforwardspouse > 0.0)
                str = str + " losscarriedforwardspouse=\"" + dbllosscarriedforwardspouse.ToString() + "\"";
            if (dbllossforwardself > 0.0)
                str = str + " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
            if (dbllossforwardspouse > 0.0)
                str = str + " lossforwardspouse=\"" + dbllossforwardspouse.ToString() + "\"";
            if (dbllossself > 0.0)
                str = str + " lossself=\"" + dbllossself.ToString() + "\"";
            if (dbllossspouse > 0.0)
                str = str + " lossspouse=\"" + dbllossspouse.ToString() + "\"";
            // gainrelievedunders604a is written from 2018 onward.
            if (TaxYear > 2017)
            {
                if (dblgainrelievedunders604a > 0.0)
                    str = str + " gainrelievedunders604a=\"" + dblgainrelievedunders604a.ToString() + "\"";
                if (dblgainrelievedunders604aspouse > 0.0)
                    str = str + " gainrelievedunders604aspouse=\"" + dblgainrelievedunders604aspouse.ToString() + "\"";
            }
            // The previous entre gains are written from 2020 onward.
            if (TaxYear > 2019)
            {
                if (dblchargegainaentrepreviousself > 0.0)
                    str = str + " chargegainaentrepreviousself=\"" + dblchargegainaentrepreviousself.ToString() + "\"";
                if (dblchargegainaentrepreviousspouse > 0.0)
                    str = str + " chargegainaentrepreviousspouse=\"" + dblchargegainaentrepreviousspouse.ToString() + "\"";
            }
            // The prior-year carried-forward loss amounts are written from 2021 onward.
            if (TaxYear > 2020)
            {
                if (dblcurlossprioryearcarriedfwself > 0d)
                    str = str + " curlossprioryearcarriedfwself=\"" + dblcurlossprioryearcarriedfwself.ToString() + "\"";
                if (dblcurlossprioryearcarriedfwspouse > 0d)
                    str = str + " curlossprioryearcarriedfwspouse=\"" + dblcurlossprioryearcarriedfwspouse.ToString() + "\"";
                if (dblunusedlossprioryearcarriedfwself > 0d)
                    str = str + " unusedlossprioryearcarriedfwself=\"" + dblunusedlossprioryearcarriedfwself.ToString() + "\"";
                if (dblunusedlossprioryearcarriedfwspouse > 0d)
                    str = str + " unusedlossprioryearcarriedfwspouse=\"" + dblunusedlossprioryearcarriedfwspouse.ToString() + "\"";
            }
            if (dblpreviousgainsrolledoverself > 0.0)
                str = str + " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"";
            // The spouse rollover attribute carries the close of AcquisitionDetails, and the else
            // branch closes it without that attribute.
            if (dblpreviousgainsrolledoverspouse > 0.0)
                str = str + " previousgainsrolledoverspouse=\"" + dblpreviousgainsrolledoverspouse.ToString() + "\"/>";
            else
                str += "/>";

            // The self consideration amount opens Reliefs when it is positive. Otherwise a bare
            // opening tag is written.
            if (dblamountconsiderationself > 0.0)
                str = str + " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
            else
                str += " <Reliefs ";
            // From 2025 the retirement relief dates and the defcg fields are added. The dates use
            // the same DateTime.MinValue test as the other dates.
            if (TaxYear >= 2025)
            {
                if (dtretirementrelieffamilydate != Convert.ToDateTime(null))
                    str = str + " retirementrelieffamilydate=\"" + dtretirementrelieffamilydate.ToShortDateString() + "\"";
                if (dtretirementrelieffamilydatespouse != Convert.ToDateTime(null))
                    str = str + " retirementrelieffamilydatespouse=\"" + dtretirementrelieffamilydatespouse.ToShortDateString() + "\"";
                if (dtretirementreliefotheramountdate != Convert.ToDateTime(null))
                    str = str + " retirementreliefotheramountdate=\"" + dtretirementreliefotheramountdate.ToShortDateString() + "\"";
                if (dtretirementreliefotheramountdatespouse != Convert.ToDateTime(null))
                    str = str + " retirementreliefotheramountdatespouse=\"" + dtretirementreliefotheramountdatespouse.ToShortDateString() + "\"";

                if (dbldefcgamount > 0d)
                    str = str + " defcgamount=\"" + dbldefcgamount.ToString() + "\"";

                if (dbldefcgamountspouse > 0d)
                    str = str + " defcgamountspouse=\"" + dbldefcgamountspouse.ToString() + "\"";

                if (dtdefcgdate != Convert.ToDateTime(null))
                    str = str + " defcgdate=\"" + dtdefcgdate.ToShortDateString() + "\"";
                if (dtdefcgdatespouse != Convert.ToDateTime(null))
                    str = str + " defcgdatespouse=\"" + dtdefcgdatespouse.ToShortDateString() + "\"";

                // A description is written only when it is non-blank after trimming. The untrimmed
                // text is what GlobalFunction.ChangeText receives, and Trim is called directly, so
                // these fields must not be null.
                if (strdefcgdesc.Trim().Length > 0)
                    str = str + " defcgdesc=\"" + GlobalFunction.ChangeText(strdefcgdesc) + "\"";
                if (strdefcgdescspouse.Trim().Length > 0)
                    str = str + " defcgdescspouse=\"" + GlobalFunction.ChangeText(strdefcgdescspouse) + "\"";
            }
            // The in-year chargeable gains and losses are written from 2017 onward.
            if (TaxYear > 2016)
            {
                if (dblchargeablegainsyear > 0.0)
                    str = str + " chargeablegainsyear=\"" + dblchargeablegainsyear.ToString() + "\"";
                if (dbllossesinyear > 0.0)
                    str = str + " lossesinyear=\"" + dbllossesinyear.ToString() + "\"";
                if (dblchargeablegainsyearspouse > 0.0)
                    str = str + " chargeablegainsyearspouse=\"" + dblchargeablegainsyearspouse.ToString() + "\"";
                if (dbllossesinyearspouse > 0.0)
                    str = str + " lossesinyearspouse=\"" + dbllossesinyearspouse.ToString() + "\"";
            }
            if (dblamountconsiderationspouse > 0.0)
                str = str + " amountconsiderationspouse=\"" + dblamountconsiderationspouse.ToString() + "\"";
            if (dbldisposalsitechildself > 0.0)
                str = str + " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";
            if (dbldisposalsitechildspouse > 0.0)
                str = str + " disposalsitechildspouse=\"" + dbldisposalsitechildspouse.ToString() + "\"";
            // A null value is replaced with an empty string before Trim is called. The field is
            // then reassigned to the ChangeText result, so the instance keeps the transformed text
            // after this call returns.
            if (strotherspecify == null)
                strotherspecify = "";
            strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());
            // The emptiness test runs on the transformed text, so the attribute is left out only
            // when ChangeText returns an empty string.
            if (strotherspecify != "")
                str = str + " otherspecify=\"" + strotherspecify + "\"";
            // The spouse text follows the same null handling and reassignment of the field as the
            // self text.
            if (strotherspecifyspouse == null)
                strotherspecifyspouse = "";
            strotherspecifyspouse = GlobalFunction.ChangeText(strotherspecifyspouse.Trim());
            if (strotherspecifyspouse != "")
                str = str + " otherspecifyspouse=\"" + strotherspecifyspouse + "\"";
            // The resident and retirement relief amounts are written in every year when positive.
            if (dblresidentreliefamount > 0.0)
                str = str + " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
            if (dblresidentreliefspouse > 0.0)
                str = str + " residentreliefspouse=\"" + dblresidentreliefspouse.ToString() + "\"";
            if (dblretirementrelieffamilyamount > 0.0)
                str = str + " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
            if (dblretirementrelieffamilyamountspouse > 0.0)
                str = str + " retirementrelieffamilyamountspouse=\"" + dblretirementrelieffamilyamountspouse.ToString() + "\"";
            if (dblretirementreliefotheramount > 0.0)
                str = str + " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"";
            // The last attribute carries the close of Reliefs, and the else branch closes it
            // without that attribute. This keeps the element closed exactly once.
            if (dblretirementreliefotheramountspouse > 0.0)
                str = str + " retirementreliefotheramountspouse=\"" + dblretirementreliefotheramountspouse.ToString() + "\"/>";
            else
                str += "/>";
            // From 2017 a fresh clsPTAXConnectedPerson is created on each call. Its
            // ReturnConnectedPerson output is appended after Reliefs, and DTBLConnectedPerson is
            // used nowhere else in this method.
            if (TaxYear > 2016)
            {
                clsPTAXConnectedPerson objPTAXConnectedPerson = new clsPTAXConnectedPerson();
                str += objPTAXConnectedPerson.ReturnConnectedPerson(DTBLConnectedPerson, TaxYear);
            }

            // From 2013 one DoubleTaxationRelief element is written per row, in table order, so an
            // empty table adds nothing. Each row must have the columns named below, because the
            // DataRow string indexer throws ArgumentException when a column does not exist.
            if (TaxYear >= 2013)
            {
                foreach (DataRow row in DTBLCapitalGainsTaxation.Rows)
                {
                    // TaxationNo is written for every row. It is read through
                    // GlobalFunction.SetIntegerValue.
                    str = str + " <DoubleTaxationRelief TaxationNo=\"" + GlobalFunction.SetIntegerValue(row["TaxationNo"]).ToString() + "\"";
                    // Country names are written only when non-empty. They pass through
                    // GlobalFunction.ChangeText, as the free-text fields above do.
                    if (GlobalFunction.SetString(row["countryself"]).Length > 0)
                        str = str + " countryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(row["countryself"])) + "\"";
                    if (GlobalFunction.SetString(row["countryspouse"]).Length > 0)
                        str = str + " countryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(row["countryspouse"])) + "\"";
                    // Each amount is read through SetDoubleValue twice, once for the test and once
                    // for the text, and is written only when positive.
                    if (GlobalFunction.SetDoubleValue(row["amountofgainself"]) > 0.0)
                        str = str + " amountofgainself=\"" + GlobalFunction.SetDoubleValue(row["amountofgainself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(row["amountofgainspouse"]) > 0.0)
                        str = str + " amountofgainspouse=\"" + GlobalFunction.SetDoubleValue(row["amountofgainspouse"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(row["amountforeigntaxreliefself"]) > 0.0)
                        str = str + " amountforeigntaxreliefself=\"" + GlobalFunction.SetDoubleValue(row["amountforeigntaxreliefself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(row["amountforeigntaxreliefspouse"]) > 0.0)
                        str = str + " amountforeigntaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(row["amountforeigntaxreliefspouse"]).ToString() + "\"";
                    // Every row's element is closed here, whatever attributes it received.
                    str += "/>";
                }
            }
            // From 2018 FarmRestructuringClaim is written only when at least one of these values
            // is positive. The two claim years are included, so a claim year alone is enough to
            // produce the element.
            if (TaxYear > 2017)
            {
                if (intyearOfClaimSelf > 0 ||
                    intyearOfClaimSpouse > 0 ||
                    dblconsiderationPaidWhenAcquiredSelf > 0.0 ||
                    dblconsiderationPaidWhenAcquiredSpouse > 0.0 ||
                    dblconsiderationOnSaleSelf > 0.0 ||
                    dblconsiderationOnSaleSpouse > 0.0 ||
                    dblconsiderationOtherQualifyingLandSelf > 0.0 ||
                    dblconsiderationOtherQualifyingLandSpouse > 0.0 ||
                    dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0.0 ||
                    dblcaseOfExchangeOfQualifyingLandMarketValueSpouse > 0.0 ||
                    dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0.0 ||
                    dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse > 0.0 ||
                    dblincidentalCostsAcquisitionQualifyingLandSelf > 0.0 ||
                    dblincidentalCostsAcquisitionQualifyingLandSpouse > 0.0 ||
                    dblincidentalCostsSaleQualifyingLandSelf > 0.0 ||
                    dblincidentalCostsSaleQualifyingLandSpouse > 0.0 ||
                    dblincidentalCostsExchangeQualifyingLandSelf > 0.0 ||
                    dblincidentalCostsExchangeQualifyingLandSpouse > 0.0 ||
                    dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0.0 ||
                    dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0.0 ||
                    dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0.0 ||
                    dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0.0 ||
                    dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0.0 ||
                    dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0.0 ||
                    dblgainRelievedUnderS604bSelf > 0.0 ||
                    dblgainRelievedUnders604bSpouse > 0.0 ||
                    dblchargeableGainNetOfS604bReliefSelf > 0.0 ||
                    dblchargeableGainNetOfS604bReliefSpouse > 0.0)
                {
                    // The opening tag has a trailing space and no attribute of its own. The
                    // attributes that follow each add their own leading space.
                    str += " <FarmRestructuringClaim ";
                    if (intyearOfClaimSelf > 0)
                        str = str + " yearOfClaimSelf=\"" + intyearOfClaimSelf.ToString() + "\"";
                    if (intyearOfClaimSpouse > 0)
                        str = str + " yearOfClaimSpouse=\"" + intyearOfClaimSpouse.ToString() + "\"";
                    if (dblconsiderationPaidWhenAcquiredSelf > 0.0)
                        str = str + " considerationPaidWhenAcquiredSelf=\"" + dblconsiderationPaidWhenAcquiredSelf.ToString() + "\"";
                    if (dblconsiderationPaidWhenAcquiredSpouse > 0.0)
                        str = str + " considerationPaidWhenAcquiredSpouse=\"" + dblconsiderationPaidWhenAcquiredSpouse.ToString() + "\"";
                    if (dblconsiderationOnSaleSelf > 0.0)
                        str = str + " considerationOnSaleSelf=\"" + dblconsiderationOnSaleSelf.ToString() + "\"";
                    if (dblconsiderationOnSaleSpouse > 0.0)
                        str = str + " considerationOnSaleSpouse=\"" + dblconsiderationOnSaleSpouse.ToString() + "\"";
                    if (dblconsiderationOtherQualifyingLandSelf > 0.0)
                        str = str + " considerationOtherQualifyingLandSelf=\"" + dblconsiderationOtherQualifyingLandSelf.ToString() + "\"";
                    if (dblconsiderationOtherQualifyingLandSpouse > 0.0)
                        str = str + " considerationOtherQualifyingLandSpouse=\"" + dblconsiderationOtherQualifyingLandSpouse.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0.0)
                        str = str + " caseOfExchangeOfQualifyingLandMarketValueSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSelf.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueSpouse > 0.0)
                        str = str + " caseOfExchangeOfQualifyingLandMarketValueSpouse=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSpouse.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0.0)
                        str = str + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString() + "\"";
                    // The attribute name ends in Sp, not Spouse, so anything reading this output
                    // has to match that exact name.
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse > 0.0)
                        str = str + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSp=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsAcquisitionQualifyingLandSelf > 0.0)
                        str = str + " incidentalCostsAcquisitionQualifyingLandSelf=\"" + dblincidentalCostsAcquisitionQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsAcquisitionQualifyingLandSpouse > 0.0)
                        str = str + " incidentalCostsAcquisitionQualifyingLandSpouse=\"" + dblincidentalCostsAcquisitionQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsSaleQualifyingLandSelf > 0.0)
                        str = str + " incidentalCostsSaleQualifyingLandSelf=\"" + dblincidentalCostsSaleQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsSaleQualifyingLandSpouse > 0.0)
                        str = str + " incidentalCostsSaleQualifyingLandSpouse=\"" + dblincidentalCostsSaleQualifyingLandSpouse.ToString() + "\"";
                    if (dblincidentalCostsExchangeQualifyingLandSelf > 0.0)
                        str = str + " incidentalCostsExchangeQualifyingLandSelf=\"" + dblincidentalCostsExchangeQualifyingLandSelf.ToString() + "\"";
                    if (dblincidentalCostsExchangeQualifyingLandSpouse > 0.0)
                        str = str + " incidentalCostsExchangeQualifyingLandSpouse=\"" + dblincidentalCostsExchangeQualifyingLandSpouse.ToString() + "\"";

                    // This inner group holds the exchange costs, the s604b figures, the yes/no
                    // flags and the certificate reference numbers.
                    if (TaxYear >= 2018)
                    {
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0.0)
                            str = str + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString() + "\"";
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0.0)
                            str = str + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString() + "\"";
                        if (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0.0)
                            str = str + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString() + "\"";
                        if (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0.0)
                            str = str + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString() + "\"";
                        if (dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0.0)
                            str = str + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString() + "\"";
                        if (dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0.0)
                            str = str + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString() + "\"";
                        if (dblgainRelievedUnderS604bSelf > 0.0)
                            str = str + " gainRelievedUnderS604bSelf=\"" + dblgainRelievedUnderS604bSelf.ToString() + "\"";
                        if (dblgainRelievedUnders604bSpouse > 0.0)
                            str = str + " gainRelievedUnders604bSpouse=\"" + dblgainRelievedUnders604bSpouse.ToString() + "\"";
                        if (dblchargeableGainNetOfS604bReliefSelf > 0.0)
                            str = str + " chargeableGainNetOfS604bReliefSelf=\"" + dblchargeableGainNetOfS604bReliefSelf.ToString() + "\"";
                        if (dblchargeableGainNetOfS604bReliefSpouse > 0.0)
                            str = str + " chargeableGainNetOfS604bReliefSpouse=\"" + dblchargeableGainNetOfS604bReliefSpouse.ToString() + "\"";
                        // The four yes/no flags are written only when at least one of these ten
                        // values is positive. For example, a claim with only a claim year and a
                        // sale consideration gets no flags at all.
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0.0 ||
                            dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse > 0.0 ||
                            dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0.0 ||
                            dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse > 0.0 ||
                            dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0.0 ||
                            dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse > 0.0 ||
                            dblgainRelievedUnderS604bSelf > 0.0 ||
                            dblgainRelievedUnders604bSpouse > 0.0 ||
                            dblchargeableGainNetOfS604bReliefSelf > 0.0 ||
                            dblchargeableGainNetOfS604bReliefSpouse > 0.0)
                        {
                            // These flags use the same trim-and-uppercase YES test as the other
                            // yes/no fields. The fields must not be null.
                            if (strtransactionOccuredWithin24mPeriodSelf.Trim().ToUpper() == "YES")
                                str += " transactionOccuredWithin24mPeriodSelf=\"true\"";
                            else
                                str += " transactionOccuredWithin24mPeriodSelf=\"false\"";
                            if (strtransactionOccuredWithin24mPeriodSpouse.Trim().ToUpper() == "YES")
                                str += " transactionOccuredWithin24mPeriodSpouse=\"true\"";
                            else
                                str += " transactionOccuredWithin24mPeriodSpouse=\"false\"";
                            if (strfarmRestructuringCertificateIssuedSelf.Trim().ToUpper() == "YES")
                                str += " farmRestructuringCertificateIssuedSelf=\"true\"";
                            else
                                str += " farmRestructuringCertificateIssuedSelf=\"false\"";
                            if (strfarmRestructuringCertificateIssuedSpouse.Trim().ToUpper() == "YES")
                                str += " farmRestructuringCertificateIssuedSpouse=\"true\"";
                            else
                                str += " farmRestructuringCertificateIssuedSpouse=\"false\"";
                        }
                        // Reference numbers are trimmed and written without ChangeText, and a
                        // blank reference is left out.
                        if (strfarmRestructuringCertificateReferenceNumberSelf.Trim().Length > 0)
                            str = str + " farmRestructuringCertificateReferenceNumberSelf=\"" + strfarmRestructuringCertificateReferenceNumberSelf.Trim() + "\"";
                        if (strfarmRestructuringCertificateReferenceNumberSpouse.Trim().Length > 0)
                            str = str + " farmRestructuringCertificateReferenceNumberSpouse=\"" + strfarmRestructuringCertificateReferenceNumberSpouse.Trim() + "\"";
                    }
                    // Closes FarmRestructuringClaim. This is reached only when the element was
                    // opened above.
                    str += "/>";
                }
            }
            // The whole concatenated fragment is returned. It has no root element, and its first
            // character is the leading space of the AssetDescription tag.
            return str;
        }
    }
}
