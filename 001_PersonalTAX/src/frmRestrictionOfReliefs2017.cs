/*
 * Builds and prepares the restriction-of-reliefs form for the current client and tax year. The
 * main constructor changes the layout and label wording to suit the year, reads a high earner flag
 * and creates the reliefs business object. It then loads current-year and, where allowed,
 * last-year data, and runs the CheckStatus pairs over the loaded text boxes. Each pair sets the
 * indicator pictures for one section of the form. Last, it sets the spouse and read-only states,
 * works out the totals and clears the change flag, so the order of these calls matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Personal_TAX
{
    /// <summary>
    /// Restriction Of Reliefs
    /// </summary>
    public partial class frmRestrictionOfReliefs2017 : Personal_TAX.frm_Master
    {

        PT_WinDataLayer.PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PT_WinDataLayer.PTaxRestrictionofReliefsDBL();
        
        #region Constructor
        /// <summary>
        /// Starts as "No" and is replaced in the main constructor by the stored highearner value,
        /// with a blank result turned back into "No".
        /// </summary>
        string strHighEarner = "No";

        /// <summary>
        /// Constructor
        /// </summary>
        public frmRestrictionOfReliefs2017(frmPTaxDetails objPTaxDetails)
        {
            // The designer controls must exist before any of the visibility, position or text
            // changes below can be made.
            InitializeComponent();

            // Before 2019 the 60% and 80% offshore gain rows are hidden. The total ring-fence
            // label and boxes then take over their positions so no empty gap is left.
            if (BriteRel.TaxYear < 2019)
            {
                //High Earner Duect 60%
                this.label121.Visible = false;
                this.label116.Visible = false;
                this.label118.Visible = false;
                this.label122.Visible = false;
                this.label117.Visible = false;
                this.label119.Visible = false;   

                //High Earner Duect 60%
                this.txt_rfoffshoregaintax60self_cy.Visible = false;
                this.txt_rfoffshoregaintax60spouse_cy.Visible = false;

                this.txt_rfoffshoregaintax80self_cy.Visible = false;
                this.txt_rfoffshoregaintax80spouse_cy.Visible = false;

                //High Earner Duect 60%
                this.txt_rfoffshoregaintax60self_ly.Visible = false;
                this.txt_rfoffshoregaintax60spouse_ly.Visible = false;

                this.txt_rfoffshoregaintax80self_ly.Visible = false;
                this.txt_rfoffshoregaintax80spouse_ly.Visible = false;

                // Hiding a control leaves its Location unchanged, so the hidden controls'
                // coordinates can still be read here and copied to the controls moving into their
                // place.
                this.label65.Location = new System.Drawing.Point(this.label121.Location.X, this.label121.Location.Y);
                this.label67.Location = new System.Drawing.Point(this.label116.Location.X, this.label116.Location.Y);
                this.label9.Location = new System.Drawing.Point(this.label118.Location.X, this.label118.Location.Y);

                this.txt_caltotalringfenceself_ly.Location = new System.Drawing.Point(this.txt_rfoffshoregaintax60self_ly.Location.X, this.txt_rfoffshoregaintax60self_ly.Location.Y);
                this.txt_caltotalringfenceself_cy.Location = new System.Drawing.Point(this.txt_rfoffshoregaintax60self_cy.Location.X, this.txt_rfoffshoregaintax60self_cy.Location.Y); ;

                this.txt_caltotalringfencespouse_ly.Location = new System.Drawing.Point(this.txt_rfoffshoregaintax60spouse_ly.Location.X, this.txt_rfoffshoregaintax60self_ly.Location.Y);
                this.txt_caltotalringfencespouse_cy.Location = new System.Drawing.Point(this.txt_rfoffshoregaintax60spouse_cy.Location.X, this.txt_rfoffshoregaintax60spouse_cy.Location.Y);

            }

            // Looks up the highearner column for this client and tax-year id from
            // PTaxPersonalInfo, with both ids joined into the where clause.
            strHighEarner = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "highearner", "Where ClientID =" + BriteRel.ClientID + " and PTAXYearID =" + BriteRel.PTaxYearID);
           
            // An empty or whitespace-only result is treated the same as the default "No".
            if (strHighEarner.Trim().Length <= 0)
           {
               strHighEarner = "No";
           }
            this.objPTaxDetails = objPTaxDetails;
            // The business object is created and InitDatabaseField is called before GetData
            // further down, so the object is set up before any data is loaded.
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();

            // The 2014, 2015 and 2016 blocks differ only in the year placed in the first two
            // labels. A tax year with no block here keeps the wording set in the designer.
            if (BriteRel.TaxYear == 2014)
            {
                label320.Text = "Excess Relief forward to 2014 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2014";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            if (BriteRel.TaxYear == 2015)
            {
                label320.Text = "Excess Relief forward to 2015 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2015";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            if (BriteRel.TaxYear == 2016)
            {
                label320.Text = "Excess Relief forward to 2016 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2016";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            // For 2018 only the two year-bearing labels change. The rate labels keep their
            // designer text.
            if (BriteRel.TaxYear == 2018)
            {
                label320.Text = "Excess Relief forward to 2018 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2018";
            }
            // From 2019 on, the year is built from TaxYear instead of being written into the text.
            // The rate wording changes, and the two extra offshore gain labels shown only from
            // 2019 get their text.
            if (BriteRel.TaxYear >= 2019)
            {
                label320.Text = "Excess Relief forward to " + BriteRel.TaxYear.ToString() + " under S. 485F";
                label13.Text = "Recalculated Taxable Income for " + BriteRel.TaxYear.ToString();

                label22.Text = "Deposit interest from which DIRT was deducted at 35% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 60% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II))";
                label45.Text = "Foreign Life Policy gain taxed @ 80% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 60% (Sec.747D(a)(i)(I))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
                label121.Text = "Offshore Fund gain taxed @ 60% (Sec.747E(1)(b)(i)(I))";
                label122.Text = "Offshore Fund gain taxed @ 80% (Sec.747E(1)(b)(i)(II))";
            }
            // This block runs after the 2019 block, so from 2020 on it replaces the deposit
            // interest label set there. Moving it earlier would let the 35% wording win.
            if (BriteRel.TaxYear >= 2020)
            {
                label22.Text = "Deposit interest from which DIRT was deducted at 33% (Sec. 261(c)(i)(II))";
            }
            // When the last-year flag is set but LastYrPTaxYearID is zero or less, neither branch
            // runs. The last-year boxes are then neither filled nor disabled.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
            }
            else
            {
                DisabledLastYearDetails();
            }
            // The CheckStatus calls come after GetPrevYearData and GetData, so they test whatever
            // those calls left in the text boxes.
            GetData();
            
            // Each numbered pair must run in this order. The single-digit method decides whether
            // its current-year picture is shown, and the double-digit method checks last-year
            // values only when that picture stayed hidden.
            CheckStatus1();
            CheckStatus11();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus44();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();
            CheckStatus9();

            // A MaritalStatus of zero disables the spouse fields. Any other value enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // This runs after SpouseEnabled, so for a submitted, assessed or checked-out return it
            // is the last call here to set the current-year fields' state.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            // The totals are worked out again once all data and field states are in place.
            RingFencedTotal();
            SpecifiedReliefTotal();

            // The change flag is cleared after every constructor step that writes to the controls,
            // so values set while loading do not count as user edits.
            boolChange = false;

            // From 2018 the childcare fitness centre row is shown. For earlier years that row
            // stays hidden, and the donation and urban renewal rows below are moved up into its
            // space.
            if (BriteRel.TaxYear >= 2018)
            {
                txt_childcarefitnesscentreself_cy.Visible = txt_childcarefitnesscentrespouse_cy.Visible = txt_childcarefitnesscentreself_ly.Visible = txt_childcarefitnesscentrespouse_ly.Visible = label113.Visible = label114.Visible = label115.Visible = true;
            }
            else
            {
                // Labels go to x 8 and the side labels to x 1. Each row's four text boxes share
                // one point at x 3.
                label567.Location = new System.Drawing.Point(8, label113.Location.Y + 5);
                label220.Location =  label568.Location = new System.Drawing.Point(1, txt_childcarefitnesscentreself_ly.Location.Y + 2);
                
    

                // The sport donation boxes sit 5 above the hidden childcare last-year box. For
                // example, if that box is at y 100, these go to y 95.
                txt_donatsportself_ly.Location = 
                txt_donatsportself_cy.Location = txt_donatsportspouse_ly.Location =
                txt_donatsportspouse_cy.Location = new System.Drawing.Point(3, this.txt_childcarefitnesscentreself_ly.Location.Y-5);

                //------------
                label572.Location = new System.Drawing.Point(8, label567.Location.Y + 30);
                label219.Location =  label573.Location = new System.Drawing.Point(1, label568.Location.Y + 30);

                // This row is placed 35 below the sport donation current-year box just moved. In
                // the example above that gives 95 + 35 = 130.
                txt_donatapprovbodiesself_ly.Location =
                txt_donatapprovbodiesself_cy.Location = txt_donatapprovbodiesspouse_ly.Location =
                txt_donatapprovbodiesspouse_cy.Location = new System.Drawing.Point(3, this.txt_donatsportself_cy.Location.Y + 35);


                //-------------
                label577.Location = new System.Drawing.Point(8, label572.Location.Y + 35);
                label208.Location =  label578.Location = new System.Drawing.Point(1, label573.Location.Y + 35);

                // This row follows 35 below the approved bodies row, so 130 + 35 = 165 in the
                // running example.
                txt_otherurbanrenewalself_ly.Location =
                txt_otherurbanrenewalself_cy.Location = txt_otherurbanrenewalspouse_ly.Location =
                txt_otherurbanrenewalspouse_cy.Location = new System.Drawing.Point(3, this.txt_donatapprovbodiesself_ly.Location.Y + 35);

         
                //--------------
                label582.Location = new System.Drawing.Point(8, label577.Location.Y + 80);
                label204.Location = label583.Location = new System.Drawing.Point(1, label578.Location.Y + 80);

                // This row is placed 80 below the urban renewal row, so 165 + 80 = 245 in the
                // running example. Its labels step 80 in the same way.
                txt_otherurbandblrentself_ly.Location =
                txt_otherurbandblrentself_cy.Location = txt_otherurbandblrentspouse_ly.Location =
                txt_otherurbandblrentspouse_cy.Location = new System.Drawing.Point(3, this.txt_otherurbanrenewalself_ly.Location.Y + 80);

            }


        
            // From 2025 on, EnabledFalse2025 runs as the last step of the constructor, after all
            // layout and state changes above.
            if (BriteRel.TaxYear >= 2025)
            {
                EnabledFalse2025();
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public frmRestrictionOfReliefs2017()
        {
            // This constructor does no year-specific layout or labelling and loads no last-year
            // data. It also runs no CheckStatus, spouse or read-only steps, and does not set
            // objPTaxDetails.
            InitializeComponent();
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            GetData();
            RingFencedTotal();
            SpecifiedReliefTotal();
        }

        #endregion

        #region Check status functions

        /// <summary>
        /// Shows pic1 and hides pic11 when any current-year ring-fence value for self or spouse is
        /// above zero. The check covers the 60% and 80% boxes and both total boxes, so zero or
        /// negative entries in every box hide pic1.
        /// </summary>
        private void CheckStatus1()
        {
            if (SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim()) > 0 ||

               //High Earner Duect 60%
               SetDoubleValue(txt_rfoffshoregaintax60self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshoregaintax60spouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshoregaintax80self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_rfoffshoregaintax80spouse_cy.Text.Trim()) > 0 ||

               //Husband And Wife joint
               SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim()) > 0)
            {
                this.pic1.Visible = true;
                this.pic11.Visible = false;
            }
            else
            {
                // pic11 is left as it is here, so CheckStatus11 can still show it from last-year
                // values.
                this.pic1.Visible = false;
            }
        }
        /// <summary>
        /// Runs its check only while pic1 is hidden and can only show pic11, never hide it. Unlike
        /// CheckStatus1, its last-year list has no 60% or 80% boxes and no totals.
        /// </summary>
        private void CheckStatus11()
        {
            
            if(this.pic1.Visible == false)
            {
                if (SetDoubleValue(txt_ringfencedirtself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_ringfenceeudirtself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_rfflppayttax20self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfflppayttax23self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfflpgaintax23self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshorepayttax20self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshorepayttax23self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshoregaintax23self_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_ringfencedirtspouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_ringfenceeudirtspouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfflppayttax20spouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfflppayttax23spouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfflpgaintax23spouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshorepayttax20spouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshorepayttax23spouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_rfoffshoregaintax23spouse_ly.Text.Trim()) > 0)
                {
                    this.pic11.Visible = true;
                }
            }
        }
        /// <summary>
        /// Compares the current-year capital allowance used boxes for self and spouse. If either is
        /// above zero, pic2 is shown and pic22 is hidden.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(this.txt_totalcapallusedself_cy.Text.Trim()) > 0 ||
                SetDoubleValue(this.txt_totalcapallusedspouse_cy.Text.Trim()) > 0)
            {
                this.pic2.Visible = true;
                this.pic22.Visible = false;
            }
            else
            {
                this.pic2.Visible = false;
            }
        }
        /// <summary>
        /// For last year the calculated capital allowance boxes are tested, not the current-year
        /// box names used in CheckStatus2.
        /// </summary>
        private void CheckStatus22()
        {
            if (this.pic2.Visible == false)
            {
                if(SetDoubleValue(this.txt_caltotalcapallusedself_ly.Text.Trim()) > 0 ||
                SetDoubleValue(this.txt_caltotalcapallusedspouse_ly.Text.Trim()) > 0)
                {
                    this.pic22.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers taxable income, aggregate specified relief, ring-fence total and adjusted income
        /// for both people in the current year. Any positive value shows pic3 and hides pic33.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim()) > 0)
            {
                this.pic3.Visible = true;
                this.pic33.Visible = false;
            }
            else
            {
                this.pic3.Visible = false;
            }
        }
        /// <summary>
        /// Checks the last-year versions of the eight CheckStatus3 boxes, and only when pic3 was
        /// left hidden.
        /// </summary>
        private void CheckStatus33()
        {
            if (this.pic3.Visible == false)
            {
                if(SetDoubleValue(txt_taxableincomeself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_aggspecifiedreliefself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_totalringfenceself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_adjustedincomeself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_taxableincomespouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_aggspecifiedreliefspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_totalringfencespouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_adjustedincomespouse_ly.Text.Trim()) > 0)
                {
                    this.pic33.Visible = true;
                }
            }
        }
        /// <summary>
        /// Any positive current-year ring-fence threshold amount for self or spouse shows pic4 and
        /// hides pic44.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_thresholdamtringfencespouse_cy.Text.Trim()) > 0)
            {
                this.pic4.Visible = true;
                this.pic44.Visible = false;
            }
            else
            {
                this.pic4.Visible = false;
            }
        }
        /// <summary>
        /// pic44 is shown only from last-year threshold amounts, and only when pic4 is hidden.
        /// </summary>
        private void CheckStatus44()
        {
            if (this.pic4.Visible == false)
            {
                if (SetDoubleValue(txt_thresholdamtringfenceself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_thresholdamtringfencespouse_ly.Text.Trim()) > 0)
                {
                    this.pic44.Visible = true;
                }
            }
        }
        /// <summary>
        /// Any positive current-year maximum relief allowed for self or spouse shows pic5 and hides
        /// pic55.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim()) > 0 ||
              SetDoubleValue(txt_maxreliefallowspouse_cy.Text.Trim()) > 0)
            {
                this.pic5.Visible = true;
                this.pic55.Visible = false;
            }
            else
            {
                this.pic5.Visible = false;
            }
        }
        /// <summary>
        /// pic55 is shown from the last-year maximum relief boxes only while pic5 is hidden.
        /// </summary>
        private void CheckStatus55()
        {
            if (this.pic5.Visible == false)
            {
                if (SetDoubleValue(txt_maxreliefallowself_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_maxreliefallowspouse_ly.Text.Trim()) > 0)
                {
                    this.pic55.Visible = true;
                }
            }
        }
        /// <summary>
        /// Covers the current-year t, s and y computation boxes and recalculated taxable income for
        /// both people. Any positive value shows pic6 and hides pic66.
        /// </summary>
        private void CheckStatus6()
        {
            if (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_scomputationself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_ycomputationself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0)
            {
                this.pic6.Visible = true;
                this.pic66.Visible = false;
            }
            else
            {
                this.pic6.Visible = false;
            }
        }
        /// <summary>
        /// Only runs when pic6 is hidden. Its last-year list uses the capital allowance used boxes
        /// in the two places where CheckStatus6 has the s computation boxes.
        /// </summary>
        private void CheckStatus66()
        {
            if (this.pic6.Visible == false)
            {
                if (SetDoubleValue(txt_tcomputationself_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_totalcapallusedself_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_ycomputationself_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_recalctaxableincomeself_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_tcomputationspouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_totalcapallusedspouse_ly.Text.Trim()) > 0 ||
                   SetDoubleValue(txt_ycomputationspouse_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_recalctaxableincomespouse_ly.Text.Trim()) > 0)
                {
                    this.pic66.Visible = true;
                }
            }
        }

        /// <summary>
        /// Any positive current-year tax liability box for self or spouse shows pic7 and hides
        /// pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_taxliabsect485spouse_cy.Text.Trim()) > 0)
            {
                this.pic7.Visible = true;
                this.pic77.Visible = false;
            }
            else
            {
                this.pic7.Visible = false;
            }
        }
        /// <summary>
        /// pic77 is shown from the last-year tax liability boxes only while pic7 is hidden.
        /// </summary>
        private void CheckStatus77()
        {
            if (this.pic7.Visible == false)
            {
                if (SetDoubleValue(txt_taxliabsect485self_ly.Text.Trim()) > 0 ||
                    SetDoubleValue(txt_taxliabsect485spouse_ly.Text.Trim()) > 0)
                {
                    this.pic77.Visible = true;
                }
            }
        }
        /// <summary>
        /// Unlike the other checks, this one both shows and hides its picture and has no last-year
        /// partner. It tests joint taxable income and the self current-year boxes only, so spouse
        /// values alone leave pic99 hidden.
        /// </summary>
        private void CheckStatus9()
        {
            if (SetDoubleValue(txt_jointtaxableinc.Text.Trim()) > 0 ||
                SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0 ||
               SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim()) > 0)
            {
                this.pic99.Visible = true;
            }
            else
            {
                this.pic99.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Both constructors create this business object and call InitDatabaseField on it before
        /// GetData is called.
        /// </summary>
        private PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs;
    }
}
