namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        private void SpouseDisabled()
        {
            this.txt_adjustedincomespouse_cy.Enabled = false;
            this.txt_aggspecifiedreliefspouse_cy.Enabled = false;
            this.txt_wdaconvalhomeusedspouse_cy.Enabled = false;
            this.txt_wdaholidaycampusedspouse_cy.Enabled = false;
            this.txt_wdahospitalusedspouse_cy.Enabled = false;
            this.txt_wdahotelusedspouse_cy.Enabled = false;
            this.txt_wdamentalcareusedspouse_cy.Enabled = false;
            this.txt_wdanursinghomeusedspouse_cy.Enabled = false;
            this.txt_wdaresidunitusedspouse_cy.Enabled = false;
            this.txt_wdasportinjclinusedspouse_cy.Enabled = false;
            this.txt_besreliefspouse_cy.Enabled = false;
            this.txt_carparkcapallspouse_cy.Enabled = false;
            this.txt_carryfwdexcessrelspouse_cy.Enabled = false;
            this.txt_carryfwdlossspouse_cy.Enabled = false;
            this.txt_childcarespouse_cy.Enabled = false;
            this.txt_clawbackreliefspouse_cy.Enabled = false;
            this.txt_custhsecapallspouse_cy.Enabled = false;
            this.txt_custhsedblrentspouse_cy.Enabled = false;
            this.txt_donatapprovbodiesspouse_cy.Enabled = false;
            this.txt_donatsportspouse_cy.Enabled = false;
            this.txt_entareacapallspouse_cy.Enabled = false;
            this.txt_exbookusedspouse_cy.Enabled = false;
            this.txt_exincpatentusedspouse_cy.Enabled = false;
            this.txt_exminingusedsec143spouse_cy.Enabled = false;
            this.txt_exminingusedspouse_cy.Enabled = false;
            this.txt_exmusicalusedspouse_cy.Enabled = false;
            this.txt_expaintingusedspouse_cy.Enabled = false;
            this.txt_expatentusedspouse_cy.Enabled = false;
            this.txt_explayusedspouse_cy.Enabled = false;
            this.txt_exprofwoodlandusedspouse_cy.Enabled = false;
            this.txt_exsculptureusedspouse_cy.Enabled = false;
            this.txt_greyhoundfeeusedspouse_cy.Enabled = false;
            this.txt_investfilmspouse_cy.Enabled = false;
            this.txt_lessorsreliefspouse_cy.Enabled = false;
            this.txt_maxreliefallowspouse_cy.Enabled = false;
            this.txt_midshannonacccapallspouse_cy.Enabled = false;
            this.txt_midshannoncapallspouse_cy.Enabled = false;
            this.txt_otherurbandblrentspouse_cy.Enabled = false;
            this.txt_otherurbanrenewalspouse_cy.Enabled = false;
            this.txt_overshopcapallspouse_cy.Enabled = false;
            this.txt_parkridefaccapallspouse_cy.Enabled = false;
            this.txt_parkrideschcapallspouse_cy.Enabled = false;
            this.txt_qualareasacccapallspouse_cy.Enabled = false;
            this.txt_qualresacccapallspouse_cy.Enabled = false;
            this.txt_qualrescapallspouse_cy.Enabled = false;
            this.txt_qualresdblrentallspouse_cy.Enabled = false;
            this.txt_qualruralacccapallspouse_cy.Enabled = false;
            this.txt_qualruralcapallspouse_cy.Enabled = false;
            this.txt_recalctaxableincomespouse_cy.Enabled = false;
            this.txt_taxableincome2anotapplyspouse_cy.Enabled = false;
            this.txt_reliefcaseivlossspouse_cy.Enabled = false;
            this.txt_reliefcasevlossspouse_cy.Enabled = false;
            this.txt_relintpdaqcompextspouse_cy.Enabled = false;
            this.txt_relintpdaqpshipspouse_cy.Enabled = false;
            this.txt_repaymenttaxusedspouse_cy.Enabled = false;
            this.txt_repaytaxreflossextspouse_cy.Enabled = false;
            this.txt_repaytaxreflossspouse_cy.Enabled = false;
            this.txt_rfflpgaintax23spouse_cy.Enabled = false;
            this.txt_rfflppayttax20spouse_cy.Enabled = false;
            this.txt_rfflppayttax23spouse_cy.Enabled = false;
            this.txt_rfoffshoregaintax23spouse_cy.Enabled = false;
            this.txt_rfoffshorepayttax20spouse_cy.Enabled = false;
            this.txt_rfoffshorepayttax23spouse_cy.Enabled = false;
            this.txt_ringfencedirtspouse_cy.Enabled = false;
            this.txt_ringfenceeudirtspouse_cy.Enabled = false;
            this.txt_sigbuildingspouse_cy.Enabled = false;
            this.txt_stallionfeeusedspouse_cy.Enabled = false;
            this.txt_recalculatedincomespouse_cy.Enabled = false;
            this.txt_taxableincomespouse_cy.Enabled = false;
            this.txt_taxingtradeusedspouse_cy.Enabled = false;
            this.txt_taxliabsect485spouse_cy.Enabled = false;
            this.txt_tcomputationspouse_cy.Enabled = false;
            this.txt_templebaracccapallspouse_cy.Enabled = false;
            this.txt_templebarcapallspouse_cy.Enabled = false;
            this.txt_templebardblrentspouse_cy.Enabled = false;
            this.txt_terminallosssspouse_cy.Enabled = false;
            this.txt_thirdlevelspouse_cy.Enabled = false;
            this.txt_thresholdamtringfencespouse_cy.Enabled = false;
            this.txt_scomputationspouse_cy.Enabled = false;
            this.txt_totalcapallusedspouse_cy.Enabled = false;
            this.txt_totalringfencespouse_cy.Enabled = false;
            this.txt_caltotalringfencespouse_cy.Enabled = false;
            this.txt_townrenewacccapallspouse_cy.Enabled = false;
            this.txt_townrenewcapallspouse_cy.Enabled = false;
            this.txt_urbrenewacccapallspouse_cy.Enabled = false;
            this.txt_urbrenewcapallusedspouse_cy.Enabled = false;
            this.txt_urbrenewdblrentallspouse_cy.Enabled = false;
            this.txt_woodlandfeeusedspouse_cy.Enabled = false;
            this.txt_ycomputationspouse_cy.Enabled = false;

            this.txt_excessreliefspouse.Enabled = false;
            this.txt_ringfencedirtsec256spouse_cy.Enabled = false;
            this.txt_relintpdaqcompspouse_cy.Enabled = false;
            this.txt_wdaspecialpallspouse_cy.Enabled = false;
            this.txt_wdaindbuildingusedspouse_cy.Enabled = false;
            this.txt_bahotelusedspouse_cy.Enabled = false;
            this.txt_banursinghomeusedspouse_cy.Enabled = false;
            this.txt_baresidunitusedspouse_cy.Enabled = false;
            this.txt_baconvalhomeusedspouse_cy.Enabled = false;
            this.txt_bahospitalusedspouse_cy.Enabled = false;
            this.txt_basportinjclinusedspouse_cy.Enabled = false;
            this.txt_bamentalcareusedspouse_cy.Enabled = false;
            this.txt_baspecialballspouse_cy.Enabled = false;
            this.txt_baholidaycampusedspouse_cy.Enabled = false;
        }

        private void SpouseEnabled()
        {
            this.txt_adjustedincomespouse_cy.Enabled = true;
            this.txt_aggspecifiedreliefspouse_cy.Enabled = true;
            this.txt_wdaconvalhomeusedspouse_cy.Enabled = true;
            this.txt_wdaholidaycampusedspouse_cy.Enabled = true;
            this.txt_wdahospitalusedspouse_cy.Enabled = true;
            this.txt_wdahotelusedspouse_cy.Enabled = true;
            this.txt_wdamentalcareusedspouse_cy.Enabled = true;
            this.txt_wdanursinghomeusedspouse_cy.Enabled = true;
            this.txt_wdaresidunitusedspouse_cy.Enabled = true;
            this.txt_wdasportinjclinusedspouse_cy.Enabled = true;
            this.txt_besreliefspouse_cy.Enabled = true;
            this.txt_carparkcapallspouse_cy.Enabled = true;
            this.txt_carryfwdexcessrelspouse_cy.Enabled = true;
            this.txt_carryfwdlossspouse_cy.Enabled = true;
            this.txt_childcarespouse_cy.Enabled = true;
            this.txt_clawbackreliefspouse_cy.Enabled = true;
            this.txt_custhsecapallspouse_cy.Enabled = true;
            this.txt_custhsedblrentspouse_cy.Enabled = true;
            this.txt_donatapprovbodiesspouse_cy.Enabled = true;
            this.txt_donatsportspouse_cy.Enabled = true;
            this.txt_entareacapallspouse_cy.Enabled = true;
            this.txt_exbookusedspouse_cy.Enabled = true;
            this.txt_exincpatentusedspouse_cy.Enabled = true;
            this.txt_exminingusedsec143spouse_cy.Enabled = true;
            this.txt_exminingusedspouse_cy.Enabled = true;
            this.txt_exmusicalusedspouse_cy.Enabled = true;
            this.txt_expaintingusedspouse_cy.Enabled = true;
            this.txt_expatentusedspouse_cy.Enabled = true;
            this.txt_explayusedspouse_cy.Enabled = true;
            this.txt_exprofwoodlandusedspouse_cy.Enabled = true;
            this.txt_exsculptureusedspouse_cy.Enabled = true;
            this.txt_greyhoundfeeusedspouse_cy.Enabled = true;
            this.txt_investfilmspouse_cy.Enabled = true;
            this.txt_lessorsreliefspouse_cy.Enabled = true;
            this.txt_maxreliefallowspouse_cy.Enabled = true;
            this.txt_midshannonacccapallspouse_cy.Enabled = true;
            this.txt_midshannoncapallspouse_cy.Enabled = true;
            this.txt_otherurbandblrentspouse_cy.Enabled = true;
            this.txt_otherurbanrenewalspouse_cy.Enabled = true;
            this.txt_overshopcapallspouse_cy.Enabled = true;
            this.txt_parkridefaccapallspouse_cy.Enabled = true;
            this.txt_parkrideschcapallspouse_cy.Enabled = true;
            this.txt_qualareasacccapallspouse_cy.Enabled = true;
            this.txt_qualresacccapallspouse_cy.Enabled = true;
            this.txt_qualrescapallspouse_cy.Enabled = true;
            this.txt_qualresdblrentallspouse_cy.Enabled = true;
            this.txt_qualruralacccapallspouse_cy.Enabled = true;
            this.txt_qualruralcapallspouse_cy.Enabled = true;
            this.txt_recalctaxableincomespouse_cy.Enabled = true;
            this.txt_taxableincome2anotapplyspouse_cy.Enabled = true;
            this.txt_reliefcaseivlossspouse_cy.Enabled = true;
            this.txt_reliefcasevlossspouse_cy.Enabled = true;
            this.txt_relintpdaqcompextspouse_cy.Enabled = true;
            this.txt_relintpdaqpshipspouse_cy.Enabled = true;
            this.txt_repaymenttaxusedspouse_cy.Enabled = true;
            this.txt_repaytaxreflossextspouse_cy.Enabled = true;
            this.txt_repaytaxreflossspouse_cy.Enabled = true;
            this.txt_rfflpgaintax23spouse_cy.Enabled = true;
            this.txt_rfflppayttax20spouse_cy.Enabled = true;
            this.txt_rfflppayttax23spouse_cy.Enabled = true;
            this.txt_rfoffshoregaintax23spouse_cy.Enabled = true;
            this.txt_rfoffshorepayttax20spouse_cy.Enabled = true;
            this.txt_rfoffshorepayttax23spouse_cy.Enabled = true;
            this.txt_ringfencedirtspouse_cy.Enabled = true;
            this.txt_ringfenceeudirtspouse_cy.Enabled = true;
            this.txt_sigbuildingspouse_cy.Enabled = true;
            this.txt_stallionfeeusedspouse_cy.Enabled = true;
            this.txt_recalculatedincomespouse_cy.Enabled = true;
            this.txt_taxableincomespouse_cy.Enabled = true;
            this.txt_taxingtradeusedspouse_cy.Enabled = true;
            this.txt_taxliabsect485spouse_cy.Enabled = true;
            this.txt_tcomputationspouse_cy.Enabled = true;
            this.txt_templebaracccapallspouse_cy.Enabled = true;
            this.txt_templebarcapallspouse_cy.Enabled = true;
            this.txt_templebardblrentspouse_cy.Enabled = true;
            this.txt_terminallosssspouse_cy.Enabled = true;
            this.txt_thirdlevelspouse_cy.Enabled = true;
            this.txt_thresholdamtringfencespouse_cy.Enabled = true;
            this.txt_scomputationspouse_cy.Enabled = true;
            this.txt_totalcapallusedspouse_cy.Enabled = true;
            this.txt_totalringfencespouse_cy.Enabled = true;
            this.txt_caltotalringfencespouse_cy.Enabled = true;
            this.txt_townrenewacccapallspouse_cy.Enabled = true;
            this.txt_townrenewcapallspouse_cy.Enabled = true;
            this.txt_urbrenewacccapallspouse_cy.Enabled = true;
            this.txt_urbrenewcapallusedspouse_cy.Enabled = true;
            this.txt_urbrenewdblrentallspouse_cy.Enabled = true;
            this.txt_woodlandfeeusedspouse_cy.Enabled = true;
            this.txt_ycomputationspouse_cy.Enabled = true;

            this.txt_excessreliefspouse.Enabled = true;
            this.txt_ringfencedirtsec256spouse_cy.Enabled = true;
            this.txt_relintpdaqcompspouse_cy.Enabled = true;
            this.txt_wdaspecialpallspouse_cy.Enabled = true;
            this.txt_wdaindbuildingusedspouse_cy.Enabled = true;
            this.txt_bahotelusedspouse_cy.Enabled = true;
            this.txt_banursinghomeusedspouse_cy.Enabled = true;
            this.txt_baresidunitusedspouse_cy.Enabled = true;
            this.txt_baconvalhomeusedspouse_cy.Enabled = true;
            this.txt_bahospitalusedspouse_cy.Enabled = true;
            this.txt_basportinjclinusedspouse_cy.Enabled = true;
            this.txt_bamentalcareusedspouse_cy.Enabled = true;
            this.txt_baspecialballspouse_cy.Enabled = true;
            this.txt_baholidaycampusedspouse_cy.Enabled = true;
        }

        private void CheckTheme()
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    this.ChangeThemeAsphaltWorld();
                    break;

                case "Black":
                    this.ChangeThemeBlack();
                    break;

                case "Blue":
                    this.ChangeThemeBlue();
                    break;

                case "Caramel":
                    this.ChangeThemeCaramel();
                    break;

                case "Coffee":
                    this.ChangeThemeCoffie();
                    break;

                case "Flat":
                    this.ChangeThemeFlat();
                    break;

                case "Glass Oceans":
                    this.ChangeThemeGlassOceans();
                    break;

                case "iMaginary":
                    this.ChangeThemeiMaginary();
                    break;

                case "Lilian":
                    this.ChangeThemeLilian();
                    break;

                case "Liquid Sky":
                    this.ChangeThemeLiquidSky();
                    break;

                case "London Liquid Sky":
                    this.ChangeThemeLondonLiquidSky();
                    break;

                case "Money Twins":
                    this.ChangeThemeMoneyTwins();
                    break;

                case "Office2003":
                    this.ChangeThemeOffice2003();
                    break;

                case "Office 2007 Black":
                    this.ChangeThemeOffice2007Black();
                    break;

                case "Office 2007 Blue":
                    this.ChangeThemeOffice2007Blue();
                    break;

                case "Office 2007 Silver":
                    this.ChangeThemeOffice2007Silver();
                    break;

                case "Stardust":
                    this.ChangeThemeStardust();
                    break;

                case "Xmas 2008 Blue":
                    this.ChangeThemeXmas2008Blue();
                    break;

                case "Style3D":
                    this.ChangeThemeStyle3D();
                    break;

                case "UltraFlat":
                    this.ChangeThemeUltraFlat();
                    break;
            }
        }

        public void ChangeThemeAsphaltWorld()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label158.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label195.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label224.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label211.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label232.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label244.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        public void ChangeThemeBlack()
        {
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
        }
    }
}
