/*
 * Builds pieces of an XML document as strings, using values held in fields of this partial class
 * and rows from the DataTables passed in. NewPayeBikPension1_For20Employment_WithFlatRate does
 * most of the assembly. It opens a Pensions element and writes Expenses, benefit-in-kind, welfare,
 * employment, PAYE, securities and share-option elements. It then appends the output of
 * LumpSumRelevantPension1, ElectionSection1, a foreign-earnings helper and the directorships
 * object, and closes the Pensions element. Most attributes are written only when their value is
 * positive, and many depend on TaxYear thresholds, so the same data can give different markup in
 * different years. The remaining public methods return standalone fragments (deferred payments,
 * elections, lump sums, week-53 employments) that this file does not splice in itself.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
      
        #region NewPayeBikPension 1 For 2020 Employment With FlatRate
        /// <summary>
        /// Returns one Pensions element as a string, and the order of the appended sections fixes
        /// the order of the child elements. TaxYear decides which attributes can appear.
        /// DTBLElectionSection and DTBLForeignEarningDeduction go to the election and
        /// foreign-earnings helpers. _objPTaxDirectorships supplies the directorships markup and is
        /// dereferenced without a check. dtblFlatRate is read only when TaxYear is 2024 or later.
        /// </summary>
        public string NewPayeBikPension1_For20Employment_WithFlatRate(int TaxYear,DataTable DTBLForeignEarningDeduction, DataTable DTBLElectionSection, clsPTaxDirectorships _objPTaxDirectorships, DataTable dtblFlatRate)
        {
            string str = "";
            #region Pensions Tag
            // Everything appended below lands between this opening tag and the closing tag added
            // at the end. The result is therefore a complete Pensions element even when every
            // field is zero.
            str = str + " <Pensions> ";

            #region Expenses Tag
            {
                // The first attribute decides how the Expenses tag opens. If allowancesself is
                // positive it is written with the tag name; otherwise the tag opens bare so that
                // later attributes still attach to an open element. The same open-then-attributes
                // pattern repeats for each element below.
                if (intallowancesself > 0)
                {
                    str = str + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
                }
                else
                {
                    str += " <Expenses ";
                }
                if (intcontributionsself > 0)
                {
                    str = str + " contributionsself=\"" + intcontributionsself.ToString() + "\"";
                }
                if (intexpensesself > 0)
                {
                    str = str + " expensesself=\"" + intexpensesself.ToString() + "\"";
                }
                // Expense attributes are added in layers by year: flat expenses from 2018,
                // eworking expenses from 2020, the utility, broadband and remote-days trio from
                // 2021, and realtimeclaimedself from 2022. For TaxYear 2019, flat expenses is the
                // only one of these that can appear.
                if (TaxYear >= 2018)
                {
                    if (dblflatexpensesself > 0)
                    {
                        str = str + " flatexpensesself=\"" + dblflatexpensesself.ToString() + "\"";
                    }
                }
                if (TaxYear > 2019)
                {
                    if (dbleworkingexpensesself > 0)
                    {
                        str = str + " eworkingexpensesself=\"" + dbleworkingexpensesself.ToString() + "\"";
                    }
                }
                if (TaxYear > 2020)
                {
                    if (dblutilityallowableself > 0)
                    {
                        str = str + " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";
                    }
                    if (dblbroadbandallowableself > 0)
                    {
                        str = str + " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";
                    }
                    if (dbldaysworkedremoteself > 0)
                    {
                        str = str + " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";
                    }
                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimedself > 0)
                        {
                            str = str + " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                        }
                    }
                }
                    // The field itself is overwritten with the ChangeText result of its trimmed
                    // value. Later reads, including the totals test below, therefore see the
                    // converted text. The attribute is written only if the text is non-empty after
                    // trimming.
                    strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
                if (strnatureofemploymentself.Trim().Length > 0)
                {
                    str = str + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
                }                
                // For 2017
                if (TaxYear > 2016)
                {
                    // From 2017 on, how the director and employee totals are written depends on
                    // whether any expense detail was given. That means a nature of employment, or
                    // a positive allowance, expense, flat or eworking amount.
                    if (strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0)
                    {
                        // Both totals are zero here, and because totaldirself is zero the first
                        // test passes. Only totaldirself="0" is written in this case; totalempself
                        // is not written.
                        if (dbltotaldirself == 0 && dbltotalempself == 0)
                        {
                            if (dbltotaldirself >= 0)
                            {
                                str = str + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                            }
                            else if (dbltotalempself >= 0)
                            {
                                str = str + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                            }

                        }
                        else
                        {
                            // At least one total is non-zero, so each total is written only if it
                            // is positive. A negative total is left out.
                            if (dbltotaldirself > 0)
                            {
                                str = str + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                            }
                            if (dbltotalempself > 0)
                            {
                                str = str + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                            }

                        }
                    }
                    else
                    {
                        // With no expense detail, the totals appear only when positive, so two
                        // zero totals add nothing to the tag.
                        if (dbltotaldirself > 0)
                        {
                            str = str + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                        }
                        if (dbltotalempself > 0)
                        {
                            str = str + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                        }
                    }
                }
                else // For Earlier Year
                {
                        // Before 2017 both totals are written whenever they are zero or more. A
                        // zero total therefore still appears, and only negative values are
                        // omitted.
                        if (dbltotaldirself >= 0)
                        {
                            str = str + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                        }
                        if (dbltotalempself >= 0)
                        {
                            str = str + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                        }
                }
                // The maximum relief and allowable contribution attributes exist only from 2012,
                // and only for positive values.
                if (TaxYear >= 2012)
                {
                    if (dblmaxamreliefself > 0)
                    {
                        str = str + " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";
                    }
                    if (dblcontriballowableself > 0)
                    {
                        str = str + " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
                    }
                }
                // The year decides how Expenses is closed. From 2024 the tag ends with ">" so
                // flat-rate children can be nested inside, and an explicit closing tag follows.
                // Before 2024 it is self-closed with "/>". From 2017 totalself is written only
                // when positive; before 2017 a zero total is still written. Because 2024 is above
                // 2016, the 2024-and-later path uses the positive-only rule.
                if (TaxYear >= 2024)
                {
                    if (TaxYear > 2016)
                    {
                        if (inttotalself > 0)
                        {
                            str = str + " totalself=\"" + inttotalself.ToString() + "\"";
                        }
                        str += ">";
                    }
                    else
                    {
                        if (inttotalself >= 0)
                        {
                            str = str + " totalself=\"" + inttotalself.ToString() + "\"";
                        }
                        str += ">";
                    }
                }
                else
                {
                    if (TaxYear > 2016)
                    {
                        if (inttotalself > 0)
                        {
                            str = str + " totalself=\"" + inttotalself.ToString() + "\"";
                        }
                        str += "/>";
                    }
                    else
                    {
                        if (inttotalself >= 0)
                        {
                            str = str + " totalself=\"" + inttotalself.ToString() + "\"";
                        }
                        str += "/>";
                    }
                }
                if (TaxYear >= 2024)
                {
                    // ReturnFlatRate is called with the flat-rate table, the year and true, and
                    // its output goes straight into the still-open Expenses element. If it returns
                    // an empty string, the element simply has no children.
                    string strFlatRate = ReturnFlatRate(dtblFlatRate, TaxYear, true);
                    str = str + strFlatRate;
                    // str already holds the Pensions and Expenses opening markup at this point, so
                    // this test passes and the closing Expenses tag is appended after the
                    // flat-rate children.
                    if (str.Length > 0)
                    {
                        str += " </Expenses> ";
                    }
                }
            }
            #endregion


            // ForeignEarningsDeductionClaimedAmount
            if (dblfedclaimedself > 0)
            {
                // The foreign earnings deduction claim is a self-closed element with a single
                // attribute. It is emitted only for a positive claim; otherwise nothing is written
                // for it.
                str = str + " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
                str += "/>";
            }

            #region Benefit In Kind
                // Before 2012 the shares amount opens the BenefitInKind tag whenever it is zero or
                // more, so a zero amount is still written. From 2012 that attribute is never
                // written and the tag opens bare.
                if (TaxYear < 2012)
                {
                    if (intamtsharesbikself >= 0)
                    {
                        str = str + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                    }
                    else
                    {
                        str += " <BenefitInKind ";
                    }
                }
                else
                {
                    str += " <BenefitInKind ";
                }
                if (intotheramtself > 0)
                {
                    str = str + " otheramtself=\"" + intotheramtself.ToString() + "\"";
                }
                    // As with the nature of employment, the field is replaced by the ChangeText
                    // result of its trimmed value before it is tested and written.
                    strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
                if (strotherbiktype.Trim().Length > 0)
                {
                    str = str + " otherbiktype=\"" + strotherbiktype + "\"";
                }
                if (intretirementsavingsamtself > 0)
                {
                    str = str + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"";
                }
                // BenefitInKind is emitted and self-closed on every call, even when it has no
                // attributes.
                str += "/>";
            #endregion
            #region Social Welfare Pen
                // SocialWelfarePen follows the same pattern: it opens with the carers allowance
                // amount if that is positive, otherwise bare. jobseekerself is added only from
                // 2019, and the element is always self-closed.
                if (dblSocialWelfarePen_amtcarersallowanceself > 0)
                {
                    str = str + " <SocialWelfarePen amtcarersallowanceself=\"" + dblSocialWelfarePen_amtcarersallowanceself.ToString() + "\"";
                }
                else
                {
                    str += " <SocialWelfarePen ";
                }
                if (dblSocialWelfarePen_welfareincomeself > 0)
                {
                    str = str + " welfareincomeself=\"" + dblSocialWelfarePen_welfareincomeself.ToString() + "\"";
                }
                if (TaxYear >= 2019)
                {
                    if (dbljobseekerself > 0)
                    {
                        str = str + " jobseekerself=\"" + dbljobseekerself.ToString() + "\"";
                    }
                }
                str += "/>";
            #endregion

            #region Employment Pen
                // EmploymentPen is emitted on every call. Here the text values are passed through
                // ChangeText only as they are written, so the fields themselves are left
                // unchanged, unlike the two text fields above.
                if (dblEmploymentPen_foreignnotpayeself > 0)
                {
                    str = str + " <EmploymentPen foreignnotpayeself=\"" + dblEmploymentPen_foreignnotpayeself.ToString() + "\"";
                }
                else
                {
                    str += " <EmploymentPen ";
                }
                if (dblEmploymentPen_amtchargeabletaxself > 0)
                {
                    str = str + " amtchargeabletaxself=\"" + dblEmploymentPen_amtchargeabletaxself.ToString() + "\"";
                }
                if (strEmploymentPen_natureofpaymentself.Trim().Length > 0)
                {
                    str = str + " natureofpaymentself=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentself.Trim()) + "\"";
                }
                if (dblEmploymentPen_nonpayepensionincomeself > 0)
                {
                    str = str + " nonpayepensionincomeself=\"" + dblEmploymentPen_nonpayepensionincomeself.ToString() + "\"";
                }
                if (dblEmploymentPen_uscrefundedself > 0)
                {
                    str = str + " uscrefundedself=\"" + dblEmploymentPen_uscrefundedself.ToString() + "\"";
                }
                // Employer name, tax reference and address appear only from 2023 and only when
                // non-blank. The name and address go through ChangeText; the tax reference is only
                // trimmed.
                if (TaxYear > 2022)
                {
                    if (strnameofemployerself.Trim().Length > 0) {
                        str = str + " nameofemployerself=\"" + GlobalFunction.ChangeText(strnameofemployerself.Trim()) + "\"";
                    }
                    if (strtaxrefemployerself.Trim().Length > 0) {
                        str = str + " taxrefemployerself=\"" + strtaxrefemployerself.Trim() + "\"";
                    }
                    if (straddressofemployerself.Trim().Length > 0) {
                        str = str + " addressofemployerself=\"" + GlobalFunction.ChangeText(straddressofemployerself.Trim()) + "\"";
                    }
                }

                str += "/>";
            #endregion

            #region Lump Sum Relevent pension
            // Lump-sum markup comes from LumpSumRelevantPension1, which reads the same class
            // fields and returns one self-closed element.
            str = str + LumpSumRelevantPension1(TaxYear);

            #endregion

            #region Paye Tax Pen
                // PayeTaxPen, ConvertibleSecurities and ShareOptions below each open with their
                // first attribute if it is positive, add the second if positive, and are
                // self-closed. Each therefore appears once per call, even when empty.
                if (dblPayeTaxPen_repaidself > 0)
                {
                    str = str + " <PayeTaxPen repaidself=\"" + dblPayeTaxPen_repaidself.ToString() + "\"";
                }
                else
                {
                    str += " <PayeTaxPen ";
                }
                if (dblPayeTaxPen_underpaidself > 0)
                {
                    str = str + " underpaidself=\"" + dblPayeTaxPen_underpaidself.ToString() + "\"";
                }
                str += "/>";
            #endregion

            #region Convertible Securities
                if (dblamtchargedself > 0)
                {
                    str = str + " <ConvertibleSecurities amtchargedself=\"" + dblamtchargedself.ToString() + "\"";
                }
                else
                {
                    str += " <ConvertibleSecurities ";
                }
                if (dblamttaxedself > 0)
                {
                    str = str + " amttaxedself=\"" + dblamttaxedself.ToString() + "\"";
                }
                str += "/>";
            #endregion
            #region Share Options
                if (intchargeableself > 0)
                {
                    str = str + " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
                }
                else
                {
                    str += " <ShareOptions ";
                }
                if (intrateoftaxself > 0)
                {
                    str = str + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"";
                }
                str += "/>";
            #endregion

            // Election Section Details
            str += ElectionSection1(TaxYear,DTBLElectionSection);

            #region Foreign Earning Deduction Details

            // The foreign earnings details come from a new helper object reading
            // DTBLForeignEarningDeduction. The ForeignEarningsDeductionDetails wrapper is added
            // only when the helper's text is non-blank after trimming, so blank output leaves no
            // wrapper at all.
            clsPTaxForeignEarningDeduction _objDeduction = new clsPTaxForeignEarningDeduction();
            string strForeignEarning = _objDeduction.ReturnForeignEarnings(DTBLForeignEarningDeduction,TaxYear);
            if (strForeignEarning.Trim().Length > 0)
            {
                str = str + " <ForeignEarningsDeductionDetails> " + strForeignEarning;
                str += " </ForeignEarningsDeductionDetails> ";
                
            }
            #endregion

            // Directorships
            str += _objPTaxDirectorships.DirectorshipsReturn(TaxYear);

            #region Close Pensions Tag
            // This closing tag must stay last so that the directorships markup appended just
            // before it stays inside Pensions.
            str += " </Pensions> ";
            #endregion

            #endregion


            // The result is a fragment with spaces between elements, not a whole document. Numeric
            // values are written with ToString, which follows the current culture's number format.
            return str;
        }


        #endregion

       
        #region Deferred Payment
        /// <summary>
        /// Writes one self-closed DeferredPayment element for each row of DTBLDeferredPayment,
        /// covering both self and spouse columns. Each amount is read through SetDoubleValue and
        /// written only if positive. Each date is written only if it differs from DateTime.MinValue
        /// (the value Convert.ToDateTime(null) returns), formatted as a short date in the current
        /// culture. TaxYear is not read. Every named column must exist, or the DataRow indexer
        /// throws.
        /// </summary>
        public string DeferredPayment(int TaxYear , DataTable DTBLDeferredPayment)
        {
            string str = "";
            // Rows are concatenated in table order, with no wrapper element around them.
            foreach (DataRow DR in DTBLDeferredPayment.Rows)
            {
                if (GlobalFunction.SetDoubleValue(DR["amtchargeincomeself"]) > 0)
                {
                    str = str + " <DeferredPayment amtchargeincomeself=\"" + GlobalFunction.SetDoubleValue(DR["amtchargeincomeself"]).ToString() + "\"";
                }
                else
                {
                    str += " <DeferredPayment ";
                }
                if (GlobalFunction.SetDoubleValue(DR["amtchargeincomespouse"]) > 0)
                {
                    str = str + " amtchargeincomespouse=\"" + GlobalFunction.SetDoubleValue(DR["amtchargeincomespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["amtitpaymentself"]) > 0)
                {
                    str = str + " amtitpaymentself=\"" + GlobalFunction.SetDoubleValue(DR["amtitpaymentself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["amtitpaymentspouse"]) > 0)
                {
                    str = str + " amtitpaymentspouse=\"" + GlobalFunction.SetDoubleValue(DR["amtitpaymentspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["amttaxdueself"]) > 0)
                {
                    str = str + " amttaxdueself=\"" + GlobalFunction.SetDoubleValue(DR["amttaxdueself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["amttaxduespouse"]) > 0)
                {
                    str = str + " amttaxduespouse=\"" + GlobalFunction.SetDoubleValue(DR["amttaxduespouse"]).ToString() + "\"";
                }
                // A date equal to DateTime.MinValue counts as absent, so it adds no attribute.
                if (GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedself"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateshareoptionexcercisedself=\"" + GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedspouse"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateshareoptionexcercisedspouse=\"" + GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedspouse"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["deferredchargeableself"]) > 0)
                {
                    str = str + " deferredchargeableself=\"" + GlobalFunction.SetDoubleValue(DR["deferredchargeableself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["deferredchargeablespouse"]) > 0)
                {
                    str = str + " deferredchargeablespouse=\"" + GlobalFunction.SetDoubleValue(DR["deferredchargeablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["disposedself"]) > 0)
                {
                    str = str + " disposedself=\"" + GlobalFunction.SetDoubleValue(DR["disposedself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["disposedspouse"]) > 0)
                {
                    str = str + " disposedspouse=\"" + GlobalFunction.SetDoubleValue(DR["disposedspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["notdisposedself"]) > 0)
                {
                    str = str + " notdisposedself=\"" + GlobalFunction.SetDoubleValue(DR["notdisposedself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["notdisposedspouse"]) > 0)
                {
                    // The last attribute carries the element's "/>". Both branches end the
                    // element, so each row closes exactly once.
                    str = str + " notdisposedspouse=\"" + GlobalFunction.SetDoubleValue(DR["notdisposedspouse"]).ToString() + "\"/>";
                }
                else
                {
                    str += "/>";
                }

            }
            // With no rows the loop adds nothing, so the method returns a single empty
            // DeferredPayment element instead of an empty string.
            if (str.Trim() == "")
            {
                str = " <DeferredPayment/>";
            }
            return str;        
        }
        #endregion

        #region Deferred Payment For 2012
        /// <summary>
        /// Self-only variant of DeferredPayment, taking the table first and the year second. It
        /// follows the same per-row rules over fewer columns, so its table needs only the self
        /// columns. TaxYear is not read here either.
        /// </summary>
        public string DeferredPayment1(DataTable DTBLDeferredPayment, int TaxYear)
        {
            string str = "";
            foreach (DataRow DR in DTBLDeferredPayment.Rows)
            {
                if (GlobalFunction.SetDoubleValue(DR["amtchargeincomeself"]) > 0)
                {
                    str = str + " <DeferredPayment amtchargeincomeself=\"" + GlobalFunction.SetDoubleValue(DR["amtchargeincomeself"]).ToString() + "\"";
                }
                else
                {
                    str += " <DeferredPayment ";
                }
                if (GlobalFunction.SetDoubleValue(DR["amtitpaymentself"]) > 0)
                {
                    str = str + " amtitpaymentself=\"" + GlobalFunction.SetDoubleValue(DR["amtitpaymentself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["amttaxdueself"]) > 0)
                {
                    str = str + " amttaxdueself=\"" + GlobalFunction.SetDoubleValue(DR["amttaxdueself"]).ToString() + "\"";
                }

                // Same rule as above: a date is written only when it is not DateTime.MinValue, and
                // then as a culture-dependent short date.
                if (GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedself"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateshareoptionexcercisedself=\"" + GlobalFunction.SetDateTimeValue(DR["dateshareoptionexcercisedself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["deferredchargeableself"]) > 0)
                {
                    str = str + " deferredchargeableself=\"" + GlobalFunction.SetDoubleValue(DR["deferredchargeableself"]).ToString() + "\"";
                }

                if (GlobalFunction.SetDoubleValue(DR["disposedself"]) > 0)
                {
                    str = str + " disposedself=\"" + GlobalFunction.SetDoubleValue(DR["disposedself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["notdisposedself"]) > 0)
                {
                    // notdisposedself is last, and both branches append "/>", which closes the
                    // row's element.
                    str = str + " notdisposedself=\"" + GlobalFunction.SetDoubleValue(DR["notdisposedself"]).ToString() + "\"/>";
                }
                else
                {
                    str += "/>";
                }

            }
            // An empty table again yields one empty DeferredPayment element.
            if (str.Trim() == "")
            {
                str = " <DeferredPayment/>";
            }
            return str;
        }
        #endregion

        #region Election Section
        /// <summary>
        /// Writes ElectionUnderSection128A elements from DTBLElectionSection, including self and
        /// spouse gains, exercise and sale dates, and market values. Amounts are written only when
        /// positive, and dates only when they are not DateTime.MinValue. The share tax balance
        /// attributes are added only from 2012.
        /// </summary>
        public string ElectionSection(int TaxYear, DataTable DTBLElectionSection)
        {
            string str = "";
            foreach (DataRow DR in DTBLElectionSection.Rows)
            {
                if (GlobalFunction.SetDoubleValue(DR["aggnetgainsself"]) > 0)
                {
                    str = str + " <ElectionUnderSection128A aggnetgainsself=\"" + GlobalFunction.SetDoubleValue(DR["aggnetgainsself"]).ToString() + "\"";
                }
                else
                {
                    str += " <ElectionUnderSection128A ";
                }

                if (GlobalFunction.SetDoubleValue(DR["aggnetgainsspouse"]) > 0)
                {
                    str = str + " aggnetgainsspouse=\"" + GlobalFunction.SetDoubleValue(DR["aggnetgainsspouse"]).ToString() + "\"";
                }

                // Each date is formatted with ToShortDateString, so its text depends on the
                // current culture.
                if (GlobalFunction.SetDateTimeValue(DR["dateexcercisedself"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateexcercisedself=\"" + GlobalFunction.SetDateTimeValue(DR["dateexcercisedself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDateTimeValue(DR["dateexcercisedspouse"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateexcercisedspouse=\"" + GlobalFunction.SetDateTimeValue(DR["dateexcercisedspouse"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDateTimeValue(DR["datesaleself"]) != Convert.ToDateTime(null))
                {
                    str = str + " datesaleself=\"" + GlobalFunction.SetDateTimeValue(DR["datesaleself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDateTimeValue(DR["datesalespouse"]) != Convert.ToDateTime(null))
                {
                    str = str + " datesalespouse=\"" + GlobalFunction.SetDateTimeValue(DR["datesalespouse"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["mvsharesperiodbself"]) > 0)
                {
                    str = str + " mvsharesperiodbself=\"" + GlobalFunction.SetDoubleValue(DR["mvsharesperiodbself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["mvsharesperiodbspouse"]) > 0)
                {
                    str = str + " mvsharesperiodbspouse=\"" + GlobalFunction.SetDoubleValue(DR["mvsharesperiodbspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["sevenyrsharemvself"]) > 0)
                {
                    str = str + " sevenyrsharemvself=\"" + GlobalFunction.SetDoubleValue(DR["sevenyrsharemvself"]).ToString() + "\"";
                }
                // The two share tax balance attributes must stay before sevenyrsharemvspouse,
                // because that last attribute carries the closing "/>".
                if (TaxYear >= 2012)
                {
                    if (GlobalFunction.SetDoubleValue(DR["sharetaxbalanceself"]) > 0)
                    {
                        str = str + " sharetaxbalanceself=\"" + GlobalFunction.SetDoubleValue(DR["sharetaxbalanceself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetDoubleValue(DR["sharetaxbalancespouse"]) > 0)
                    {
                        str = str + " sharetaxbalancespouse=\"" + GlobalFunction.SetDoubleValue(DR["sharetaxbalancespouse"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetDoubleValue(DR["sevenyrsharemvspouse"]) > 0)
                {
                    str = str + " sevenyrsharemvspouse=\"" + GlobalFunction.SetDoubleValue(DR["sevenyrsharemvspouse"]).ToString() + "\"/>";
                }
                else
                {
                    str += "/>";
                }
                // After 2011 the loop stops after the first row. Example: with three rows and
                // TaxYear 2015 only the first row is written; with TaxYear 2010 all three rows
                // produce elements.
                if (TaxYear > 2011)
                {
                    break;
                }

            }

            // With no rows the result is an empty element with no leading space, unlike the output
            // built from rows.
            if (str.Trim() == "")
            {
                str = "<ElectionUnderSection128A/>";
            }
            return str;
        }
        #endregion

        // For 2021 Selfassessment XML
        #region Election Section
        public string ElectionSection1(int TaxYear, DataTable DTBLElectionSection)
        {
            // Self-only variant used by the main pensions method. It applies the same per-row
            // rules to the self columns only, writes just the first row for years after 2011, and
            // returns an empty ElectionUnderSection128A element when the table has no rows.
            string str = "";
            foreach (DataRow DR in DTBLElectionSection.Rows)
            {
                if (GlobalFunction.SetDoubleValue(DR["aggnetgainsself"]) > 0)
                {
                    str = str + " <ElectionUnderSection128A aggnetgainsself=\"" + GlobalFunction.SetDoubleValue(DR["aggnetgainsself"]).ToString() + "\"";
                }
                else
                {
                    str += " <ElectionUnderSection128A ";
                }
                if (GlobalFunction.SetDateTimeValue(DR["dateexcercisedself"]) != Convert.ToDateTime(null))
                {
                    str = str + " dateexcercisedself=\"" + GlobalFunction.SetDateTimeValue(DR["dateexcercisedself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDateTimeValue(DR["datesaleself"]) != Convert.ToDateTime(null))
                {
                    str = str + " datesaleself=\"" + GlobalFunction.SetDateTimeValue(DR["datesaleself"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(DR["mvsharesperiodbself"]) > 0)
                {
                    str = str + " mvsharesperiodbself=\"" + GlobalFunction.SetDoubleValue(DR["mvsharesperiodbself"]).ToString() + "\"";
                }
                if (TaxYear >= 2012)
                {
                    if (GlobalFunction.SetDoubleValue(DR["sharetaxbalanceself"]) > 0)
                    {
                        str = str + " sharetaxbalanceself=\"" + GlobalFunction.SetDoubleValue(DR["sharetaxbalanceself"]).ToString() + "\"";
                    } 
                }
                // sevenyrsharemvself is the final attribute, and both of its branches close the
                // element.
                if (GlobalFunction.SetDoubleValue(DR["sevenyrsharemvself"]) > 0)
                {
                    str = str + " sevenyrsharemvself=\"" + GlobalFunction.SetDoubleValue(DR["sevenyrsharemvself"]).ToString() + "\"/>";
                }
                else
                {
                    str += "/>";
                }
                if (TaxYear > 2011)
                {
                    break;
                }

            }

            if (str.Trim() == "")
            {
                str = "<ElectionUnderSection128A/>";
            }
            return str;
        }
        #endregion
        #region LumpSumRelevantPension
        /// <summary>
        /// Builds one self-closed LumpSumRelevantPension element for self and spouse from class
        /// fields. Unlike the other builders, most attributes here are written regardless of value,
        /// zeros included. TaxYear is not read.
        /// </summary>
        public string LumpSumRelevantPension(int TaxYear)
        {
            string str = "";

                if (dblamountdcaseivratesself > 0)
                {
                    str = str + " <LumpSumRelevantPension amountdcaseivratesself=\"" + dblamountdcaseivratesself.ToString() + "\"";
                }
                else
                {
                    // When the self rates amount is not positive, the tag still opens with
                    // amountdcaseivratesself="0", so this attribute is always present.
                    str += " <LumpSumRelevantPension amountdcaseivratesself=\"0\"";
                }
                    // These five attributes are written unconditionally, so zero or negative
                    // values also appear.
                    str = str + " amountdcaseivratesspouse=\"" + dblamountdcaseivratesspouse.ToString() + "\"";
                    str = str + " amountdcaseivstandardself=\"" + dblamountdcaseivstandardself.ToString() + "\"";
                    str = str + " amountdcaseivstandardspouse=\"" + dblamountdcaseivstandardspouse.ToString() + "\"";
                    str = str + " amountexcessself=\"" + dblamountexcessself.ToString() + "\"";
                    str = str + " amountexcessspouse=\"" + dblamountexcessspouse.ToString() + "\"";

                #region Conditions
                // Each paid amount depends on the matching excess. When the excess is positive,
                // the paid amount is written only if it is also positive. When the excess is zero
                // or less, it is always written. Example: excess 0 and amountpaidself 0 writes
                // amountpaidself="0", while excess 500 with amountpaidself 0 omits it.
                if (dblamountexcessself > 0)
                {
                    if (dblamountpaidinclusiveself > 0)
                    {
                        str = str + " amountpaidinclusiveself=\"" + dblamountpaidinclusiveself.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidinclusiveself=\"" + dblamountpaidinclusiveself.ToString() + "\"";
                }
                if (dblamountexcessspouse > 0)
                {
                    if (dblamountpaidinclusivespouse > 0)
                    {
                        str = str + " amountpaidinclusivespouse=\"" + dblamountpaidinclusivespouse.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidinclusivespouse=\"" + dblamountpaidinclusivespouse.ToString() + "\"";
                }
                if (dblamountexcessself > 0)
                {
                    if (dblamountpaidqoppself > 0)
                    {
                        str = str + " amountpaidqoppself=\"" + dblamountpaidqoppself.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidqoppself=\"" + dblamountpaidqoppself.ToString() + "\"";
                }
                if (dblamountexcessspouse > 0)
                {
                    if (dblamountpaidqoppspouse > 0)
                    {
                        str = str + " amountpaidqoppspouse=\"" + dblamountpaidqoppspouse.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidqoppspouse=\"" + dblamountpaidqoppspouse.ToString() + "\"";
                }
                if (dblamountexcessself > 0)
                {
                    if (dblamountpaidself > 0)
                    {
                        str = str + " amountpaidself=\"" + dblamountpaidself.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidself=\"" + dblamountpaidself.ToString() + "\"";
                }
                if (dblamountexcessspouse > 0)
                {
                    if (dblamountpaidspouse > 0)
                    {
                        str = str + " amountpaidspouse=\"" + dblamountpaidspouse.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " amountpaidspouse=\"" + dblamountpaidspouse.ToString() + "\"";
                }
                #endregion

                    // The four portion attributes are written on every call, whatever their
                    // values.
                    str = str + " portioncaseivself=\"" + dblportioncaseivself.ToString() + "\"";
                    str = str + " portioncaseivspouse=\"" + dblportioncaseivspouse.ToString() + "\"";
                    str = str + " portionscheduleeself=\"" + dblportionscheduleeself.ToString() + "\"";
                    str = str + " portionscheduleespouse=\"" + dblportionscheduleespouse.ToString() + "\"";
                #region Conditions
                // Tax-free amounts follow the same excess-dependent rule as the paid amounts
                // above.
                if (dblamountexcessself > 0)
                {
                    if (dbltaxfreeamountself > 0)
                    {
                        str = str + " taxfreeamountself=\"" + dbltaxfreeamountself.ToString() + "\"";
                    }
                }
                else
                {
                    str = str + " taxfreeamountself=\"" + dbltaxfreeamountself.ToString() + "\"";
                }
                // The spouse tax-free amount comes last, and each of its three branches appends
                // "/>", so the element is closed whichever path runs.
                if (dblamountexcessspouse > 0)
                {
                    if (dbltaxfreeamountspouse > 0)
                    {
                        str = str + " taxfreeamountspouse=\"" + dbltaxfreeamountspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        str += "/>";
                    }

                }
                else
                {
                    str = str + " taxfreeamountspouse=\"" + dbltaxfreeamountspouse.ToString() + "\"/>";
                }
                #endregion
            return str;
        }
        #endregion

        #region LumpSumRelevantPension
        /// <summary>
        /// Self-only variant used by the main pensions method. It writes the rates amount (0 when
        /// not positive), the standard amount and the excess unconditionally, then applies the same
        /// excess-dependent rule to the paid and tax-free amounts. TaxYear is not read.
        /// </summary>
        public string LumpSumRelevantPension1(int TaxYear)
        {
            string str = "";

            if (dblamountdcaseivratesself > 0)
            {
                str = str + " <LumpSumRelevantPension amountdcaseivratesself=\"" + dblamountdcaseivratesself.ToString() + "\"";
            }
            else
            {
                str += " <LumpSumRelevantPension amountdcaseivratesself=\"0\"";
            }
                str = str + " amountdcaseivstandardself=\"" + dblamountdcaseivstandardself.ToString() + "\"";
            str = str + " amountexcessself=\"" + dblamountexcessself.ToString() + "\"";
   
            #region Conditions
            // Example: with excess 200, amountpaidinclusiveself 0 is omitted; with excess 0, it is
            // written as "0".
            if (dblamountexcessself > 0)
            {
                if (dblamountpaidinclusiveself > 0)
                {
                    str = str + " amountpaidinclusiveself=\"" + dblamountpaidinclusiveself.ToString() + "\"";
                }
            }
            else
            {
                str = str + " amountpaidinclusiveself=\"" + dblamountpaidinclusiveself.ToString() + "\"";
            }
            if (dblamountexcessself > 0)
            {
                if (dblamountpaidqoppself > 0)
                {
                    str = str + " amountpaidqoppself=\"" + dblamountpaidqoppself.ToString() + "\"";
                }
            }
            else
            {
                str = str + " amountpaidqoppself=\"" + dblamountpaidqoppself.ToString() + "\"";
            }
            if (dblamountexcessself > 0)
            {
                if (dblamountpaidself > 0)
                {
                    str = str + " amountpaidself=\"" + dblamountpaidself.ToString() + "\"";
                }
            }
            else
            {
                str = str + " amountpaidself=\"" + dblamountpaidself.ToString() + "\"";
            }
            #endregion

            // Both portion attributes are unconditional, so zero values appear in the output.
            str = str + " portioncaseivself=\"" + dblportioncaseivself.ToString() + "\"";
     
            str = str + " portionscheduleeself=\"" + dblportionscheduleeself.ToString() + "\"";
         
            #region Conditions

            // Every branch ends with "/>", so the element is closed once whether or not
            // taxfreeamountself is written.
            if (dblamountexcessself > 0)
            {
                if (dbltaxfreeamountself > 0)
                {
                    str = str + " taxfreeamountself=\"" + dbltaxfreeamountself.ToString() + "\"/>";
                }
                else
                {
                    str += "/>";
                }
            }
            else
            {
                str = str + " taxfreeamountself=\"" + dbltaxfreeamountself.ToString() + "\"/>";
            }
   
            #endregion

            return str;
        }
        #endregion


// for 2021 XML

    #region ReturnEmplymentDetails
        public string ReturnEmplymentDetails(int TaxYear)
        {
            // Builds a Week53EmploymentDetails wrapper holding a Week53Employment child for self,
            // for spouse, or both. A person qualifies when any one of fourteen income fields is
            // positive. The same fourteen-field tests for self and spouse appear in the opening
            // condition, the two child conditions and the closing condition. They must be edited
            // together, or the wrapper tags will not balance. TaxYear is not read, and with no
            // qualifying income the result is an empty string.
            string str = "";

            if (intsalarypayeself > 0 || dbldirsalaryself > 0 || intforeignpayeself > 0 || dbls825cincomeself > 0 || dblpublicofficeprsiself > 0 || intpublicofficeself > 0 || dblincomeinlieuself > 0 || intfarmretirementpensionself > 0 || intpayepensionself > 0 || intannuitypensionself > 0 || dblfundsfromavcself > 0 || dbldistappretireself > 0
                || dbldistminretireself > 0 || dbldistprsaretireself > 0 || intsalarypayespouse > 0 || dbldirsalaryspouse > 0 || intforeignpayespouse > 0 || dbls825cincomespouse > 0 || dblpublicofficeprsispouse > 0 || intpublicofficespouse > 0 || dblincomeinlieuspouse > 0 || intfarmretirementpensionspouse > 0 || intpayepensionspouse > 0 || intannuitypensionspouse > 0
                || dblfundsfromavcspouse > 0 || dbldistappretirespouse > 0 || dbldistminretirespouse > 0 || dbldistprsaretirespouse > 0)
            {
                // The opening tag is assigned rather than appended, because str is still empty at
                // this point.
                str = "<Week53EmploymentDetails>";
            }
            // self
            if (intsalarypayeself > 0 || dbldirsalaryself > 0 || intforeignpayeself > 0 || dbls825cincomeself > 0 || dblpublicofficeprsiself > 0 || intpublicofficeself > 0 || dblincomeinlieuself > 0 || intfarmretirementpensionself > 0 || intpayepensionself > 0 || intannuitypensionself > 0 || dblfundsfromavcself > 0 || dbldistappretireself > 0
                || dbldistminretireself > 0 || dbldistprsaretireself > 0)
            {
                // Each child's paymentFrequency and paymentRegNumber are string literals, not
                // values read from the fields. The spouse child differs only by adding
                // indicator53SelfOrSpouse="true".
                str += "<Week53Employment "; 

                #region Refund isstate = false
                str += "paymentFrequency=\"3\"  "
                             + "paymentRegNumber=\"1234567T\" "
                             + "/>";
                #endregion
            }

            // Spouse
            if (intsalarypayespouse > 0 || dbldirsalaryspouse > 0 || intforeignpayespouse > 0 || dbls825cincomespouse > 0 || dblpublicofficeprsispouse > 0 || intpublicofficespouse > 0 || dblincomeinlieuspouse > 0 || intfarmretirementpensionspouse > 0 || intpayepensionspouse > 0 || intannuitypensionspouse > 0
                || dblfundsfromavcspouse > 0 || dbldistappretirespouse > 0 || dbldistminretirespouse > 0 || dbldistprsaretirespouse > 0)
            {
                // Example: spouse income alone gives a wrapper with just the spouse child; when
                // both qualify, the self child comes first and the spouse child second.
                str += "<Week53Employment indicator53SelfOrSpouse=\"true\"  ";  

                #region Refund isstate = false
                str += "paymentFrequency=\"3\"  "
                             + "paymentRegNumber=\"1234567T\" "
                             + "/>";
                #endregion
            }

            // This closing test is the union of the self and spouse tests, matching the opening
            // test so that the wrapper is closed exactly when it was opened.
            if ((intsalarypayeself > 0 || dbldirsalaryself > 0 || intforeignpayeself > 0 || dbls825cincomeself > 0 || dblpublicofficeprsiself > 0 || intpublicofficeself > 0 || dblincomeinlieuself > 0 || intfarmretirementpensionself > 0 || intpayepensionself > 0 || intannuitypensionself > 0 || dblfundsfromavcself > 0 || dbldistappretireself > 0
                || dbldistminretireself > 0 || dbldistprsaretireself > 0) || (intsalarypayespouse > 0 || dbldirsalaryspouse > 0 || intforeignpayespouse > 0 || dbls825cincomespouse > 0 || dblpublicofficeprsispouse > 0 || intpublicofficespouse > 0 || dblincomeinlieuspouse > 0 || intfarmretirementpensionspouse > 0 || intpayepensionspouse > 0 || intannuitypensionspouse > 0
                || dblfundsfromavcspouse > 0 || dbldistappretirespouse > 0 || dbldistminretirespouse > 0 || dbldistprsaretirespouse > 0))
            {
                str += "</Week53EmploymentDetails>";
            }
            return str;
        }
        #endregion


    }
}
