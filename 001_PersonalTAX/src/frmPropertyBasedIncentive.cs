/*
 * Shows one tax year's property-incentive figures on a generic figure-section form and moves them
 * to and from the database. The subclass adds no controls of its own: its constructor hands the
 * base class a caption, the record type and the caption/self/spouse table, and its two overrides
 * are its only contact with the data layer. FetchRecord and SaveRecord read BriteRel's client,
 * year id, connection string and tax year when they run, not when the form is built. Both go
 * through one data-layer object, and SaveRecord casts its argument back to the record type that
 * was named to the base constructor.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Property-based incentives section of the return, tax year 2007, and the base of its tax-year
    /// variants frmPropertyBasedIncentive2008, 2009, 2013 and 2017 (frmPropertyBasedIncentiveYears.cs).
    /// The section record clsPTaxPropertyBasedIncentive is loaded through
    /// PTaxPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord for BriteRel's client, year id
    /// and tax year; one editor per figure that SavePropertyBasedIncentiveRecords writes is shown
    /// (capital allowances claimed as owner-occupier or investor, by scheme), and SaveData writes them
    /// back.
    /// </summary>
    public class frmPropertyBasedIncentive : frmFigureSection
    {
        /// <summary>
        /// Created by the field initialiser, so it exists before either constructor body runs and
        /// before Attach is called. One instance per form serves every fetch and save. It holds no
        /// client or year of its own, because each call passes them in.
        /// </summary>
        PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PTaxPropertyBasedIncentiveDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords writes.
        /// </summary>
        static readonly string[,] IncentiveFigures =
        {
            { "Residential: urban renewal (owner-occupier)", "resurbanrenewalownerself", "resurbanrenewalownerspouse" },
            { "Residential: town renewal (owner-occupier)", "restownrenewalownerself", "restownrenewalownerspouse" },
            { "Residential: rural renewal (owner-occupier)", "resruralrenewalownerself", "resruralrenewalownerspouse" },
            { "Residential: living over the shop (owner-occupier)", "reslivingovershopownerself", "reslivingovershopownerspouse" },
            { "Residential: park and ride (owner-occupier)", "resparkrideownerself", "resparkrideownerspouse" },
            { "Residential: urban renewal (investor)", "resurbanrenewalinvestorself", "resurbanrenewalinvestorspouse" },
            { "Residential: town renewal (investor)", "restownrenewalinvestorself", "restownrenewalinvestorspouse" },
            { "Residential: seaside resort (investor)", "resseasideinvestorself", "resseasideinvestorspouse" },
            { "Residential: rural renewal (investor)", "resruralrenewalinvestorself", "resruralrenewalinvestorspouse" },
            { "Residential: living over the shop (investor)", "reslivingovershopinvestorself", "reslivingovershopinvestorspouse" },
            { "Residential: park and ride (investor)", "resparkrideinvestorself", "resparkrideinvestorspouse" },
            { "Residential: student accommodation (investor)", "resstudentaccinvestorself", "resstudentaccinvestorspouse" },
            { "Residential: other property (investor)", "residentialotherpropertyinvestorself", "residentialotherpropertyinvestorspouse" },
            { "Residential: other property (type of incentive)", "residentialotherpropertyincentiveself", "residentialotherpropertyincentivespouse" },
            { "Industrial: urban renewal (owner-occupier)", "indurbanrenewalownerself", "indurbanrenewalownerspouse" },
            { "Industrial: town renewal (owner-occupier)", "indtownrenewalownerself", "indtownrenewalownerspouse" },
            { "Industrial: seaside resort (owner-occupier)", "indseasideownerself", "indseasideownerspouse" },
            { "Industrial: rural renewal (owner-occupier)", "indruralrenewalownerself", "indruralrenewalownerspouse" },
            { "Industrial: multi-storey car park (owner-occupier)", "indmultistoreycarownerself", "indmultistoreycarownerspouse" },
            { "Industrial: living over the shop (owner-occupier)", "indlivingovershopownerself", "indlivingovershopownerspouse" },
            { "Industrial: enterprise area (owner-occupier)", "indenterpriseareaownerself", "indenterpriseareaownerspouse" },
            { "Industrial: park and ride (owner-occupier)", "indparkrideownerself", "indparkrideownerspouse" },
            { "Industrial: hotel (owner-occupier)", "indhotelownerself", "indhotelownerspouse" },
            { "Industrial: holiday cottages (owner-occupier)", "indholidaycottageownerself", "indholidaycottageownerspouse" },
            { "Industrial: holiday hostel (owner-occupier)", "indholidayhostelownerself", "indholidayhostelownerspouse" },
            { "Industrial: guest house (owner-occupier)", "indguesthomeownerself", "indguesthomeownerspouse" },
            { "Industrial: nursing home (owner-occupier)", "indnursinghomeownerself", "indnursinghomeownerspouse" },
            { "Industrial: housing for the elderly (owner-occupier)", "indhousingelderlyownerself", "indhousingelderlyownerspouse" },
            { "Industrial: convalescent home (owner-occupier)", "indconvalescenthomeownerself", "indconvalescenthomeownerspouse" },
            { "Industrial: private hospital (owner-occupier)", "indprivatehospitalownerself", "indprivatehospitalownerspouse" },
            { "Industrial: psychiatric hospital (owner-occupier)", "psychospownerself", "psychospownerspouse" },
            { "Industrial: sports injury clinic (owner-occupier)", "indsportsinjuryclinicownerself", "indsportsinjuryclinicownerspouse" },
            { "Industrial: psychiatric centre (owner-occupier)", "psyccentownerself", "psyccentownerspouse" },
            { "Industrial: childcare building (owner-occupier)", "indchildcarebuildingownerself", "indchildcarebuildingownerspouse" },
            { "Industrial: urban renewal (investor)", "indurbanrenewalinvestorself", "indurbanrenewalinvestorspouse" },
            { "Industrial: town renewal (investor)", "indtownrenewalinvestorself", "indtownrenewalinvestorspouse" },
            { "Industrial: seaside resort (investor)", "indseasideinvestorself", "indseasideinvestorspouse" },
            { "Industrial: rural renewal (investor)", "indruralrenewalinvestorself", "indruralrenewalinvestorspouse" },
            { "Industrial: multi-storey car park (investor)", "indmultistoreycarinvestorself", "indmultistoreycarinvestorspouse" },
            { "Industrial: living over the shop (investor)", "indlivingovershopinvestorself", "indlivingovershopinvestorspouse" },
            { "Industrial: enterprise area (investor)", "indenterpriseareainvestorself", "indenterpriseareainvestorspouse" },
            { "Industrial: park and ride (investor)", "indparkrideinvestorself", "indparkrideinvestorspouse" },
            { "Industrial: hotel (investor)", "indhotelinvestorself", "indhotelinvestorspouse" },
            { "Industrial: holiday cottages (investor)", "indholidaycottageinvestorself", "indholidaycottageinvestorspouse" },
            { "Industrial: holiday hostel (investor)", "indholidayhostelinvestorself", "indholidayhostelinvestorspouse" },
            { "Industrial: guest house (investor)", "indguesthomeinvestorself", "indguesthomeinvestorspouse" },
            { "Industrial: nursing home (investor)", "indnursinghomeinvestorself", "indnursinghomeinvestorspouse" },
            { "Industrial: housing for the elderly (investor)", "indhousingelderlyinvestorself", "indhousingelderlyinvestorspouse" },
            { "Industrial: convalescent home (investor)", "indconvalescenthomeinvestorself", "indconvalescenthomeinvestorspouse" },
            { "Industrial: private hospital (investor)", "indprivatehospitalinvestorself", "indprivatehospitalinvestorspouse" },
            { "Industrial: psychiatric hospital (investor)", "psychospinvestorself", "psychospinvestorspouse" },
            { "Industrial: sports injury clinic (investor)", "indsportsinjuryclinicinvestorself", "indsportsinjuryclinicinvestorspouse" },
            { "Industrial: psychiatric centre (investor)", "psyccentinvestorself", "psyccentinvestorspouse" },
            { "Industrial: childcare building (investor)", "indchildcarebuildinginvestorself", "indchildcarebuildinginvestorspouse" },
            { "Industrial: other property (investor)", "industrialotherpropertyinvestorself", "industrialotherpropertyinvestorspouse" },
            { "Industrial: other property (type of incentive)", "industrialotherpropertyincentiveself", "industrialotherpropertyincentivespouse" },
            { "Industrial: Mid-Shannon tourism corridor (investor)", "indmidshannontourismcorrinvestorself", "indmidshannontourismcorrinvestorspouse" },
            { "Industrial: Mid-Shannon tourism corridor (owner-occupier)", "indmidshannontourismcorrownerself", "indmidshannontourismcorrownerspouse" },
            { "Industrial: caravan and camping sites (investor)", "indbscaravaninvestorself", "indbscaravaninvestorspouse" },
            { "Industrial: caravan and camping sites (owner-occupier)", "indbscaravanownerself", "indbscaravanownerspouse" },
            { "Industrial: specialist palliative care unit (investor)", "indspecialpallcuinvestorself", "indspecialpallcuinvestorspouse" },
            { "Industrial: specialist palliative care unit (owner-occupier)", "indspecialpallcuownerself", "indspecialpallcuownerspouse" },
            { "Residential: Living City Initiative", "reslivingcityself", "reslivingcityspouse" },
            { "Industrial: Living City Initiative (owner-occupier)", "indLivingCityInitiativeOwnerSelf", "indLivingCityInitiativeOwnerSpouse" },
            { "Industrial: Living City Initiative (investor)", "indLivingCityInitiativeInvestorSelf", "indLivingCityInitiativeInvestorSpouse" },
            { "Industrial: aviation services facility (owner-occupier)", "indAviationServicesOwnerSelf", "indAviationServicesOwnerSpouse" },
            { "Industrial: aviation services facility (investor)", "indAviationServicesInvestorSelf", "indAviationServicesInvestorSpouse" },
            { "Industrial: Living City Initiative (investor, accelerated allowances)", "indLivingCityInitiativeInvestorAadSelf", "indLivingCityInitiativeInvestorAadSpouse" },
            { "Industrial: employees' childcare / fitness centre (owner-occupier)", "indempchildcarefitnessbuildingownerself", "indempchildcarefitnessbuildingownerspouse" },
        };

        /// <summary>
        /// The caption is built once, here. With BriteRel.TaxYear at 2007 the title reads "Property
        /// based incentives (2007)" and keeps that text even if the tax year changes later, while
        /// fetches and saves use the year current at their call. The record type and
        /// IncentiveFigures go to the base unchanged. Each table row is caption, self property name
        /// and spouse property name, in that column order, and the names keep their mixed casing
        /// exactly as written.
        /// </summary>
        public frmPropertyBasedIncentive() : base("Property based incentives (" + BriteRel.TaxYear + ")", typeof(clsPTaxPropertyBasedIncentive), IncentiveFigures)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so that the base section, caption and figure
        /// table are fully set up before the form is attached to the details form.
        /// </summary>
        public frmPropertyBasedIncentive(frmPTaxDetails objPTaxDetails) : this()
        {
            // The details form is handed to Attach only here. A form built with the parameterless
            // constructor is never attached by this class.
            Attach(objPTaxDetails);
        }

        /// <summary>
        /// Returns the record as object to match the overridden signature. Its concrete type is the
        /// one named to the base constructor.
        /// </summary>
        protected override object FetchRecord()
        {
            // Client id, year id, connection string and tax year are read from BriteRel on every
            // call. A change to BriteRel between calls therefore changes what is fetched without
            // rebuilding the form.
            return objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Takes the record as object to match the overridden signature. Only a
        /// clsPTaxPropertyBasedIncentive, or null, gets past the cast below.
        /// </summary>
        protected override void SaveRecord(object objRecord)
        {
            // The save gets only the record, connection string and tax year, with no client or
            // year id. If BriteRel.TaxYear changed since the fetch, the save is given the new
            // year, not the one the record was read for. A record of another type throws
            // InvalidCastException before the data layer is reached.
            objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords((clsPTaxPropertyBasedIncentive)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
    }
}
