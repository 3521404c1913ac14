/*
 * Recomputes the self and spouse columns of the 2013 restriction-of-reliefs form, switches the
 * spouse column's inputs on or off, and applies a panel theme chosen by name. calculate works only
 * through the form's controls: it reads the computation fields, writes recalculated taxable
 * income, corrects negatives and caps very large values, then derives adjusted income and copies
 * recalculated income only when the restriction thresholds are met. Several steps read back, as
 * text, values written earlier in the same pass, so the order of assignments matters. The Leave
 * handlers select the edited text and then re-run one of the form's total methods.
 * CalculatrThresholdamount is called last, once every field this method writes has been set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        /// <summary>
        /// Locks every spouse current-year input, including derived fields such as recalculated and
        /// adjusted income. SpouseEnabled below names the same controls and turns them back on, so
        /// the two lists must be kept in step. A control added to only one of them would stay
        /// locked, or stay editable, whenever the spouse column is toggled.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_adjustedincomespouse_cy.Enabled = false;
            txt_aggspecifiedreliefspouse_cy.Enabled = false;
            txt_wdaconvalhomeusedspouse_cy.Enabled = false;
            txt_wdaholidaycampusedspouse_cy.Enabled = false;
            txt_wdahospitalusedspouse_cy.Enabled = false;
            txt_wdahotelusedspouse_cy.Enabled = false;
            txt_wdamentalcareusedspouse_cy.Enabled = false;
            txt_wdanursinghomeusedspouse_cy.Enabled = false;
            txt_wdaresidunitusedspouse_cy.Enabled = false;
            txt_wdasportinjclinusedspouse_cy.Enabled = false;
            txt_besreliefspouse_cy.Enabled = false;
            txt_carparkcapallspouse_cy.Enabled = false;
            txt_carryfwdexcessrelspouse_cy.Enabled = false;
            txt_carryfwdlossspouse_cy.Enabled = false;
            txt_childcarespouse_cy.Enabled = false;
            txt_clawbackreliefspouse_cy.Enabled = false;
            txt_custhsecapallspouse_cy.Enabled = false;
            txt_custhsedblrentspouse_cy.Enabled = false;
            txt_donatapprovbodiesspouse_cy.Enabled = false;
            txt_donatsportspouse_cy.Enabled = false;
            txt_entareacapallspouse_cy.Enabled = false;
            txt_exbookusedspouse_cy.Enabled = false;
            txt_exincpatentusedspouse_cy.Enabled = false;
            txt_exminingusedsec143spouse_cy.Enabled = false;
            txt_exminingusedspouse_cy.Enabled = false;
            txt_exmusicalusedspouse_cy.Enabled = false;
            txt_expaintingusedspouse_cy.Enabled = false;
            txt_expatentusedspouse_cy.Enabled = false;
            txt_explayusedspouse_cy.Enabled = false;
            txt_exprofwoodlandusedspouse_cy.Enabled = false;
            txt_exsculptureusedspouse_cy.Enabled = false;
            txt_greyhoundfeeusedspouse_cy.Enabled = false;
            txt_investfilmspouse_cy.Enabled = false;
            txt_lessorsreliefspouse_cy.Enabled = false;
            txt_maxreliefallowspouse_cy.Enabled = false;
            txt_midshannonacccapallspouse_cy.Enabled = false;
            txt_midshannoncapallspouse_cy.Enabled = false;
            txt_otherurbandblrentspouse_cy.Enabled = false;
            txt_otherurbanrenewalspouse_cy.Enabled = false;
            txt_overshopcapallspouse_cy.Enabled = false;
            txt_parkridefaccapallspouse_cy.Enabled = false;
            txt_parkrideschcapallspouse_cy.Enabled = false;
            txt_qualareasacccapallspouse_cy.Enabled = false;
            txt_qualresacccapallspouse_cy.Enabled = false;
            txt_qualrescapallspouse_cy.Enabled = false;
            txt_qualresdblrentallspouse_cy.Enabled = false;
            txt_qualruralacccapallspouse_cy.Enabled = false;
            txt_qualruralcapallspouse_cy.Enabled = false;
            // Disabling only blocks user input; calculate still writes this field and the other
            // derived spouse fields through EditValue while they are disabled.
            txt_recalctaxableincomespouse_cy.Enabled = false;
            txt_taxableincome2anotapplyspouse_cy.Enabled = false;
            txt_reliefcaseivlossspouse_cy.Enabled = false;
            txt_reliefcasevlossspouse_cy.Enabled = false;
            txt_relintpdaqcompextspouse_cy.Enabled = false;
            txt_relintpdaqpshipspouse_cy.Enabled = false;
            txt_repaymenttaxusedspouse_cy.Enabled = false;
            txt_repaytaxreflossextspouse_cy.Enabled = false;
            txt_repaytaxreflossspouse_cy.Enabled = false;
            txt_rfflpgaintax23spouse_cy.Enabled = false;
            txt_rfflppayttax20spouse_cy.Enabled = false;
            txt_rfflppayttax23spouse_cy.Enabled = false;
            txt_rfoffshoregaintax23spouse_cy.Enabled = false;
            txt_rfoffshorepayttax20spouse_cy.Enabled = false;
            txt_rfoffshorepayttax23spouse_cy.Enabled = false;
            txt_ringfencedirtspouse_cy.Enabled = false;
            txt_ringfenceeudirtspouse_cy.Enabled = false;
            txt_sigbuildingspouse_cy.Enabled = false;
            txt_stallionfeeusedspouse_cy.Enabled = false;
            txt_recalculatedincomespouse_cy.Enabled = false;
            txt_taxableincomespouse_cy.Enabled = false;
            txt_taxingtradeusedspouse_cy.Enabled = false;
            txt_taxliabsect485spouse_cy.Enabled = false;
            txt_tcomputationspouse_cy.Enabled = false;
            txt_templebaracccapallspouse_cy.Enabled = false;
            txt_templebarcapallspouse_cy.Enabled = false;
            txt_templebardblrentspouse_cy.Enabled = false;
            txt_terminallosssspouse_cy.Enabled = false;
            txt_thirdlevelspouse_cy.Enabled = false;
            txt_thresholdamtringfencespouse_cy.Enabled = false;
            txt_scomputationspouse_cy.Enabled = false;
            txt_totalcapallusedspouse_cy.Enabled = false;
            txt_totalringfencespouse_cy.Enabled = false;
            txt_caltotalringfencespouse_cy.Enabled = false;
            txt_townrenewacccapallspouse_cy.Enabled = false;
            txt_townrenewcapallspouse_cy.Enabled = false;
            txt_urbrenewacccapallspouse_cy.Enabled = false;
            txt_urbrenewcapallusedspouse_cy.Enabled = false;
            txt_urbrenewdblrentallspouse_cy.Enabled = false;
            txt_woodlandfeeusedspouse_cy.Enabled = false;
            txt_ycomputationspouse_cy.Enabled = false;
            // This control has no _cy suffix, unlike its neighbours, but it is toggled together
            // with the rest of the spouse column.
            txt_excessreliefspouse.Enabled = false;
            txt_ringfencedirtsec256spouse_cy.Enabled = false;
            txt_relintpdaqcompspouse_cy.Enabled = false;
            txt_wdaspecialpallspouse_cy.Enabled = false;
            txt_wdaindbuildingusedspouse_cy.Enabled = false;
            txt_bahotelusedspouse_cy.Enabled = false;
            txt_banursinghomeusedspouse_cy.Enabled = false;
            txt_baresidunitusedspouse_cy.Enabled = false;
            txt_baconvalhomeusedspouse_cy.Enabled = false;
            txt_bahospitalusedspouse_cy.Enabled = false;
            txt_basportinjclinusedspouse_cy.Enabled = false;
            txt_bamentalcareusedspouse_cy.Enabled = false;
            txt_baspecialballspouse_cy.Enabled = false;
            txt_baholidaycampusedspouse_cy.Enabled = false;
            txt_empinvestrelspouse_cy.Enabled = false;
            txt_s823aforeignstatespouse_cy.Enabled = false;
            txt_sec272aviationservicesspouse_cy.Enabled = false;
            txt_sec372refurbishmentofpremisesspouse_cy.Enabled = false;
            txt_baaviationservicesspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Re-enables exactly the controls that SpouseDisabled locks, in the same order, so that
        /// each call can undo the other.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_adjustedincomespouse_cy.Enabled = true;
            txt_aggspecifiedreliefspouse_cy.Enabled = true;
            txt_wdaconvalhomeusedspouse_cy.Enabled = true;
            txt_wdaholidaycampusedspouse_cy.Enabled = true;
            txt_wdahospitalusedspouse_cy.Enabled = true;
            txt_wdahotelusedspouse_cy.Enabled = true;
            txt_wdamentalcareusedspouse_cy.Enabled = true;
            txt_wdanursinghomeusedspouse_cy.Enabled = true;
            txt_wdaresidunitusedspouse_cy.Enabled = true;
            txt_wdasportinjclinusedspouse_cy.Enabled = true;
            txt_besreliefspouse_cy.Enabled = true;
            txt_carparkcapallspouse_cy.Enabled = true;
            txt_carryfwdexcessrelspouse_cy.Enabled = true;
            txt_carryfwdlossspouse_cy.Enabled = true;
            txt_childcarespouse_cy.Enabled = true;
            txt_clawbackreliefspouse_cy.Enabled = true;
            txt_custhsecapallspouse_cy.Enabled = true;
            txt_custhsedblrentspouse_cy.Enabled = true;
            txt_donatapprovbodiesspouse_cy.Enabled = true;
            txt_donatsportspouse_cy.Enabled = true;
            txt_entareacapallspouse_cy.Enabled = true;
            txt_exbookusedspouse_cy.Enabled = true;
            txt_exincpatentusedspouse_cy.Enabled = true;
            txt_exminingusedsec143spouse_cy.Enabled = true;
            txt_exminingusedspouse_cy.Enabled = true;
            txt_exmusicalusedspouse_cy.Enabled = true;
            txt_expaintingusedspouse_cy.Enabled = true;
            txt_expatentusedspouse_cy.Enabled = true;
            txt_explayusedspouse_cy.Enabled = true;
            txt_exprofwoodlandusedspouse_cy.Enabled = true;
            txt_exsculptureusedspouse_cy.Enabled = true;
            txt_greyhoundfeeusedspouse_cy.Enabled = true;
            txt_investfilmspouse_cy.Enabled = true;
            txt_lessorsreliefspouse_cy.Enabled = true;
            txt_maxreliefallowspouse_cy.Enabled = true;
            txt_midshannonacccapallspouse_cy.Enabled = true;
            txt_midshannoncapallspouse_cy.Enabled = true;
            txt_otherurbandblrentspouse_cy.Enabled = true;
            txt_otherurbanrenewalspouse_cy.Enabled = true;
            txt_overshopcapallspouse_cy.Enabled = true;
            txt_parkridefaccapallspouse_cy.Enabled = true;
            txt_parkrideschcapallspouse_cy.Enabled = true;
            txt_qualareasacccapallspouse_cy.Enabled = true;
            txt_qualresacccapallspouse_cy.Enabled = true;
            txt_qualrescapallspouse_cy.Enabled = true;
            txt_qualresdblrentallspouse_cy.Enabled = true;
            txt_qualruralacccapallspouse_cy.Enabled = true;
            txt_qualruralcapallspouse_cy.Enabled = true;
            txt_recalctaxableincomespouse_cy.Enabled = true;
            txt_taxableincome2anotapplyspouse_cy.Enabled = true;
            txt_reliefcaseivlossspouse_cy.Enabled = true;
            txt_reliefcasevlossspouse_cy.Enabled = true;
            txt_relintpdaqcompextspouse_cy.Enabled = true;
            txt_relintpdaqpshipspouse_cy.Enabled = true;
            txt_repaymenttaxusedspouse_cy.Enabled = true;
            txt_repaytaxreflossextspouse_cy.Enabled = true;
            txt_repaytaxreflossspouse_cy.Enabled = true;
            txt_rfflpgaintax23spouse_cy.Enabled = true;
            txt_rfflppayttax20spouse_cy.Enabled = true;
            txt_rfflppayttax23spouse_cy.Enabled = true;
            txt_rfoffshoregaintax23spouse_cy.Enabled = true;
            txt_rfoffshorepayttax20spouse_cy.Enabled = true;
            txt_rfoffshorepayttax23spouse_cy.Enabled = true;
            txt_ringfencedirtspouse_cy.Enabled = true;
            txt_ringfenceeudirtspouse_cy.Enabled = true;
            txt_sigbuildingspouse_cy.Enabled = true;
            txt_stallionfeeusedspouse_cy.Enabled = true;
            txt_recalculatedincomespouse_cy.Enabled = true;
            txt_taxableincomespouse_cy.Enabled = true;
            txt_taxingtradeusedspouse_cy.Enabled = true;
            txt_taxliabsect485spouse_cy.Enabled = true;
            txt_tcomputationspouse_cy.Enabled = true;
            txt_templebaracccapallspouse_cy.Enabled = true;
            txt_templebarcapallspouse_cy.Enabled = true;
            txt_templebardblrentspouse_cy.Enabled = true;
            txt_terminallosssspouse_cy.Enabled = true;
            txt_thirdlevelspouse_cy.Enabled = true;
            txt_thresholdamtringfencespouse_cy.Enabled = true;
            txt_scomputationspouse_cy.Enabled = true;
            txt_totalcapallusedspouse_cy.Enabled = true;
            txt_totalringfencespouse_cy.Enabled = true;
            txt_caltotalringfencespouse_cy.Enabled = true;
            txt_townrenewacccapallspouse_cy.Enabled = true;
            txt_townrenewcapallspouse_cy.Enabled = true;
            txt_urbrenewacccapallspouse_cy.Enabled = true;
            txt_urbrenewcapallusedspouse_cy.Enabled = true;
            txt_urbrenewdblrentallspouse_cy.Enabled = true;
            txt_woodlandfeeusedspouse_cy.Enabled = true;
            txt_ycomputationspouse_cy.Enabled = true;
            txt_excessreliefspouse.Enabled = true;
            txt_ringfencedirtsec256spouse_cy.Enabled = true;
            txt_relintpdaqcompspouse_cy.Enabled = true;
            txt_wdaspecialpallspouse_cy.Enabled = true;
            txt_wdaindbuildingusedspouse_cy.Enabled = true;
            txt_bahotelusedspouse_cy.Enabled = true;
            txt_banursinghomeusedspouse_cy.Enabled = true;
            txt_baresidunitusedspouse_cy.Enabled = true;
            txt_baconvalhomeusedspouse_cy.Enabled = true;
            txt_bahospitalusedspouse_cy.Enabled = true;
            txt_basportinjclinusedspouse_cy.Enabled = true;
            txt_bamentalcareusedspouse_cy.Enabled = true;
            txt_baspecialballspouse_cy.Enabled = true;
            txt_baholidaycampusedspouse_cy.Enabled = true;
            txt_empinvestrelspouse_cy.Enabled = true;
            txt_s823aforeignstatespouse_cy.Enabled = true;
            txt_sec272aviationservicesspouse_cy.Enabled = true;
            txt_sec372refurbishmentofpremisesspouse_cy.Enabled = true;
            txt_baaviationservicesspouse_cy.Enabled = true;
        }

        /// <summary>
        /// The panel styling is chosen from BriteRel.ThemeSkinName. The match is exact and
        /// case-sensitive, and there is no default branch, so a name not listed here leaves the
        /// panel unchanged.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            switch(BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    RelateFunctions.ChangeThemeAsphaltWorld(pnl);
                    break;
                case "Black":
                    RelateFunctions.ChangeThemeBlack(pnl);
                    break;
                case "Blue":
                    RelateFunctions.ChangeThemeBlue(pnl);
                    break;
                case "Caramel":
                    RelateFunctions.ChangeThemeCaramel(pnl);
                    break;
                case "Coffee":
                    RelateFunctions.ChangeThemeCoffie(pnl);
                    break;
                case "Flat":
                    RelateFunctions.ChangeThemeFlat(pnl);
                    break;
                case "Glass Oceans":
                    RelateFunctions.ChangeThemeGlassOceans(pnl);
                    break;
                case "iMaginary":
                    RelateFunctions.ChangeThemeiMaginary(pnl);
                    break;
                case "Lilian":
                    RelateFunctions.ChangeThemeLilian(pnl);
                    break;
                case "Liquid Sky":
                    RelateFunctions.ChangeThemeLiquidSky(pnl);
                    break;
                case "London Liquid Sky":
                    RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
                    break;
                case "Money Twins":
                    RelateFunctions.ChangeThemeMoneyTwins(pnl);
                    break;
                case "Office2003":
                    RelateFunctions.ChangeThemeOffice2003(pnl);
                    break;
                case "Office 2007 Black":
                    RelateFunctions.ChangeThemeOffice2007Black(pnl);
                    break;
                case "Office 2007 Blue":
                    RelateFunctions.ChangeThemeOffice2007Blue(pnl);
                    break;
                case "Office 2007 Silver":
                    RelateFunctions.ChangeThemeOffice2007Silver(pnl);
                    break;
                case "Stardust":
                    RelateFunctions.ChangeThemeStardust(pnl);
                    break;
                case "Xmas 2008 Blue":
                    RelateFunctions.ChangeThemeXmas2008Blue(pnl);
                    break;
                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;
                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;
            }
        }

        /// <summary>
        /// The sender is cast to TextEdit, so a control of any other type raising this event would
        /// throw InvalidCastException. Once the text is selected, SpecifiedReliefTotal recomputes
        /// the aggregate, so leaving the field refreshes the totals without a separate button.
        /// </summary>
        private void txt_stallionfeeusedself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit objtxt = new TextEdit();
            objtxt = (TextEdit)sender;
            objtxt.Text = objtxt.Text;
            objtxt.SelectAll();
            SpecifiedReliefTotal();
        }

        /// <summary>
        /// Runs the self column, then the spouse column, through the same steps. Recalculated
        /// taxable income is T + (S − Y). It falls back to T alone when that result or S − Y is
        /// negative, and is then capped by tax year. Adjusted income is taxable income + aggregate
        /// specified reliefs − ring-fenced total. Recalculated income is copied only when adjusted
        /// income is at least 125,000, specified reliefs are at least 80,000 and the recalculated
        /// figure is positive; otherwise it is "0".
        /// </summary>
        public void calculate()
        {   
            double tomissrlfs = 0.0;
            double sompissrlfs = 0.0;
            // S − Y for the self column is kept separately and used only as a sign test in the
            // fallback below. For example, S = 10,000 and Y = 15,000 gives −5,000.
            double tomincmeautltxbl = SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim());
            // T + (S − Y) is formatted with "#,###,###,###", which rounds to a whole number and
            // adds group separators. For example, T = 50,000, S = 30,000 and Y = 12,000.4 give
            // 67,999.6, shown as "68,000".
            txt_recalctaxableincomeself_cy.EditValue = (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,###");
            // The spouse column repeats the self steps on its own fields; neither column reads the
            // other's values.
            double sompincmeautltxbl = SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim());
            txt_recalctaxableincomespouse_cy.EditValue = (SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) + (SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,###");
            // These are read back from the text just written, so they hold the formatted figure
            // from before the negative fallback. The ceiling checks below test these captured
            // values.
            tomissrlfs = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            sompissrlfs = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());

            // If the recalculated amount is negative, or S − Y is negative on its own, T is used
            // unchanged. For example, T = 50,000, S = 10,000 and Y = 15,000 give 45,000 from the
            // formula, but because S − Y = −5,000, the field becomes 50,000. This branch writes a
            // double into EditValue, not the formatted string used above.
            if (SetDoubleValue(txt_recalctaxableincomeself_cy.Text) < 0 || tomincmeautltxbl < 0)
                txt_recalctaxableincomeself_cy.EditValue = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            // This is the same fallback for the spouse column, driven by sompincmeautltxbl.
            if (SetDoubleValue(txt_recalctaxableincomespouse_cy.Text) < 0 || sompincmeautltxbl < 0)
                txt_recalctaxableincomespouse_cy.EditValue = SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
            // The ceiling check depends on BriteRel.TaxYear. It compares the values
            // captured above, not the fields as they stand after the fallback.
            if (BriteRel.TaxYear < 2010)
            {
                // For years before 2010, a captured value above 999,999,999 is replaced by
                // 9,999,999,999. For example, 1,500,000,000 in 2009 becomes 9,999,999,999. The
                // literal is a long, because it is larger than int.MaxValue.
                if (tomissrlfs > 999999999)
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                if (sompissrlfs > 999999999)
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
            }
            else
            {
                // From 2010 on, only values above 9,999,999,999 are replaced, so 1,500,000,000 in
                // 2010 is left as it is.
                if (tomissrlfs > 9999999999)
                    txt_recalctaxableincomeself_cy.EditValue = 9999999999;
                if (sompissrlfs > 9999999999)
                    txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
            }
            // For example, taxable income 100,000 + specified reliefs 90,000 − ring-fenced 20,000
            // gives adjusted income 170,000. The result is stored unformatted and then read back
            // as text by the threshold test below, so this assignment must stay ahead of that
            // test.
            txt_adjustedincomeself_cy.EditValue = (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim())
                                        + SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) - SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()));
            // Spouse adjusted income uses the same formula on the spouse fields. Its inline
            // comments name the three operands.
            txt_adjustedincomespouse_cy.EditValue = (SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) //taxble income

                                        + SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim())  //aggregate of specified reliefs
                                        - SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim()));  // aggregate of ring fenced reliefs
            // All three conditions must hold. With adjusted income 170,000, specified reliefs
            // 90,000 and recalculated taxable income 45,000, the 45,000 is copied. If specified
            // reliefs are 79,999, or adjusted income is 124,999, the field becomes "0" instead.
            // The recalculated figure tested here is the one left after the negative fallback and
            // the ceiling.
            if (SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) >= 125000 && SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) >= 80000 &&
                SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0)
            {
                // EditValue is copied as it stands, so the target receives whatever form the
                // source holds: the formatted string, the fallback double or the long ceiling.
                txt_recalculatedincomeself_cy.EditValue = txt_recalctaxableincomeself_cy.EditValue;
            }
            else
            {
                // A string zero is written rather than a number. Later reads go through the
                // field's text, so they see "0".
                txt_recalculatedincomeself_cy.EditValue = "0";
            }
            
            // This is the same gate for the spouse column, using the spouse adjusted income
            // written just above.
            if (SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim()) >= 125000 && SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) >= 80000 &&
                SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0)
            {
                txt_recalculatedincomespouse_cy.EditValue = txt_recalctaxableincomespouse_cy.EditValue;
            }
            else
            {
                txt_recalculatedincomespouse_cy.EditValue = "0";
            }
            
            // This call comes only after both columns' recalculated and adjusted fields have been
            // written in this pass, so it follows every assignment above.
            CalculatrThresholdamount();
        }

        /// <summary>
        /// The cast requires the sender to be a TextEdit; any other control raising Leave here
        /// would throw InvalidCastException. After the text is selected, RingFencedTotal recomputes
        /// the ring-fenced aggregate, which calculate later subtracts when it works out adjusted
        /// income.
        /// </summary>
        private void txt_ringfencedirtself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit objtxt = new TextEdit();
            objtxt = (TextEdit)sender;
            objtxt.Text = objtxt.Text;
            objtxt.SelectAll();
            RingFencedTotal();
        }
    }
}
