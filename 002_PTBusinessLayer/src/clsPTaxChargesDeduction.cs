/*
 * Stores one client's values for one tax year as plain fields, each exposed through a property
 * whose getter returns its backing field and whose setter overwrites it. The values are mostly
 * double amounts, plus some text flags, some dates and two Int32 counts. Most fields come in
 * pairs, one for self (sometimes unsuffixed) and one suffixed spouse, and neither field of a pair
 * reads or changes the other. Nothing here computes, validates or cross-checks a value: fields
 * named as totals, maxima, percentages or net figures hold only what a caller assigned. Until set,
 * each field keeps its language default (0, null or DateTime.MinValue), so no call order is
 * required.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {
        #region Declaration
        /// <summary>
        /// Plain Int32 identifier that starts at 0; nothing in the class checks that it refers to a
        /// real client, so a default 0 cannot be told apart from an ID deliberately set to 0.
        /// </summary>
        private Int32 intClientID;
        /// <summary>
        /// Kept beside intClientID with no link between them; changing either ID never resets,
        /// reloads or clears any of the amounts declared below.
        /// </summary>
        private Int32 intPTaxYearID;
        /// <summary>
        /// Int32 count with no bounds applied, so negative or very large values are stored and
        /// returned unchanged; the spouse field on the next line is entirely separate storage.
        /// </summary>
        private Int32 inttaxyearsself;
        private Int32 inttaxyearsspouse;
        /// <summary>
        /// From here on most amounts are double, which stores decimal currency as the nearest
        /// binary fraction; a caller adding 0.1 and 0.2 gets 0.30000000000000004, so any rounding
        /// to whole cents has to happen where these values are summed or shown.
        /// </summary>
        private double dblrentpayself;
        private double dblrentpayspouse;
        /// <summary>
        /// dblpayment pairs with dblpaymentspouse even though it has no self suffix; several later
        /// groups follow the same unsuffixed-first pattern, so find a field's partner by its spouse
        /// name.
        /// </summary>
        private double dblpayment;
        private double dblpaymentspouse;
        private double dblamountself;
        private double dblamountspouse;
        private double dblmaintpayself;
        private double dblmaintpayspouse;
        private double dblmainttaxnotdedself;
        private double dblmainttaxnotdedspouse;
        private double dbldeedincapself;
        private double dbldeedincapspouse;
        private double dbldeedelderlyself;
        private double dbldeedelderlyspouse;
        private double dblannuitypayself;
        private double dblannuitypayspouse;
        /// <summary>
        /// The prsa fields keep paid, deducted, made, provider, next, prior and total amounts as
        /// independent doubles; dbltotalprsaclaimed is never derived from the others, so with
        /// amtprsapaid at 1000 and amtprsapaidprior at 500 the total still reads 0 until it is
        /// assigned.
        /// </summary>
        private double dblamtprsapaid;
        private double dblamtprsapaidspouse;
        private double dblprsacondedemp;
        private double dblprsacondedempspouse;
        private double dblprsaconmadeemp;
        private double dblprsaconmadeempspouse;
        private double dblprsaconprsaprov;
        private double dblprsaconprsaprovspouse;
        private double dblamtprsapaidnext;
        private double dblamtprsapaidnextspouse;
        private double dblamtprsapaidprior;
        private double dblamtprsapaidpriorspouse;
        private double dbltotalprsaclaimed;
        private double dbltotalprsaclaimedspouse;
        /// <summary>
        /// The eupension fields follow the same rule: the carry-forward amount is only a stored
        /// number, and nothing here moves it into another year or adds it into
        /// dbltotaleupensionrclaimed.
        /// </summary>
        private double dblamteupensionpaid;
        private double dblamteupensionpaidspouse;
        private double dblamteupensionpaidnext;
        private double dblamteupensionpaidnextspouse;
        private double dblamteupensioncarryforward;
        private double dblamteupensioncarryforwardspouse;
        private double dbltotaleupensionrclaimed;
        private double dbltotaleupensionrclaimedspouse;
        /// <summary>
        /// These answers are held as strings, so any text, an empty string or null is accepted;
        /// what a given value means is fixed only by the code that compares it, not by this class.
        /// </summary>
        private string strisSportpersonself;
        private string strisSportpersonspouse;
        /// <summary>
        /// DateTime is a value type defaulting to DateTime.MinValue, so a retreliefdate that was
        /// never assigned reads back the same as one explicitly set to MinValue; callers that need
        /// a no-date state must treat MinValue that way themselves.
        /// </summary>
        private DateTime dtretreliefdateself;
        private DateTime dtretreliefdatespouse;
        private double dblretreliefamountself;
        private double dblretreliefamountspouse;
        /// <summary>
        /// strfirsthomeloan is stored independently of dtloandate and the interest amounts; setting
        /// the flag neither clears nor requires a loan date.
        /// </summary>
        private string strfirsthomeloan;
        private string strfirsthomeloanspouse;
        /// <summary>
        /// dtloandate and dtloandatespouse are distinct from dtloandateself and dtloandatespouse1
        /// declared further down; all four are separate storage, so writing loandatespouse leaves
        /// loandatespouse1 untouched and the two can disagree.
        /// </summary>
        private DateTime dtloandate;
        private DateTime dtloandatespouse;
        private double dblhomeloanintself;
        private double dblhomeloanintspouse;
        private double dblintpaidself;
        private double dblintpaidspouse;
        /// <summary>
        /// The significantbuilding amounts are plain doubles with no link to the home-loan or
        /// interest fields around them.
        /// </summary>
        private double dblsignificantbuildingself;
        private double dblsignificantbuildingspouse;
        /// <summary>
        /// strracnonpenself is a text flag kept apart from the numeric rac amounts further down; no
        /// value here controls whether those amounts are filled.
        /// </summary>
        private string strracnonpenself;
        private string strracnonpenspouse;
        /// <summary>
        /// dblretmtamtself and dblretmtamtselfN are two separate amounts, as are the two spouse
        /// fields; the N suffix marks a different field, not another view of the same value.
        /// </summary>
        private double dblretmtamtself;
        private double dblretmtamtspouse;
        private double dblretmtamtselfN;
        private double dblretmtamtspouseN;
        /// <summary>
        /// dblselfempincome and dblspouseempincome are the self and spouse pair for this income
        /// even though their names are built differently from the other pairs.
        /// </summary>
        private double dblselfempincome;
        private double dblspouseempincome;
        /// <summary>
        /// The block from dblbalcharges to dblnetrelearningsduespouse stores each figure
        /// separately; dblnetearnings is not computed from incomes minus deductions, so with
        /// payeincome at 50000 and losses at 5000 it still reads 0 until assigned.
        /// </summary>
        private double dblbalcharges;
        private double dblbalchargesspouse;
        private double dblpayeincome;
        private double dblpayeincomespouse;
        private double dblotherincome;
        private double dblotherincomespouse;
        private double dblrelevantearning;
        private double dblrelevantearningspouse;
        private double dbltradecharges;
        private double dbltradechargesspouse;
        private double dbldeedcovenants;
        private double dbldeedcovenantsspouse;
        private double dblmaintenancepay;
        private double dblmaintenancepayspouse;
        private double dblotherdeductions;
        private double dblotherdeductionsspouse;
        private double dbllosses;
        private double dbllossesspouse;
        private double dblincomeexcess;
        private double dblincomeexcessspouse;
        private double dblnetearnings;
        private double dblnetearningsspouse;
        private double dblnetrelearningsdue;
        private double dblnetrelearningsduespouse;
        /// <summary>
        /// dblpercentmaxrelief has no range check, so whether a rate is stored as 20 or 0.2 is
        /// decided by callers; dblmaxrelief is not calculated from it and must be set separately.
        /// </summary>
        private double dblpercentmaxrelief;
        private double dblpercentmaxreliefspouse;
        private double dblmaxrelief;
        private double dblmaxreliefspouse;
        /// <summary>
        /// strspecified follows the same rule as the other text fields: any value, null included,
        /// is kept exactly as given.
        /// </summary>
        private string strspecified;
        private string strspecifiedspouse;
        /// <summary>
        /// The amtrac current, next and prior amounts are separate from the racpaid fields declared
        /// further down despite the similar names; updating one set leaves the other as it was.
        /// </summary>
        private double dblamtracpaidcurrentyr;
        private double dblamtracpaidcurrentyrspouse;
        private double dblamtracpaidnextyr;
        private double dblamtracpaidnextyrspouse;
        private double dblamtracpaidprior;
        private double dblamtracpaidpriorspouse;
        private string stronceoffpaymentself;
        private string stronceoffpaymentspouse;
        /// <summary>
        /// dbltotalracclaimed and dbltotalracallowable are independent: nothing caps allowable at
        /// claimed or sums the yearly amounts, so a caller can store 3000 claimed and 5000
        /// allowable and read both back unchanged.
        /// </summary>
        private double dbltotalracclaimed;
        private double dbltotalracclaimedspouse;
        private double dbltotalracallowable;
        private double dbltotalracallowablespouse;
        /// <summary>
        /// The homeloanintpaidpd1, homeloanintpaid and receivedtrsforotherloan fields are
        /// stand-alone doubles per person; no combined figure is kept or updated from them.
        /// </summary>
        private double dblhomeloanintpaidpd1self;
        private double dblhomeloanintpaidpd1spouse;
        private double dblhomeloanintpaidself;
        private double dblhomeloanintpaidspouse;
        private double dblreceivedtrsforotherloanself;
        private double dblreceivedtrsforotherloanspouse;
        /// <summary>
        /// The LIP interest pair is separate from the home-loan, farm and non-farm interest fields;
        /// no field here adds interest across those groups.
        /// </summary>
        private double dblLIPintpaidself;
        private double dblLIPintpaidspouse;
        /// <summary>
        /// More string flags; like the others they start as null, so callers comparing them should
        /// allow for null before the first assignment.
        /// </summary>
        private string strnotsecuredhomeloanself;
        private string strnotsecuredhomeloanspouse;
        private string strpassiveinvestmentself;
        private string strpassiveinvestmentspouse;
        /// <summary>
        /// dtloandateself and dtloandatespouse1 form the second pair of loan dates and default to
        /// DateTime.MinValue independently of dtloandate and dtloandatespouse.
        /// </summary>
        private DateTime dtloandateself;
        private DateTime dtloandatespouse1;
        private string strinterestpaidresidenceself;
        private string strinterestpaidresidencespouse;
        /// <summary>
        /// Capital allowances, gross employment income, relief due, pension contributions and
        /// balance of earnings are each stored separately; dblbalanceofearnings is not reduced when
        /// dblpensioncontributions changes.
        /// </summary>
        private double dblcapitalallowances;
        private double dblcapitalallowancesspouse;
        private double dblgrossemploymentincome;
        private double dblgrossemploymentincomespouse;
        private double dblmaxreliefdue;
        private double dblmaxreliefduespouse;
        private double dblpensioncontributions;
        private double dblpensioncontributionsspouse;
        private double dblmaxadditionalreliefdue;
        private double dblmaxadditionalreliefduespouse;
        private double dblbalanceofearnings;
        private double dblbalanceofearningsspouse;
        /// <summary>
        /// dblmaxamreliefself is distinct from dblmaxrelief and dblmaxreliefdue; the three are
        /// separate stored values and no ordering between them is enforced.
        /// </summary>
        private double dblmaxamreliefself;
        private double dblmaxamreliefspouse;
        /// <summary>
        /// These racpaid values are not copied from amtracpaidcurrentyr and its neighbours; if both
        /// sets are read elsewhere, both have to be filled by callers.
        /// </summary>
        private double dblracpaidcuryearself;
        private double dblracpaidcuryearspouse;
        private double dblracpaidnextyrself;
        private double dblracpaidnextyrspouse;
        private double dblracpaidpriorself;
        private double dblracpaidpriorspouse;
        /// <summary>
        /// Farm and non-farm interest are two doubles per person; their sum is not kept, and
        /// dblintpaidself is not updated from them.
        /// </summary>
        private double dblFarmintpaidself;
        private double dblFarmintpaidspouse;
        private double dblNonFarmintpaidself;
        private double dblNonFarmintpaidspouse;
        /// <summary>
        /// Declared in interleaved order (contribution, allowable, spouse contribution, spouse
        /// allowable); dblcontriballowable is not limited to dblsuperannuationcontrib and the
        /// unsuffixed pair belongs to self.
        /// </summary>
        private double dblsuperannuationcontrib;
        private double dblcontriballowable;
        private double dblsuperannuationcontribspouse;
        private double dblcontriballowablespouse;
        /// <summary>
        /// Spouse name and number are free text with no format or length check; all four start as
        /// null.
        /// </summary>
        private string strspouseNameSelf;
        private string strspouseNameSpouse;
        private string strspousePpsNumberSelf;
        private string strspousePpsNumberSpouse;
        /// <summary>
        /// The spouse dates default to DateTime.MinValue like every other date here, so an unset
        /// value cannot be told apart from MinValue.
        /// </summary>
        private DateTime dtspouseDateSelf;
        private DateTime dtspouseDateSpouse;
        #endregion
        #region Properties
        /// <summary>
        /// ClientID exposes intClientID directly; reading computes nothing, and writing neither
        /// validates nor raises any change notification, so anything showing the value has to
        /// re-read it after a set.
        /// </summary>
        public Int32 ClientID
        {
            // Returns the stored field as is, so repeated reads with no set in between return the
            // same value.
            get
            {
                return intClientID;
            }
            // Replaces the previous value outright; no earlier value is kept, so undoing a change
            // means the caller must remember the old ID.
            set
            {
                intClientID = value;
            }//end set
        }//end property

        public Int32 PTaxYearID
        {
            get
            {
                return intPTaxYearID;
            }
            set
            {
                intPTaxYearID = value;
            }//end set
        }//end property


        /// <summary>
        /// Same plain pattern as every property here; because it is Int32, a caller casting a long
        /// into it gets a wrapped value in an unchecked context or an OverflowException in a
        /// checked one.
        /// </summary>
        public Int32 taxyearsself
        {
            get
            {
                return inttaxyearsself;
            }
            set
            {
                inttaxyearsself = value;
            }//end set
        }//end property

        public Int32 taxyearsspouse
        {
            get
            {
                return inttaxyearsspouse;
            }
            set
            {
                inttaxyearsspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// The double setter keeps NaN and infinities as given; one NaN stored here turns any sum a
        /// caller builds from it into NaN.
        /// </summary>
        public double rentpayself
        {
            get
            {
                return dblrentpayself;
            }
            set
            {
                // Stores the value with no sign check, so a negative rent amount is kept and
                // returned as negative.
                dblrentpayself = value;
            }//end set
        }//end property

        public double rentpayspouse
        {
            get
            {
                return dblrentpayspouse;
            }
            set
            {
                dblrentpayspouse = value;
            }//end set
        }//end property



        /// <summary>
        /// payment has no self suffix but is the counterpart of paymentspouse below.
        /// </summary>
        public double payment
        {
            get
            {
                return dblpayment;
            }
            set
            {
                dblpayment = value;
            }//end set
        }//end property

        public double paymentspouse
        {
            get
            {
                return dblpaymentspouse;
            }
            set
            {
                dblpaymentspouse = value;
            }//end set
        }//end property


        public double amountself
        {
            get
            {
                return dblamountself;
            }
            set
            {
                dblamountself = value;
            }//end set
        }//end property

        public double amountspouse
        {
            get
            {
                return dblamountspouse;
            }
            set
            {
                dblamountspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// maintpayself and mainttaxnotdedself are separate values; nothing keeps the not-deducted
        /// amount at or below the amount paid.
        /// </summary>
        public double maintpayself
        {
            get
            {
                return dblmaintpayself;
            }
            set
            {
                dblmaintpayself = value;
            }//end set
        }//end property

        public double maintpayspouse
        {
            get
            {
                return dblmaintpayspouse;
            }
            set
            {
                dblmaintpayspouse = value;
            }//end set
        }//end property


        public double mainttaxnotdedself
        {
            get
            {
                return dblmainttaxnotdedself;
            }
            set
            {
                dblmainttaxnotdedself = value;
            }//end set
        }//end property

        public double mainttaxnotdedspouse
        {
            get
            {
                return dblmainttaxnotdedspouse;
            }
            set
            {
                dblmainttaxnotdedspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// The deedincap and deedelderly amounts are separate from deedcovenants further down;
        /// writing one never changes the other.
        /// </summary>
        public double deedincapself
        {
            get
            {
                return dbldeedincapself;
            }
            set
            {
                dbldeedincapself = value;
            }//end set
        }//end property

        public double deedincapspouse
        {
            get
            {
                return dbldeedincapspouse;
            }
            set
            {
                dbldeedincapspouse = value;
            }//end set
        }//end property


        public double deedelderlyself
        {
            get
            {
                return dbldeedelderlyself;
            }
            set
            {
                dbldeedelderlyself = value;
            }//end set
        }//end property

        public double deedelderlyspouse
        {
            get
            {
                return dbldeedelderlyspouse;
            }
            set
            {
                dbldeedelderlyspouse = value;
            }//end set
        }//end property



        public double annuitypayself
        {
            get
            {
                return dblannuitypayself;
            }
            set
            {
                dblannuitypayself = value;
            }//end set
        }//end property

        public double annuitypayspouse
        {
            get
            {
                return dblannuitypayspouse;
            }
            set
            {
                dblannuitypayspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// amtprsapaid has no self suffix and pairs with amtprsapaidspouse.
        /// </summary>
        public double amtprsapaid
        {
            get
            {
                return dblamtprsapaid;
            }
            set
            {
                dblamtprsapaid = value;
            }//end set
        }//end property


        public double amtprsapaidspouse
        {
            get
            {
                return dblamtprsapaidspouse;
            }
            set
            {
                dblamtprsapaidspouse = value;
            }//end set
        }//end property

        public double prsacondedemp
        {
            get
            {
                return dblprsacondedemp;
            }
            set
            {
                dblprsacondedemp = value;
            }//end set
        }//end property

        public double prsacondedempspouse
        {
            get
            {
                return dblprsacondedempspouse;
            }
            set
            {
                dblprsacondedempspouse = value;
            }//end set
        }//end property


        public double prsaconmadeemp
        {
            get
            {
                return dblprsaconmadeemp;
            }
            set
            {
                dblprsaconmadeemp = value;
            }//end set
        }//end property

        public double prsaconmadeempspouse
        {
            get
            {
                return dblprsaconmadeempspouse;
            }
            set
            {
                dblprsaconmadeempspouse = value;
            }//end set
        }//end property



        public double prsaconprsaprov
        {
            get
            {
                return dblprsaconprsaprov;
            }
            set
            {
                dblprsaconprsaprov = value;
            }//end set
        }//end property

        public double prsaconprsaprovspouse
        {
            get
            {
                return dblprsaconprsaprovspouse;
            }
            set
            {
                dblprsaconprsaprovspouse = value;
            }//end set
        }//end property

        public double amtprsapaidnext
        {
            get
            {
                return dblamtprsapaidnext;
            }
            set
            {
                dblamtprsapaidnext = value;
            }//end set
        }//end property

        public double amtprsapaidnextspouse
        {
            get
            {
                return dblamtprsapaidnextspouse;
            }
            set
            {
                dblamtprsapaidnextspouse = value;
            }//end set
        }//end property

        public double amtprsapaidprior
        {
            get
            {
                return dblamtprsapaidprior;
            }
            set
            {
                dblamtprsapaidprior = value;
            }//end set
        }//end property

        public double amtprsapaidpriorspouse
        {
            get
            {
                return dblamtprsapaidpriorspouse;
            }
            set
            {
                dblamtprsapaidpriorspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// Reads back exactly the last assigned total; later edits to amtprsapaid, amtprsapaidnext
        /// or amtprsapaidprior are not reflected here.
        /// </summary>
        public double totalprsaclaimed
        {
            get
            {
                return dbltotalprsaclaimed;
            }
            set
            {
                dbltotalprsaclaimed = value;
            }//end set
        }//end property

        public double totalprsaclaimedspouse
        {
            get
            {
                return dbltotalprsaclaimedspouse;
            }
            set
            {
                dbltotalprsaclaimedspouse = value;
            }//end set
        }//end property

        public double amteupensionpaid
        {
            get
            {
                return dblamteupensionpaid;
            }
            set
            {
                dblamteupensionpaid = value;
            }//end set
        }//end property

        public double amteupensionpaidspouse
        {
            get
            {
                return dblamteupensionpaidspouse;
            }
            set
            {
                dblamteupensionpaidspouse = value;
            }//end set
        }//end property


        public double amteupensionpaidnext
        {
            get
            {
                return dblamteupensionpaidnext;
            }
            set
            {
                dblamteupensionpaidnext = value;
            }//end set
        }//end property

        public double amteupensionpaidnextspouse
        {
            get
            {
                return dblamteupensionpaidnextspouse;
            }
            set
            {
                dblamteupensionpaidnextspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// A stored carry-forward figure only; setting it does not alter amteupensionpaid or
        /// totaleupensionrclaimed.
        /// </summary>
        public double amteupensioncarryforward
        {
            get
            {
                return dblamteupensioncarryforward;
            }
            set
            {
                dblamteupensioncarryforward = value;
            }//end set
        }//end property


        public double amteupensioncarryforwardspouse
        {
            get
            {
                return dblamteupensioncarryforwardspouse;
            }
            set
            {
                dblamteupensioncarryforwardspouse = value;
            }//end set
        }//end property

        public double totaleupensionrclaimed
        {
            get
            {
                return dbltotaleupensionrclaimed;
            }
            set
            {
                dbltotaleupensionrclaimed = value;
            }//end set
        }//end property

        public double totaleupensionrclaimedspouse
        {
            get
            {
                return dbltotaleupensionrclaimedspouse;
            }
            set
            {
                dbltotaleupensionrclaimedspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// retreliefamountself is independent of retreliefdateself, so an amount can be set while
        /// the date is still DateTime.MinValue.
        /// </summary>
        public double retreliefamountself
        {
            get
            {
                return dblretreliefamountself;
            }
            set
            {
                dblretreliefamountself = value;
            }//end set
        }//end property

        public double retreliefamountspouse
        {
            get
            {
                return dblretreliefamountspouse;
            }
            set
            {
                dblretreliefamountspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// homeloanintself is a different field from homeloanintpaidself and
        /// homeloanintpaidpd1self; the three must be kept consistent by callers if that matters.
        /// </summary>
        public double homeloanintself
        {
            get
            {
                return dblhomeloanintself;
            }
            set
            {
                dblhomeloanintself = value;
            }//end set
        }//end property

        public double homeloanintspouse
        {
            get
            {
                return dblhomeloanintspouse;
            }
            set
            {
                dblhomeloanintspouse = value;
            }//end set
        }//end property


        public double intpaidself
        {
            get
            {
                return dblintpaidself;
            }
            set
            {
                dblintpaidself = value;
            }//end set
        }//end property

        public double intpaidspouse
        {
            get
            {
                return dblintpaidspouse;
            }
            set
            {
                dblintpaidspouse = value;
            }//end set
        }//end property


        public double significantbuildingself
        {
            get
            {
                return dblsignificantbuildingself;
            }
            set
            {
                dblsignificantbuildingself = value;
            }//end set
        }//end property


        public double significantbuildingspouse
        {
            get
            {
                return dblsignificantbuildingspouse;
            }
            set
            {
                dblsignificantbuildingspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// retmtamtself and retmtamtselfN read and write different fields, so reading one after
        /// setting the other returns the older value.
        /// </summary>
        public double retmtamtself
        {
            get
            {
                return dblretmtamtself;
            }
            set
            {
                dblretmtamtself = value;
            }//end set
        }//end property

        public double retmtamtspouse
        {
            get
            {
                return dblretmtamtspouse;
            }
            set
            {
                dblretmtamtspouse = value;
            }//end set
        }//end property


        public double retmtamtselfN
        {
            get
            {
                return dblretmtamtselfN;
            }
            set
            {
                dblretmtamtselfN = value;
            }//end set
        }//end property

        public double retmtamtspouseN
        {
            get
            {
                return dblretmtamtspouseN;
            }
            set
            {
                dblretmtamtspouseN = value;
            }//end set
        }//end property


        /// <summary>
        /// selfempincome is the self member of the pair whose spouse member is spouseempincome
        /// below.
        /// </summary>
        public double selfempincome
        {
            get
            {
                return dblselfempincome;
            }
            set
            {
                dblselfempincome = value;
            }//end set
        }//end property

        public double spouseempincome
        {
            get
            {
                return dblspouseempincome;
            }
            set
            {
                dblspouseempincome = value;
            }//end set
        }//end property


        public double balcharges
        {
            get
            {
                return dblbalcharges;
            }
            set
            {
                dblbalcharges = value;
            }//end set
        }//end property

        public double balchargesspouse
        {
            get
            {
                return dblbalchargesspouse;
            }
            set
            {
                dblbalchargesspouse = value;
            }//end set
        }//end property


        public double payeincome
        {
            get
            {
                return dblpayeincome;
            }
            set
            {
                dblpayeincome = value;
            }//end set
        }//end property

        public double payeincomespouse
        {
            get
            {
                return dblpayeincomespouse;
            }
            set
            {
                dblpayeincomespouse = value;
            }//end set
        }//end property


        public double otherincome
        {
            get
            {
                return dblotherincome;
            }
            set
            {
                dblotherincome = value;
            }//end set
        }//end property

        public double otherincomespouse
        {
            get
            {
                return dblotherincomespouse;
            }
            set
            {
                dblotherincomespouse = value;
            }//end set
        }//end property


        /// <summary>
        /// relevantearning is not derived from selfempincome, payeincome or otherincome; it holds
        /// only what was assigned.
        /// </summary>
        public double relevantearning
        {
            get
            {
                return dblrelevantearning;
            }
            set
            {
                dblrelevantearning = value;
            }//end set
        }//end property

        public double relevantearningspouse
        {
            get
            {
                return dblrelevantearningspouse;
            }
            set
            {
                dblrelevantearningspouse = value;
            }//end set
        }//end property

        public double tradecharges
        {
            get
            {
                return dbltradecharges;
            }
            set
            {
                dbltradecharges = value;
            }//end set
        }//end property


        public double tradechargesspouse
        {
            get
            {
                return dbltradechargesspouse;
            }
            set
            {
                dbltradechargesspouse = value;
            }//end set
        }//end property


        public double deedcovenants
        {
            get
            {
                return dbldeedcovenants;
            }
            set
            {
                dbldeedcovenants = value;
            }//end set
        }//end property


        public double deedcovenantsspouse
        {
            get
            {
                return dbldeedcovenantsspouse;
            }
            set
            {
                dbldeedcovenantsspouse = value;
            }//end set
        }//end property


        public double maintenancepay
        {
            get
            {
                return dblmaintenancepay;
            }
            set
            {
                dblmaintenancepay = value;
            }//end set
        }//end property


        public double maintenancepayspouse
        {
            get
            {
                return dblmaintenancepayspouse;
            }
            set
            {
                dblmaintenancepayspouse = value;
            }//end set
        }//end property


        public double otherdeductions
        {
            get
            {
                return dblotherdeductions;
            }
            set
            {
                dblotherdeductions = value;
            }//end set
        }//end property


        public double otherdeductionsspouse
        {
            get
            {
                return dblotherdeductionsspouse;
            }
            set
            {
                dblotherdeductionsspouse = value;
            }//end set
        }//end property

        public double losses
        {
            get
            {
                return dbllosses;
            }
            set
            {
                dbllosses = value;
            }//end set
        }//end property


        public double lossesspouse
        {
            get
            {
                return dbllossesspouse;
            }
            set
            {
                dbllossesspouse = value;
            }//end set
        }//end property


        public double incomeexcess
        {
            get
            {
                return dblincomeexcess;
            }
            set
            {
                dblincomeexcess = value;
            }//end set
        }//end property


        public double incomeexcessspouse
        {
            get
            {
                return dblincomeexcessspouse;
            }
            set
            {
                dblincomeexcessspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// netearnings is a stored value, not a calculation, so it stays at its last assignment
        /// when the incomes or deductions change.
        /// </summary>
        public double netearnings
        {
            get
            {
                return dblnetearnings;
            }
            set
            {
                dblnetearnings = value;
            }//end set
        }//end property


        public double netearningsspouse
        {
            get
            {
                return dblnetearningsspouse;
            }
            set
            {
                dblnetearningsspouse = value;
            }//end set
        }//end property


        public double netrelearningsdue
        {
            get
            {
                return dblnetrelearningsdue;
            }
            set
            {
                dblnetrelearningsdue = value;
            }//end set
        }//end property


        public double netrelearningsduespouse
        {
            get
            {
                return dblnetrelearningsduespouse;
            }
            set
            {
                dblnetrelearningsduespouse = value;
            }//end set
        }//end property

        /// <summary>
        /// Any double is accepted, including values above 100 or below 0; the class applies no
        /// scale to it.
        /// </summary>
        public double percentmaxrelief
        {
            get
            {
                return dblpercentmaxrelief;
            }
            set
            {
                dblpercentmaxrelief = value;
            }//end set
        }//end property


        public double percentmaxreliefspouse
        {
            get
            {
                return dblpercentmaxreliefspouse;
            }
            set
            {
                dblpercentmaxreliefspouse = value;
            }//end set
        }//end property


        public double maxrelief
        {
            get
            {
                return dblmaxrelief;
            }
            set
            {
                dblmaxrelief = value;
            }//end set
        }//end property

        public double maxreliefspouse
        {
            get
            {
                return dblmaxreliefspouse;
            }
            set
            {
                dblmaxreliefspouse = value;
            }//end set
        }//end property



        /// <summary>
        /// The getter returns the stored string reference; strings are immutable, so callers cannot
        /// change the stored text through the returned value.
        /// </summary>
        public string specified
        {
            get
            {
                return strspecified;
            }
            set
            {
                strspecified = value;
            }//end set
        }//end property

        public string specifiedspouse
        {
            get
            {
                return strspecifiedspouse;
            }
            set
            {
                strspecifiedspouse = value;
            }//end set
        }//end property

        public double amtracpaidcurrentyr
        {
            get
            {
                return dblamtracpaidcurrentyr;
            }
            set
            {
                dblamtracpaidcurrentyr = value;
            }//end set
        }//end property


        public double amtracpaidcurrentyrspouse
        {
            get
            {
                return dblamtracpaidcurrentyrspouse;
            }
            set
            {
                dblamtracpaidcurrentyrspouse = value;
            }//end set
        }//end property

        public double amtracpaidnextyr
        {
            get
            {
                return dblamtracpaidnextyr;
            }
            set
            {
                dblamtracpaidnextyr = value;
            }//end set
        }//end property

        public double amtracpaidnextyrspouse
        {
            get
            {
                return dblamtracpaidnextyrspouse;
            }
            set
            {
                dblamtracpaidnextyrspouse = value;
            }//end set
        }//end property


        public double amtracpaidprior
        {
            get
            {
                return dblamtracpaidprior;
            }
            set
            {
                dblamtracpaidprior = value;
            }//end set
        }//end property


        public double amtracpaidpriorspouse
        {
            get
            {
                return dblamtracpaidpriorspouse;
            }
            set
            {
                dblamtracpaidpriorspouse = value;
            }//end set
        }//end property


        public string onceoffpaymentself
        {
            get
            {
                return stronceoffpaymentself;
            }
            set
            {
                stronceoffpaymentself = value;
            }//end set
        }//end property

        public string onceoffpaymentspouse
        {
            get
            {
                return stronceoffpaymentspouse;
            }
            set
            {
                stronceoffpaymentspouse = value;
            }//end set
        }//end property



        /// <summary>
        /// totalracclaimed is not summed from the amtrac or racpaid amounts; it reads 0 until
        /// assigned.
        /// </summary>
        public double totalracclaimed
        {
            get
            {
                return dbltotalracclaimed;
            }
            set
            {
                dbltotalracclaimed = value;
            }//end set
        }//end property


        public double totalracclaimedspouse
        {
            get
            {
                return dbltotalracclaimedspouse;
            }
            set
            {
                dbltotalracclaimedspouse = value;
            }//end set
        }//end property


        public double totalracallowable
        {
            get
            {
                return dbltotalracallowable;
            }
            set
            {
                dbltotalracallowable = value;
            }//end set
        }//end property


        public double totalracallowablespouse
        {
            get
            {
                return dbltotalracallowablespouse;
            }
            set
            {
                dbltotalracallowablespouse = value;
            }//end set
        }//end property


        /// <summary>
        /// homeloanintpaidpd1self is one of several home-loan interest fields, each written and
        /// read independently.
        /// </summary>
        public double homeloanintpaidpd1self
        {
            get
            {
                return dblhomeloanintpaidpd1self;
            }
            set
            {
                dblhomeloanintpaidpd1self = value;
            }//end set
        }//end property

        public double homeloanintpaidpd1spouse
        {
            get
            {
                return dblhomeloanintpaidpd1spouse;
            }
            set
            {
                dblhomeloanintpaidpd1spouse = value;
            }//end set
        }//end property

        public double homeloanintpaidself
        {
            get
            {
                return dblhomeloanintpaidself;
            }
            set
            {
                dblhomeloanintpaidself = value;
            }//end set
        }//end property

        public double homeloanintpaidspouse
        {
            get
            {
                return dblhomeloanintpaidspouse;
            }
            set
            {
                dblhomeloanintpaidspouse = value;
            }//end set
        }//end property

        public double receivedtrsforotherloanself
        {
            get
            {
                return dblreceivedtrsforotherloanself;
            }
            set
            {
                dblreceivedtrsforotherloanself = value;
            }//end set
        }//end property

        public double receivedtrsforotherloanspouse
        {
            get
            {
                return dblreceivedtrsforotherloanspouse;
            }
            set
            {
                dblreceivedtrsforotherloanspouse = value;
            }//end set
        }//end property


        public double LIPintpaidself
        {
            get
            {
                return dblLIPintpaidself;
            }
            set
            {
                dblLIPintpaidself = value;
            }//end set
        }//end property

        public double LIPintpaidspouse
        {
            get
            {
                return dblLIPintpaidspouse;
            }
            set
            {
                dblLIPintpaidspouse = value;
            }//end set
        }//end property

        /// <summary>
        /// A string flag like the others; null until assigned, and any text is stored.
        /// </summary>
        public string isSportpersonself
        {
            get
            {
                return strisSportpersonself;
            }
            set
            {
                strisSportpersonself = value;
            }//end set
        }//end property

        public string isSportpersonspouse
        {
            get
            {
                return strisSportpersonspouse;
            }
            set
            {
                strisSportpersonspouse = value;
            }//end set
        }//end property


        public string firsthomeloan
        {
            get
            {
                return strfirsthomeloan;
            }
            set
            {
                strfirsthomeloan = value;
            }//end set
        }//end property

        public string firsthomeloanspouse
        {
            get
            {
                return strfirsthomeloanspouse;
            }
            set
            {
                strfirsthomeloanspouse = value;
            }//end set
        }//end property


        public string racnonpenself
        {
            get
            {
                return strracnonpenself;
            }
            set
            {
                strracnonpenself = value;
            }//end set
        }//end property


        public string racnonpenspouse
        {
            get
            {
                return strracnonpenspouse;
            }
            set
            {
                strracnonpenspouse = value;
            }//end set
        }//end property


        public string notsecuredhomeloanself
        {
            get
            {
                return strnotsecuredhomeloanself;
            }
            set
            {
                strnotsecuredhomeloanself = value;
            }//end set
        }//end property

        public string notsecuredhomeloanspouse
        {
            get
            {
                return strnotsecuredhomeloanspouse;
            }
            set
            {
                strnotsecuredhomeloanspouse = value;
            }//end set
        }//end property




        public string passiveinvestmentself
        {
            get
            {
                return strpassiveinvestmentself;
            }
            set
            {
                strpassiveinvestmentself = value;
            }//end set
        }//end property

        public string passiveinvestmentspouse
        {
            get
            {
                return strpassiveinvestmentspouse;
            }
            set
            {
                strpassiveinvestmentspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// Returns a copy of the stored DateTime; the Kind of the assigned value is kept as given,
        /// and DateTime comparisons use ticks only, so Utc and Local values with equal ticks
        /// compare equal.
        /// </summary>
        public DateTime retreliefdateself
        {
            get
            {
                return dtretreliefdateself;
            }
            set
            {
                dtretreliefdateself = value;
            }//end set
        }//end property

        public DateTime retreliefdatespouse
        {
            get
            {
                return dtretreliefdatespouse;
            }
            set
            {
                dtretreliefdatespouse = value;
            }//end set
        }//end property



        /// <summary>
        /// loandate and loandateself are separate properties over separate fields; setting one
        /// leaves the other at its previous value.
        /// </summary>
        public DateTime loandate
        {
            get
            {
                return dtloandate;
            }
            set
            {
                dtloandate = value;
            }//end set
        }//end property

        public DateTime loandatespouse
        {
            get
            {
                return dtloandatespouse;
            }
            set
            {
                dtloandatespouse = value;
            }//end set
        }//end property


        public DateTime loandateself
        {
            get
            {
                return dtloandateself;
            }
            set
            {
                dtloandateself = value;
            }//end set
        }//end property

        /// <summary>
        /// loandatespouse1 is the partner of loandateself, not an alias of loandatespouse above.
        /// </summary>
        public DateTime loandatespouse1
        {
            get
            {
                return dtloandatespouse1;
            }
            set
            {
                dtloandatespouse1 = value;
            }//end set
        }//end property


        public string interestpaidresidenceself
        {
            get
            {
                return strinterestpaidresidenceself;
            }
            set
            {
                strinterestpaidresidenceself = value;
            }//end set
        }//end property

        public string interestpaidresidencespouse
        {
            get
            {
                return strinterestpaidresidencespouse;
            }
            set
            {
                strinterestpaidresidencespouse = value;
            }//end set
        }//end property



        /// <summary>
        /// capitalallowances is stored as given and does not feed into any other property here.
        /// </summary>
        public double capitalallowances
        {
            get
            {
                return dblcapitalallowances;
            }
            set
            {
                dblcapitalallowances = value;
            }//end set
        }//end property


        public double capitalallowancesspouse
        {
            get
            {
                return dblcapitalallowancesspouse;
            }
            set
            {
                dblcapitalallowancesspouse = value;
            }//end set
        }//end property


        public double grossemploymentincome
        {
            get
            {
                return dblgrossemploymentincome;
            }
            set
            {
                dblgrossemploymentincome = value;
            }//end set
        }//end property

        public double grossemploymentincomespouse
        {
            get
            {
                return dblgrossemploymentincomespouse;
            }
            set
            {
                dblgrossemploymentincomespouse = value;
            }//end set
        }//end property


        /// <summary>
        /// maxreliefdue is separate from maxrelief and maxadditionalreliefdue; no limit among them
        /// is enforced.
        /// </summary>
        public double maxreliefdue
        {
            get
            {
                return dblmaxreliefdue;
            }
            set
            {
                dblmaxreliefdue = value;
            }//end set
        }//end property

        public double maxreliefduespouse
        {
            get
            {
                return dblmaxreliefduespouse;
            }
            set
            {
                dblmaxreliefduespouse = value;
            }//end set
        }//end property



        public double pensioncontributions
        {
            get
            {
                return dblpensioncontributions;
            }
            set
            {
                dblpensioncontributions = value;
            }//end set
        }//end property

        public double pensioncontributionsspouse
        {
            get
            {
                return dblpensioncontributionsspouse;
            }
            set
            {
                dblpensioncontributionsspouse = value;
            }//end set
        }//end property




        /// <summary>
        /// Not computed as maxreliefdue minus pensioncontributions; setting those to 8000 and 3000
        /// still leaves this at 0 until assigned.
        /// </summary>
        public double maxadditionalreliefdue
        {
            get
            {
                return dblmaxadditionalreliefdue;
            }
            set
            {
                dblmaxadditionalreliefdue = value;
            }//end set
        }//end property


        public double maxadditionalreliefduespouse
        {
            get
            {
                return dblmaxadditionalreliefduespouse;
            }
            set
            {
                dblmaxadditionalreliefduespouse = value;
            }//end set
        }//end property

        public double balanceofearnings
        {
            get
            {
                return dblbalanceofearnings;
            }
            set
            {
                dblbalanceofearnings = value;
            }//end set
        }//end property


        public double balanceofearningsspouse
        {
            get
            {
                return dblbalanceofearningsspouse;
            }
            set
            {
                dblbalanceofearningsspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// maxamreliefself holds its own figure with no relation kept to the other relief maxima.
        /// </summary>
        public double maxamreliefself
        {
            get
            {
                return dblmaxamreliefself;
            }
            set
            {
                dblmaxamreliefself = value;
            }//end set
        }//end property

        public double maxamreliefspouse
        {
            get
            {
                return dblmaxamreliefspouse;
            }
            set
            {
                dblmaxamreliefspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// racpaidcuryearself is separate from amtracpaidcurrentyr, so the two can hold different
        /// amounts for the same year.
        /// </summary>
        public double racpaidcuryearself
        {
            get
            {
                return dblracpaidcuryearself;
            }
            set
            {
                dblracpaidcuryearself = value;
            }//end set
        }//end property

        public double racpaidcuryearspouse
        {
            get
            {
                return dblracpaidcuryearspouse;
            }
            set
            {
                dblracpaidcuryearspouse = value;
            }//end set
        }//end property

        public double racpaidnextyrself
        {
            get
            {
                return dblracpaidnextyrself;
            }
            set
            {
                dblracpaidnextyrself = value;
            }//end set
        }//end property

        public double racpaidnextyrspouse
        {
            get
            {
                return dblracpaidnextyrspouse;
            }
            set
            {
                dblracpaidnextyrspouse = value;
            }//end set
        }//end property

        public double racpaidpriorself
        {
            get
            {
                return dblracpaidpriorself;
            }
            set
            {
                dblracpaidpriorself = value;
            }//end set
        }//end property

        public double racpaidpriorspouse
        {
            get
            {
                return dblracpaidpriorspouse;
            }
            set
            {
                dblracpaidpriorspouse = value;
            }//end set
        }//end property



        /// <summary>
        /// Farmintpaidself is one half of the farm and non-farm split; no combined interest figure
        /// is updated when it changes.
        /// </summary>
        public double Farmintpaidself
        {
            get
            {
                return dblFarmintpaidself;
            }
            set
            {
                dblFarmintpaidself = value;
            }//end set
        }//end property

        public double Farmintpaidspouse
        {
            get
            {
                return dblFarmintpaidspouse;
            }
            set
            {
                dblFarmintpaidspouse = value;
            }//end set
        }//end property


        public double NonFarmintpaidself
        {
            get
            {
                return dblNonFarmintpaidself;
            }
            set
            {
                dblNonFarmintpaidself = value;
            }//end set
        }//end property

        public double NonFarmintpaidspouse
        {
            get
            {
                return dblNonFarmintpaidspouse;
            }
            set
            {
                dblNonFarmintpaidspouse = value;
            }//end set
        }//end property


        /// <summary>
        /// superannuationcontrib carries no self suffix and pairs with superannuationcontribspouse.
        /// </summary>
        public double superannuationcontrib
        {
            get
            {
                return dblsuperannuationcontrib;
            }
            set
            {
                dblsuperannuationcontrib = value;
            }//end set
        }//end property

        /// <summary>
        /// contriballowable is not capped at superannuationcontrib; both keep whatever the caller
        /// assigns.
        /// </summary>
        public double contriballowable
        {
            get
            {
                return dblcontriballowable;
            }
            set
            {
                dblcontriballowable = value;
            }//end set
        }//end property

        public double superannuationcontribspouse
        {
            get
            {
                return dblsuperannuationcontribspouse;
            }
            set
            {
                dblsuperannuationcontribspouse = value;
            }//end set
        }//end property

        public double contriballowablespouse
        {
            get
            {
                return dblcontriballowablespouse;
            }
            set
            {
                dblcontriballowablespouse = value;
            }//end set
        }//end property

        /// <summary>
        /// Written in compact form, but it behaves like every other property: the getter returns
        /// the field and the setter overwrites it.
        /// </summary>
        public string spouseNameSelf
        {
            get { return strspouseNameSelf; }
            // Stores the name text as given, with no trimming or case change, so a caller
            // comparing names must normalise them itself.
            set { strspouseNameSelf = value; }
        }

        public string spouseNameSpouse
        {
            get { return strspouseNameSpouse; }
            set { strspouseNameSpouse = value; }
        }

        /// <summary>
        /// Any string is accepted with no format check, including null or empty.
        /// </summary>
        public string spousePpsNumberSelf
        {
            get { return strspousePpsNumberSelf; }
            set { strspousePpsNumberSelf = value; }
        }

        public string spousePpsNumberSpouse
        {
            get { return strspousePpsNumberSpouse; }
            set { strspousePpsNumberSpouse = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue like the other dates, and the setter accepts any DateTime.
        /// </summary>
        public DateTime spouseDateSelf
        {
            get { return dtspouseDateSelf; }
            set { dtspouseDateSelf = value; }
        }

        /// <summary>
        /// The spouse member of the last pair, stored independently of spouseDateSelf, so the two
        /// dates can differ freely.
        /// </summary>
        public DateTime spouseDateSpouse
        {
            get { return dtspouseDateSpouse; }
            set { dtspouseDateSpouse = value; }
        }
        #endregion

        
    }
}
