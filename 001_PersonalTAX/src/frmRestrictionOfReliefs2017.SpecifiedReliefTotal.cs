using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Microsoft.IdentityModel.Tokens;

using Newtonsoft.Json;

using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        public void SpecifiedReliefTotal()
        {
            double Self = 0;
            double Spouse = 0;

            Self += SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            Self += SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            if (BriteRel.TaxYear < 2025)
            {
                Self += SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
            }
            Self += SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            Self += SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            Self += SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            Self += SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            Self += SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            Self += SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            Self += SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            Self += SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            Self += SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            if (BriteRel.TaxYear < 2025)
            {
                Self += SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            }
            Self += SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            Self += SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            Self += SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            Self += SetDoubleValue(txt_childcareself_cy.Text.Trim());
            Self += SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            Self += SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            Self += SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            Self += SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            Self += SetDoubleValue(txt_baspecialballself_cy.Text.Trim());

            if (BriteRel.TaxYear < 2025)
            {
                Self += SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
                Self += SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
            }
            Self += SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            Self += SetDoubleValue(txt_reliefcasevlossself_cy.Text.Trim());
            Self += SetDoubleValue(txt_sec272aviationservicesself_cy.Text.Trim());
            Self += SetDoubleValue(txt_sec372refurbishmentofpremisesself_cy.Text.Trim());
            Self += SetDoubleValue(txt_baaviationservicesself_cy.Text.Trim());
            if (BriteRel.TaxYear < 2025)
            {
                Self += SetDoubleValue(txt_sec284wearntearallowself_cy.Text.Trim());
                Self += SetDoubleValue(txt_sec288balancingallownchargesself_cy.Text.Trim());
            }
            Self += SetDoubleValue(txt_sec382abresidentialaccommodationself_cy.Text.Trim());
            Self += SetDoubleValue(txt_sec372aadresidentialaccommodationself_cy.Text.Trim());
            if (BriteRel.TaxYear >= 2018)
            {
                Self += SetDoubleValue(txt_childcarefitnesscentreself_cy.Text.Trim());
            }

            txt_totalcapallusedself_cy.Text = Self.ToString("#,###,###,###").ToString();
            txt_aggspecifiedreliefself_cy.Text = Self.ToString("#,###,###,###").ToString();
            txt_scomputationself_cy.Text = Self.ToString("#,###,###,###").ToString();

            Spouse += SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());
            if (BriteRel.TaxYear < 2025)
            {
                Spouse += SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim());
            }
            Spouse += SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());

            if (BriteRel.TaxYear < 2025)
            {
                Spouse += SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
            }
            Spouse += SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());

            if (BriteRel.TaxYear < 2025)
            {
                Spouse += SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());
                Spouse += SetDoubleValue(txt_empinvestrelspouse_cy.Text.Trim());
            }
            Spouse += SetDoubleValue(txt_s823aforeignstatespouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_reliefcasevlossspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_sec272aviationservicesspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_sec372refurbishmentofpremisesspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_baaviationservicesspouse_cy.Text.Trim());
            if (BriteRel.TaxYear < 2025)
            {
                Spouse += SetDoubleValue(txt_sec284wearntearallowspouse_cy.Text.Trim());
                Spouse += SetDoubleValue(txt_sec288balancingallownchargesspouse_cy.Text.Trim());
            }
            Spouse += SetDoubleValue(txt_sec382abresidentialaccommodationspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_sec372aadresidentialaccommodationspouse_cy.Text.Trim());
            if (BriteRel.TaxYear >= 2018)
            {
                Spouse += SetDoubleValue(txt_childcarefitnesscentrespouse_cy.Text.Trim());
            }

            txt_totalcapallusedspouse_cy.Text = Spouse.ToString("#,###,###,###").ToString();
            txt_aggspecifiedreliefspouse_cy.Text = Spouse.ToString("#,###,###,###").ToString();
            txt_scomputationspouse_cy.Text = Spouse.ToString("#,###,###,###").ToString();

            CalculatrThresholdamount();
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
        }

        public void RingFencedTotal()
        {
            double Self = 0;
            double Spouse = 0;

            Self += SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            Self += SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            Self += SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfoffshoregaintax60self_cy.Text.Trim());
            Self += SetDoubleValue(txt_rfoffshoregaintax80self_cy.Text.Trim());

            txt_caltotalringfenceself_cy.Text = Self.ToString("#,###,###,###").ToString();
            txt_totalringfenceself_cy.Text = Self.ToString("#,###,###,###").ToString();

            Spouse += SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfoffshoregaintax60spouse_cy.Text.Trim());
            Spouse += SetDoubleValue(txt_rfoffshoregaintax80spouse_cy.Text.Trim());

            txt_caltotalringfencespouse_cy.Text = Spouse.ToString("#,###,###,###").ToString();
            txt_totalringfencespouse_cy.Text = Spouse.ToString("#,###,###,###").ToString();
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChange = false;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();
            RingFencedTotal();
        }

        private void txt_recalculatedincomeself_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();
            calculate();
        }

        private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
