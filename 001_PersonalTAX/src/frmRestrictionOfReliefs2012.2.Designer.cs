using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : Personal_TAX.frm_Master
    {
        #region Control initialization
        void InitializeComponent()
        {
            // Panel body
            this.pnl_Body = new System.Windows.Forms.Panel();

            //pnl_ComputationLink
            this.pnl_ComputationLink = new Panel();
            this.pic77 = new DevExpress.XtraEditors.PictureEdit();
            this.pic7 = new DevExpress.XtraEditors.PictureEdit();
            this.pic66 = new DevExpress.XtraEditors.PictureEdit();
            this.pic6 = new DevExpress.XtraEditors.PictureEdit();
            this.pic55 = new DevExpress.XtraEditors.PictureEdit();
            this.pic5 = new DevExpress.XtraEditors.PictureEdit();
            this.pic44 = new DevExpress.XtraEditors.PictureEdit();
            this.pic4 = new DevExpress.XtraEditors.PictureEdit();
            this.pic33 = new DevExpress.XtraEditors.PictureEdit();
            this.pic3 = new DevExpress.XtraEditors.PictureEdit();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();

            //screen edit
            this.pnl_SpecifiedReliefs = new Panel();

            #region Screen 13

            this.panel100 = new Panel();
            this.label200 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label219 = new System.Windows.Forms.Label();
            this.label220 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label235 = new System.Windows.Forms.Label();
            this.label248 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();


            #endregion

            #region screen 12

            this.panel99 = new Panel();
            this.label588 = new System.Windows.Forms.Label();
            this.label583 = new System.Windows.Forms.Label();
            this.label578 = new System.Windows.Forms.Label();
            this.label573 = new System.Windows.Forms.Label();
            this.label568 = new System.Windows.Forms.Label();
            this.label563 = new System.Windows.Forms.Label();
            this.label558 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label553 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label548 = new System.Windows.Forms.Label();
            this.label543 = new System.Windows.Forms.Label();
            this.label538 = new System.Windows.Forms.Label();
            this.label533 = new System.Windows.Forms.Label();
            this.label528 = new System.Windows.Forms.Label();
            this.label523 = new System.Windows.Forms.Label();
            this.label518 = new System.Windows.Forms.Label();

            #endregion

            #region Screen 11
            this.panel98 = new Panel();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 10
            this.panel97 = new Panel();
            this.label513 = new System.Windows.Forms.Label();
            this.label508 = new System.Windows.Forms.Label();
            this.label503 = new System.Windows.Forms.Label();
            this.label498 = new System.Windows.Forms.Label();
            this.label493 = new System.Windows.Forms.Label();
            this.label488 = new System.Windows.Forms.Label();
            this.label483 = new System.Windows.Forms.Label();
            this.label478 = new System.Windows.Forms.Label();
            this.label473 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 9
            this.panel96 = new Panel();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 8
            this.panel95 = new Panel();
            this.label468 = new System.Windows.Forms.Label();
            this.label463 = new System.Windows.Forms.Label();
            this.label458 = new System.Windows.Forms.Label();
            this.label453 = new System.Windows.Forms.Label();
            this.label448 = new System.Windows.Forms.Label();
            this.label443 = new System.Windows.Forms.Label();
            this.label438 = new System.Windows.Forms.Label();
            this.label433 = new System.Windows.Forms.Label();
            this.label428 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 7
            this.panel94 = new Panel();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 6
            this.panel93 = new Panel();
            this.label423 = new System.Windows.Forms.Label();
            this.label418 = new System.Windows.Forms.Label();
            this.label413 = new System.Windows.Forms.Label();
            this.label408 = new System.Windows.Forms.Label();
            this.label403 = new System.Windows.Forms.Label();
            this.label398 = new System.Windows.Forms.Label();
            this.label393 = new System.Windows.Forms.Label();
            this.label388 = new System.Windows.Forms.Label();
            this.label383 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 5
            this.panel92 = new Panel();
            this.label93 = new System.Windows.Forms.Label();
            this.label318 = new System.Windows.Forms.Label();
            this.label314 = new System.Windows.Forms.Label();
            this.label313 = new System.Windows.Forms.Label();
            this.label303 = new System.Windows.Forms.Label();
            this.label298 = new System.Windows.Forms.Label();
            this.label294 = new System.Windows.Forms.Label();
            this.label289 = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.label279 = new System.Windows.Forms.Label();
            this.label274 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label268 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 4
            this.panel91 = new Panel();
            this.label343 = new System.Windows.Forms.Label();
            this.label319 = new System.Windows.Forms.Label();
            this.label310 = new System.Windows.Forms.Label();
            this.label309 = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.label299 = new System.Windows.Forms.Label();
            this.label293 = new System.Windows.Forms.Label();
            this.label288 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label278 = new System.Windows.Forms.Label();
            this.label273 = new System.Windows.Forms.Label();
            this.label368 = new System.Windows.Forms.Label();
            this.label378 = new System.Windows.Forms.Label();
            this.label373 = new System.Windows.Forms.Label();
            this.label269 = new System.Windows.Forms.Label();
            this.label363 = new System.Windows.Forms.Label();
            this.label358 = new System.Windows.Forms.Label();
            this.label353 = new System.Windows.Forms.Label();
            this.label348 = new System.Windows.Forms.Label();
            this.label338 = new System.Windows.Forms.Label();
            this.label332 = new System.Windows.Forms.Label();
            this.label327 = new System.Windows.Forms.Label();
            this.label322 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label317 = new System.Windows.Forms.Label();
            #endregion

            #region Screen 3
            #region
            this.panel90 = new Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            #endregion

            #region Disclaimer Label
            this.panel89 = new Panel();
            this.label267 = new System.Windows.Forms.Label();
            this.label262 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.label307 = new System.Windows.Forms.Label();
            this.label297 = new System.Windows.Forms.Label();
            this.label292 = new System.Windows.Forms.Label();
            this.label287 = new System.Windows.Forms.Label();
            this.label282 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.label252 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            #endregion

            #region TextEdit
            this.panel68 = new Panel();
            this.txt_totalcapallusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbandblrentspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbanrenewalspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatapprovbodiesspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatsportspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_childcarespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_thirdlevelspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_s823aforeignstatespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_besreliefspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_empinvestrelspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdexcessrelspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_sigbuildingspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_investfilmspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_terminallosssspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcasevlossspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcaseivlossspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdlossspouse_cy = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left panel
            this.panel67 = new Panel();

            this.txt_caltotalcapallusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbandblrentspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbanrenewalspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatapprovbodiesspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatsportspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_childcarespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_thirdlevelspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_besreliefspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_empinvestrelspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdexcessrelspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_sigbuildingspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_investfilmspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_terminallosssspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcasevlossspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcaseivlossspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdlossspouse_ly = new DevExpress.XtraEditors.TextEdit();

            #endregion

            #region Self Right panel
            this.panel66 = new Panel();
            this.txt_totalcapallusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbandblrentself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbanrenewalself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatapprovbodiesself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatsportself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_childcareself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_thirdlevelself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_s823aforeignstateself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_besreliefself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_empinvestrelself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdexcessrelself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_sigbuildingself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_investfilmself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_terminallosssself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcasevlossself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcaseivlossself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdlossself_cy = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Self Left panel
            this.panel65 = new Panel();

            this.txt_caltotalcapallusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbandblrentself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_otherurbanrenewalself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatapprovbodiesself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_donatsportself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_childcareself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_thirdlevelself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_besreliefself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_empinvestrelself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdexcessrelself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_sigbuildingself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_investfilmself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_terminallosssself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcasevlossself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_reliefcaseivlossself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_carryfwdlossself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion
            #endregion

            #region Screen 2
            #region Right and Left panel for spouse
            this.panel64 = new Panel();
            this.txt_repaytaxreflossextspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_repaytaxreflossspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_clawbackreliefspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_lessorsreliefspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannoncapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannonacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_parkrideschcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel63 = new Panel();
            this.txt_repaytaxreflossextspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_repaytaxreflossspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_clawbackreliefspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_lessorsreliefspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannoncapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannonacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_parkrideschcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and Left panel for self
            this.panel62 = new Panel();
            this.txt_repaytaxreflossextself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_repaytaxreflossself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_clawbackreliefself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_lessorsreliefself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannoncapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannonacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewcapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_parkrideschcapallself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel61 = new Panel();
            this.txt_repaytaxreflossextself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_repaytaxreflossself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_clawbackreliefself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_lessorsreliefself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannoncapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_midshannonacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_townrenewacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_parkrideschcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion
            #endregion

            #region screen 1
            #region Right and Left and Panel for spouse
            this.panel60 = new Panel();
            this.txt_parkridefaccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_overshopcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualareasacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresdblrentallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualrescapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewdblrentallspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel59 = new Panel();
            this.txt_parkridefaccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_overshopcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualareasacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresdblrentallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualrescapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewdblrentallspouse_ly = new DevExpress.XtraEditors.TextEdit();

            #endregion

            #region Right and Left and Panel for self
            this.panel58 = new Panel();
            this.txt_parkridefaccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralcapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_overshopcapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualareasacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresdblrentallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualrescapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewdblrentallself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel57 = new Panel();
            this.txt_parkridefaccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualruralacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_overshopcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualareasacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresdblrentallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualrescapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_qualresacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewdblrentallself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion
            #endregion

            #region screen 2
            #region Spouse Panel
            #region Right and left Panel for spouse first

            this.panel56 = new Panel();
            this.txt_carparkcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_entareacapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewcapallusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewacccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebardblrentspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebarcapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebaracccapallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsedblrentspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsecapallspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel55 = new Panel();
            this.txt_carparkcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_entareacapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewcapallusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewacccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebardblrentspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebarcapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebaracccapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsedblrentspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsecapallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and left Panel for self first

            this.panel54 = new Panel();
            this.txt_carparkcapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_entareacapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewcapallusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewacccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebardblrentself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebarcapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebaracccapallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsedblrentself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsecapallself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel53 = new Panel();
            this.txt_carparkcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_entareacapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewcapallusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_urbrenewacccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebardblrentself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebarcapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_templebaracccapallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsedblrentself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_custhsecapallself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and left panel for spouse second

            this.panel52 = new Panel();
            this.txt_repaymenttaxusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baholidaycampusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baspecialballspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bamentalcareusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_basportinjclinusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahospitalusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baconvalhomeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baresidunitusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_banursinghomeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahotelusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaindbuildingusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaholidaycampusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxingtradeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaspecialpallspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdamentalcareusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdasportinjclinusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahospitalusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaresidunitusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaconvalhomeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdanursinghomeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahotelusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqpshipspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompextspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exincpatentusedspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel51 = new Panel();
            this.txt_repaymenttaxusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baholidaycampusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baspecialballspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bamentalcareusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_basportinjclinusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahospitalusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baconvalhomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baresidunitusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_banursinghomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahotelusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaindbuildingusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaholidaycampusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxingtradeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaspecialpallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdamentalcareusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdasportinjclinusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahospitalusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaresidunitusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaconvalhomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdanursinghomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahotelusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqpshipspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompextspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exincpatentusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and left panel for self second
            this.panel50 = new Panel();

            this.txt_repaymenttaxusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baholidaycampusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baspecialballself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bamentalcareusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_basportinjclinusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahospitalusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baconvalhomeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_baresidunitusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_banursinghomeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahotelusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaindbuildingusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaholidaycampusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxingtradeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaspecialpallself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdamentalcareusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdasportinjclinusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahospitalusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaresidunitusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaconvalhomeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdanursinghomeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahotelusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqpshipself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompextself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exincpatentusedself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel49 = new Panel();
            this.txt_wdaresidunitusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baholidaycampusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baspecialballself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bamentalcareusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_basportinjclinusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahospitalusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baconvalhomeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_baresidunitusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_banursinghomeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_bahotelusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaindbuildingusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaholidaycampusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_repaymenttaxusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxingtradeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaspecialpallself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdamentalcareusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdasportinjclinusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahospitalusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdaconvalhomeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdanursinghomeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_wdahotelusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqpshipself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompextself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_relintpdaqcompself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exincpatentusedself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and left Panel for spouse fourth

            this.panel48 = new Panel();
            this.label237 = new System.Windows.Forms.Label();
            this.txt_exprofwoodlandusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exminingusedsec143spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exsculptureusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exminingusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_expaintingusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exmusicalusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_expatentusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_explayusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exbookusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_woodlandfeeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_greyhoundfeeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_stallionfeeusedspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel47 = new Panel();
            this.label238 = new System.Windows.Forms.Label();
            this.txt_exminingusedsec143spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exprofwoodlandusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exminingusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exsculptureusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_expaintingusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_expatentusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exmusicalusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_explayusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exbookusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_woodlandfeeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_greyhoundfeeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_stallionfeeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Right and left panel for self fourth
            this.panel46 = new Panel();
            this.label239 = new System.Windows.Forms.Label();
            this.txt_exminingusedsec143self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exprofwoodlandusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exminingusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exsculptureusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_expaintingusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exmusicalusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_expatentusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_explayusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_exbookusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_woodlandfeeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_greyhoundfeeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_stallionfeeusedself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel45 = new Panel();
            this.label242 = new System.Windows.Forms.Label();
            this.txt_exminingusedsec143self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exminingusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_expatentusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exprofwoodlandusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exsculptureusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_expaintingusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exmusicalusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_explayusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_exbookusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_woodlandfeeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_greyhoundfeeusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_stallionfeeusedself_ly = new DevExpress.XtraEditors.TextEdit();

            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();

            #region Left Panel
            this.label587 = new System.Windows.Forms.Label();
            this.label582 = new System.Windows.Forms.Label();
            this.label577 = new System.Windows.Forms.Label();
            this.label572 = new System.Windows.Forms.Label();
            this.label567 = new System.Windows.Forms.Label();
            this.label562 = new System.Windows.Forms.Label();
            this.label557 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label552 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label547 = new System.Windows.Forms.Label();
            this.label542 = new System.Windows.Forms.Label();
            this.label537 = new System.Windows.Forms.Label();
            this.label532 = new System.Windows.Forms.Label();
            this.label527 = new System.Windows.Forms.Label();
            this.label522 = new System.Windows.Forms.Label();
            this.label517 = new System.Windows.Forms.Label();
            this.label512 = new System.Windows.Forms.Label();
            this.label507 = new System.Windows.Forms.Label();
            this.label502 = new System.Windows.Forms.Label();
            this.label497 = new System.Windows.Forms.Label();
            this.label492 = new System.Windows.Forms.Label();
            this.label487 = new System.Windows.Forms.Label();
            this.label482 = new System.Windows.Forms.Label();
            this.label477 = new System.Windows.Forms.Label();
            this.label472 = new System.Windows.Forms.Label();
            this.label467 = new System.Windows.Forms.Label();
            this.label462 = new System.Windows.Forms.Label();
            this.label457 = new System.Windows.Forms.Label();
            this.label452 = new System.Windows.Forms.Label();
            this.label447 = new System.Windows.Forms.Label();
            this.label442 = new System.Windows.Forms.Label();
            this.label437 = new System.Windows.Forms.Label();
            this.label432 = new System.Windows.Forms.Label();
            this.label427 = new System.Windows.Forms.Label();
            this.label422 = new System.Windows.Forms.Label();
            this.label417 = new System.Windows.Forms.Label();
            this.label412 = new System.Windows.Forms.Label();
            this.label407 = new System.Windows.Forms.Label();
            this.label402 = new System.Windows.Forms.Label();
            this.label397 = new System.Windows.Forms.Label();
            this.label392 = new System.Windows.Forms.Label();
            this.label387 = new System.Windows.Forms.Label();
            this.label382 = new System.Windows.Forms.Label();
            this.label377 = new System.Windows.Forms.Label();
            this.label315 = new System.Windows.Forms.Label();
            this.label308 = new System.Windows.Forms.Label();
            this.label305 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.label295 = new System.Windows.Forms.Label();
            this.label290 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.label280 = new System.Windows.Forms.Label();
            this.label275 = new System.Windows.Forms.Label();
            this.label272 = new System.Windows.Forms.Label();
            this.label270 = new System.Windows.Forms.Label();
            this.label367 = new System.Windows.Forms.Label();
            this.label372 = new System.Windows.Forms.Label();
            this.label265 = new System.Windows.Forms.Label();
            this.label362 = new System.Windows.Forms.Label();
            this.label357 = new System.Windows.Forms.Label();
            this.label352 = new System.Windows.Forms.Label();
            this.label342 = new System.Windows.Forms.Label();
            this.label347 = new System.Windows.Forms.Label();
            this.label337 = new System.Windows.Forms.Label();
            this.label331 = new System.Windows.Forms.Label();
            this.label336 = new System.Windows.Forms.Label();
            this.label326 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label321 = new System.Windows.Forms.Label();
            this.label316 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.label306 = new System.Windows.Forms.Label();
            this.label266 = new System.Windows.Forms.Label();
            this.label296 = new System.Windows.Forms.Label();
            this.label291 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.label286 = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
            this.label276 = new System.Windows.Forms.Label();
            this.label251 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label245 = new System.Windows.Forms.Label();
            this.label243 = new System.Windows.Forms.Label();
            #endregion

            #endregion
            #endregion

            #region First page controls
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.label244 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region Screen 5
            //Panel
            this.pnl_TotalTaxLiabilityAftertheApplication = new Panel();

            #region Title Panel
            this.panel88 = new Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.panel87 = new Panel();
            this.label222 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel44 = new Panel();
            this.label225 = new System.Windows.Forms.Label();
            this.txt_taxliabsect485spouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel43 = new Panel();
            this.label226 = new System.Windows.Forms.Label();
            this.txt_taxliabsect485spouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel42 = new Panel();
            this.label227 = new System.Windows.Forms.Label();
            this.txt_taxliabsect485self_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel41 = new Panel();
            this.label230 = new System.Windows.Forms.Label();
            this.txt_taxliabsect485self_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label228 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.label231 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region First page controls
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.label232 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region Screen 4
            //Panel
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome = new Panel();

            #region Title Panel
            this.panel86 = new Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.panel85 = new Panel();
            this.label201 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel36 = new Panel();
            this.label202 = new System.Windows.Forms.Label();
            this.txt_maxreliefallowspouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel35 = new Panel();
            this.label203 = new System.Windows.Forms.Label();
            this.txt_maxreliefallowspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel34 = new Panel();
            this.label205 = new System.Windows.Forms.Label();
            this.txt_maxreliefallowself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel33 = new Panel();
            this.label209 = new System.Windows.Forms.Label();
            this.txt_maxreliefallowself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label206 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region First page controls
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.label211 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region Screen 3
            //Panel
            this.pnl_ComputationOfThresholdAmount = new Panel();

            #region Title Panel
            this.panel84 = new Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.panel83 = new Panel();
            this.label212 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel32 = new Panel();
            this.label213 = new System.Windows.Forms.Label();
            this.txt_thresholdamtringfencespouse_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel31 = new Panel();
            this.label214 = new System.Windows.Forms.Label();
            this.txt_thresholdamtringfencespouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel30 = new Panel();
            this.label215 = new System.Windows.Forms.Label();
            this.txt_thresholdamtringfenceself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel29 = new Panel();
            this.label218 = new System.Windows.Forms.Label();
            this.txt_thresholdamtringfenceself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label216 = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region First page controls
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.label224 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region Screen 3
            //Panel
            this.pnl_ComputationOfRecalculatedTaxableIncome = new Panel();

            #region Title Panel
            this.panel82 = new Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();

            this.panel81 = new Panel();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel40 = new Panel();
            this.label185 = new System.Windows.Forms.Label();
            this.txt_recalctaxableincomespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ycomputationspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_scomputationspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_tcomputationspouse_cy = new DevExpress.XtraEditors.TextEdit();


            this.panel39 = new Panel();
            this.label186 = new System.Windows.Forms.Label();
            this.txt_recalctaxableincomespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ycomputationspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalcapallusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_tcomputationspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel38 = new Panel();
            this.label187 = new System.Windows.Forms.Label();
            this.txt_recalctaxableincomeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ycomputationself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_scomputationself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_tcomputationself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel37 = new Panel();
            this.label190 = new System.Windows.Forms.Label();
            this.txt_recalctaxableincomeself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ycomputationself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalcapallusedself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_tcomputationself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            #endregion
            this.label191 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            #endregion

            #region First page controls
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.label195 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region Screen 2
            #region Panel
            this.pnl_ComputationOfAdjustedIncome = new Panel();                        // Panel for screen 2
            #endregion

            #region Title Panel
            this.panel80 = new Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel79 = new Panel();
            this.label165 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel28 = new Panel();
            this.label150 = new System.Windows.Forms.Label();
            this.txt_adjustedincomespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalringfencespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_aggspecifiedreliefspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxableincomespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.label264 = new System.Windows.Forms.Label();
            this.panel27 = new Panel();
            this.label151 = new System.Windows.Forms.Label();
            this.txt_adjustedincomespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalringfencespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_aggspecifiedreliefspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxableincomespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_jointtaxableinc = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel26 = new Panel();
            this.label152 = new System.Windows.Forms.Label();
            this.txt_adjustedincomeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalringfenceself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_aggspecifiedreliefself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxableincomeself_cy = new DevExpress.XtraEditors.TextEdit();
            this.panel25 = new Panel();
            this.label155 = new System.Windows.Forms.Label();
            this.txt_adjustedincomeself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalringfenceself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_aggspecifiedreliefself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_taxableincomeself_ly = new DevExpress.XtraEditors.TextEdit();

            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label263 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region First page controls
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.label158 = new System.Windows.Forms.Label();
            #endregion
            #endregion
            #region Screen 1
            //Panel
            this.pnl_IncomeSource = new Panel();

            #region Title Panel
            this.panel70 = new Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel69 = new Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            #endregion

            #region left and right panel for both spouse
            this.panel8 = new Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_caltotalringfencespouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshoregaintax23spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax23spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax20spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflpgaintax23spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax23spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax20spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfenceeudirtspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtsec256spouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtspouse_cy = new DevExpress.XtraEditors.TextEdit();


            this.panel7 = new Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_caltotalringfencespouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshoregaintax23spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax23spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax20spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflpgaintax23spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax23spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax20spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfenceeudirtspouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtsec256spouse_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtspouse_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region left and right panel for both self
            this.panel6 = new Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.txt_caltotalringfenceself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshoregaintax23self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax23self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax20self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflpgaintax23self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax23self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax20self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfenceeudirtself_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtsec256self_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtself_cy = new DevExpress.XtraEditors.TextEdit();

            this.panel5 = new Panel();
            this.label125 = new System.Windows.Forms.Label();
            this.txt_caltotalringfenceself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshoregaintax23self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax23self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfoffshorepayttax20self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflpgaintax23self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax23self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_rfflppayttax20self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfenceeudirtself_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtsec256self_ly = new DevExpress.XtraEditors.TextEdit();
            this.txt_ringfencedirtself_ly = new DevExpress.XtraEditors.TextEdit();
            #endregion

            #region Left panel

            #region Labels in First page controls
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label258 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            #endregion
            #endregion

            #region First page controls
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label108 = new System.Windows.Forms.Label();
            this.pnl_RR1 = new System.Windows.Forms.Panel();
            #endregion

            #region Link
            this.pnl_Link = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            #endregion
            #endregion

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
            this.InitializeComponentPart15();
            this.InitializeComponentPart16();
            this.InitializeComponentPart17();
            this.InitializeComponentPart18();
            this.InitializeComponentPart19();
            this.InitializeComponentPart20();
            this.InitializeComponentPart21();
            this.InitializeComponentPart22();
            this.InitializeComponentPart23();
            this.InitializeComponentPart24();
        }
        #endregion
    }
}
