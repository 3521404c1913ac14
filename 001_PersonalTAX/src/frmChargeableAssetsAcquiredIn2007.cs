/*
 * Loads, edits and saves one client's chargeable-asset figures: counts and amounts, each with a
 * separate spouse value, for the current year and, optionally, last year. The first constructor
 * fills the last-year boxes, if any, then the current-year boxes. It then sets the spouse boxes
 * from marital status and locks the body once the return is submitted, has an assessment, or is
 * checked out. Both fetches replace the shared objChargeableAssets, so the current-year fetch must
 * run last. SaveData and SaveDataSelf copy the current-year boxes back into that same object,
 * stamp it with the client and year IDs, and hand it to the data layer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmChargeableAssetsAcquiredIn2007 : frm_Master
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Boxes ending in _ly show last year and are filled only by GetPrevYearData. SetData and
        /// SetDataSelf never read them, so nothing typed there is saved.
        /// </summary>
        private TextEdit txt_sharesquotedspouse_ly;
        private System.Windows.Forms.Label label7;
        private TextEdit txt_sharesquoted_ly;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private TextEdit txt_respremspouse_ly;
        private System.Windows.Forms.Label label8;
        private TextEdit txt_resprem_ly;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TextEdit txt_norespremspouse_ly;
        private TextEdit txt_noresprem_ly;
        private System.Windows.Forms.Label label13;
        private TextEdit txt_commpremspouse_ly;
        private System.Windows.Forms.Label label11;
        private TextEdit txt_commprem_ly;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private TextEdit txt_agglandspouse_ly;
        private TextEdit txt_aggland_ly;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private TextEdit txt_nocommpremspouse_ly;
        private TextEdit txt_nocommprem_ly;
        private System.Windows.Forms.Label label15;
        private TextEdit txt_nodevlandspouse_ly;
        private TextEdit txt_nodevland_ly;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private TextEdit txt_devlandspouse_ly;
        private TextEdit txt_devland_ly;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private TextEdit txt_noagglandspouse_ly;
        private TextEdit txt_noaggland_ly;
        private System.Windows.Forms.Label label18;
        private TextEdit txt_nobusinessspouse_ly;
        private TextEdit txt_nobusiness_ly;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private TextEdit txt_businessspouse_ly;
        private TextEdit txt_business_ly;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TextEdit txt_noartspouse_ly;
        private TextEdit txt_noart_ly;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label28;
        private TextEdit txt_artspouse_ly;
        private TextEdit txt_art_ly;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private TextEdit txt_numassotherspouse_ly;
        private TextEdit txt_numassother_ly;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private TextEdit txt_otherspouse_ly;
        private TextEdit txt_other_ly;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Boxes ending in _cy hold the current year. GetData fills them and SetData reads them
        /// back, one box for each of the 30 values those methods copy.
        /// </summary>
        private TextEdit txt_numassotherspouse_cy;
        private TextEdit txt_otherspouse_cy;
        private TextEdit txt_noartspouse_cy;
        private TextEdit txt_artspouse_cy;
        private TextEdit txt_nobusinessspouse_cy;
        private TextEdit txt_businessspouse_cy;
        private TextEdit txt_nodevlandspouse_cy;
        private TextEdit txt_devlandspouse_cy;
        private TextEdit txt_noagglandspouse_cy;
        private TextEdit txt_agglandspouse_cy;
        private TextEdit txt_nocommpremspouse_cy;
        private TextEdit txt_commpremspouse_cy;
        private TextEdit txt_norespremspouse_cy;
        private TextEdit txt_respremspouse_cy;
        private TextEdit txt_sharesquotedspouse_cy;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label2;
        private TextEdit txt_numassother_cy;
        private TextEdit txt_other_cy;
        private TextEdit txt_noart_cy;
        private TextEdit txt_art_cy;
        private TextEdit txt_nobusiness_cy;
        private TextEdit txt_business_cy;
        private TextEdit txt_nodevland_cy;
        private TextEdit txt_devland_cy;
        private TextEdit txt_noaggland_cy;
        private TextEdit txt_aggland_cy;
        private TextEdit txt_nocommprem_cy;
        private TextEdit txt_commprem_cy;
        private TextEdit txt_noresprem_cy;
        private TextEdit txt_resprem_cy;
        private TextEdit txt_sharesquoted_cy;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// panel1 and panel3 are shown or hidden with the last-year details, while panel2, panel4,
        /// panel5 and panel6 are moved when those details are hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;

        /// <summary>
        /// One data-layer object per form, used both to fetch records and to save them.
        /// </summary>
        PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PTaxChargeableAssetsDBL();
        /// <summary>
        /// The record that load and save share. Each fetch replaces it, so it holds whatever was
        /// fetched last.
        /// </summary>
        clsPTaxChargeableAssets objChargeableAssets;
        /// <summary>
        /// Dirty flag: SaveData writes only while it is true and clears it after a save. It is
        /// public so callers can read or reset it.
        /// </summary>
        public bool boolChange;

        public frmChargeableAssetsAcquiredIn2007()
        {
            InitializeComponent();
            // Only years after 2007 get this wording; for a TaxYear of 2007 the label keeps its
            // designer text.
            if (BriteRel.TaxYear > 2007)
            {
                label1.Text = "Enter the number of assets acquired and the consideration given Description of Asset";
            }         
            // This instance is soon replaced by a fetch, but it keeps objChargeableAssets non-null
            // when GetPrevYearData calls InitDatabaseField on it first.
            objChargeableAssets = new clsPTaxChargeableAssets();
            objChargeableAssets.InitDatabaseField();
            if (BriteRel.LastYearDetails)
            {
                EnabledLastYearDetails();
                // An ID of 0 or less means there is no prior-year record. The panels are still
                // shown, but the _ly boxes keep their designer contents.
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }

            }
            else
            {
                DisabledLastYearDetails();
            }
            // GetData must follow GetPrevYearData. That way objChargeableAssets ends up as the
            // current-year record that saves write to, rather than the reset prior-year object.
            GetData();

            // A marital status of 0 disables the spouse boxes; any other value enables them.
            if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID)== 0)
            {
                SpouseDisabled();   
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared only after all loading, so Text set during load does not leave the form
            // marked as changed when change handlers fire.
            boolChange = false;

            // The lock comes last, after loading, so the disabled boxes still show their values.
            // Any one of the three conditions is enough.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||
                BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
        }
        /// <summary>
        /// Loads only the current year. The ss argument is not used, and last-year layout, spouse
        /// enabling, the lock and the boolChange reset are all skipped.
        /// </summary>
        public frmChargeableAssetsAcquiredIn2007(string ss)
        {
            InitializeComponent();
            objChargeableAssets = new clsPTaxChargeableAssets();
            objChargeableAssets.InitDatabaseField();
             GetData();

        }
        /// <summary>
        /// Loads the current-year record for the client and tax year held in BriteRel. It
        /// replaces objChargeableAssets, which is the instance that SetData later fills and saves.
        /// </summary>
        public void GetData()
        {
            objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);
            // Amount format example: 1234567 shows as "1,234,567", 0 shows as "0", and a fraction
            // is rounded off, so 1234.6 shows as "1,235".
            txt_aggland_cy.Text = objChargeableAssets.aggland.ToString("#,###,###,##0").ToString();
            txt_agglandspouse_cy.Text = objChargeableAssets.agglandspouse.ToString("#,###,###,##0").ToString();
            txt_art_cy.Text = objChargeableAssets.art.ToString("#,###,###,##0").ToString();
            txt_artspouse_cy.Text = objChargeableAssets.artspouse.ToString("#,###,###,##0").ToString();
            txt_business_cy.Text = objChargeableAssets.business.ToString("#,###,###,##0").ToString();
            txt_businessspouse_cy.Text = objChargeableAssets.businessspouse.ToString("#,###,###,##0").ToString();
            txt_commprem_cy.Text = objChargeableAssets.commprem.ToString("#,###,###,##0").ToString();
            txt_commpremspouse_cy.Text = objChargeableAssets.commpremspouse.ToString("#,###,###,##0").ToString();
            txt_devland_cy.Text = objChargeableAssets.devland.ToString("#,###,###,##0").ToString();
            txt_devlandspouse_cy.Text = objChargeableAssets.devlandspouse.ToString("#,###,###,##0").ToString();
            // Count format: 3 shows as "3" and 0 as "0". There are no group separators, so 1500
            // shows as "1500".
            txt_noaggland_cy.Text = objChargeableAssets.noaggland.ToString("##0").ToString();
            txt_noagglandspouse_cy.Text = objChargeableAssets.noagglandspouse.ToString("##0").ToString();
            txt_noart_cy.Text = objChargeableAssets.noart.ToString("##0").ToString();
            txt_noartspouse_cy.Text = objChargeableAssets.noartspouse.ToString("##0").ToString();
            txt_nobusiness_cy.Text = objChargeableAssets.nobusiness.ToString("##0").ToString();
            txt_nobusinessspouse_cy.Text = objChargeableAssets.nobusinessspouse.ToString("##0").ToString();
            txt_nocommprem_cy.Text = objChargeableAssets.nocommprem.ToString("##0").ToString();
            txt_nocommpremspouse_cy.Text = objChargeableAssets.nocommpremspouse.ToString("##0").ToString();
            txt_nodevland_cy.Text = objChargeableAssets.nodevland.ToString("##0").ToString();
            txt_nodevlandspouse_cy.Text = objChargeableAssets.nodevlandspouse.ToString("##0").ToString();
            txt_noresprem_cy.Text = objChargeableAssets.noresprem.ToString("##0").ToString();
            txt_norespremspouse_cy.Text = objChargeableAssets.norespremspouse.ToString("##0").ToString();
            txt_numassother_cy.Text = objChargeableAssets.numassother.ToString("##0").ToString();
            txt_numassotherspouse_cy.Text = objChargeableAssets.numassotherspouse.ToString("##0").ToString();
            txt_other_cy.Text = objChargeableAssets.other.ToString("#,###,###,##0").ToString();
            txt_otherspouse_cy.Text = objChargeableAssets.otherspouse.ToString("#,###,###,##0").ToString();
            txt_resprem_cy.Text = objChargeableAssets.resprem.ToString("#,###,###,##0").ToString();
            txt_respremspouse_cy.Text = objChargeableAssets.respremspouse.ToString("#,###,###,##0").ToString();
            txt_sharesquoted_cy.Text = objChargeableAssets.sharesquoted.ToString("#,###,###,##0").ToString();
            txt_sharesquotedspouse_cy.Text = objChargeableAssets.sharesquotedspouse.ToString("#,###,###,##0").ToString();
        }
        public void GetPrevYearData()
        {
            // Needs objChargeableAssets to be non-null. The reset touches the instance that the
            // next line replaces.
            objChargeableAssets.InitDatabaseField();
            objChargeableAssets = objChargeableAssetsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Last-year formats have no trailing 0 placeholder, so 0 shows as a blank box while
            // 2500 shows as "2,500".
            txt_aggland_ly.Text = objChargeableAssets.aggland.ToString("#,###,###,###").ToString();
            txt_agglandspouse_ly.Text = objChargeableAssets.agglandspouse.ToString("#,###,###,###").ToString();
            txt_art_ly.Text = objChargeableAssets.art.ToString("#,###,###,###").ToString();
            txt_artspouse_ly.Text = objChargeableAssets.artspouse.ToString("#,###,###,###").ToString();
            txt_business_ly.Text = objChargeableAssets.business.ToString("#,###,###,###").ToString();
            txt_businessspouse_ly.Text = objChargeableAssets.businessspouse.ToString("#,###,###,###").ToString();
            txt_commprem_ly.Text = objChargeableAssets.commprem.ToString("#,###,###,###").ToString();
            txt_commpremspouse_ly.Text = objChargeableAssets.commpremspouse.ToString("#,###,###,###").ToString();
            txt_devland_ly.Text = objChargeableAssets.devland.ToString("#,###,###,###").ToString();
            txt_devlandspouse_ly.Text = objChargeableAssets.devlandspouse.ToString("#,###,###,###").ToString();
            // The same applies to counts: 0 shows blank and 4 shows "4".
            txt_noaggland_ly.Text = objChargeableAssets.noaggland.ToString("###").ToString();
            txt_noagglandspouse_ly.Text = objChargeableAssets.noagglandspouse.ToString("###").ToString();
            txt_noart_ly.Text = objChargeableAssets.noart.ToString("###").ToString();
            txt_noartspouse_ly.Text = objChargeableAssets.noartspouse.ToString("###").ToString();
            txt_nobusiness_ly.Text = objChargeableAssets.nobusiness.ToString("###").ToString();
            txt_nobusinessspouse_ly.Text = objChargeableAssets.nobusinessspouse.ToString("###").ToString();
            txt_nocommprem_ly.Text = objChargeableAssets.nocommprem.ToString("###").ToString();
            txt_nocommpremspouse_ly.Text = objChargeableAssets.nocommpremspouse.ToString("###").ToString();
            txt_nodevland_ly.Text = objChargeableAssets.nodevland.ToString("###").ToString();
            txt_nodevlandspouse_ly.Text = objChargeableAssets.nodevlandspouse.ToString("###").ToString();
            txt_noresprem_ly.Text = objChargeableAssets.noresprem.ToString("###").ToString();
            txt_norespremspouse_ly.Text = objChargeableAssets.norespremspouse.ToString("###").ToString();
            txt_numassother_ly.Text = objChargeableAssets.numassother.ToString("###").ToString();
            txt_numassotherspouse_ly.Text = objChargeableAssets.numassotherspouse.ToString("###").ToString();
            txt_other_ly.Text = objChargeableAssets.other.ToString("#,###,###,###").ToString();
            txt_otherspouse_ly.Text = objChargeableAssets.otherspouse.ToString("#,###,###,###").ToString();
            txt_resprem_ly.Text = objChargeableAssets.resprem.ToString("#,###,###,###").ToString();
            txt_respremspouse_ly.Text = objChargeableAssets.respremspouse.ToString("#,###,###,###").ToString();
            txt_sharesquoted_ly.Text = objChargeableAssets.sharesquoted.ToString("#,###,###,###").ToString();
            txt_sharesquotedspouse_ly.Text = objChargeableAssets.sharesquotedspouse.ToString("#,###,###,###").ToString();
          

            // Resetting after the copy means that, until GetData replaces it, the object holds
            // initialised values rather than last year's figures. A save in between would not
            // write last year's numbers.
            objChargeableAssets.InitDatabaseField();

        }
        /// <summary>
        /// Every current-year box is read, spouse boxes included even when disabled, since a
        /// disabled box keeps its text. For example "1,234,567" becomes 1234567 under a culture
        /// whose group separator is a comma, and a blank box becomes 0.
        /// </summary>
        private void SetData()
        {
            objChargeableAssets.aggland = SetDoubleValue(txt_aggland_cy.Text.Trim());
            objChargeableAssets.agglandspouse = SetDoubleValue(txt_agglandspouse_cy.Text.Trim());
            objChargeableAssets.art = SetDoubleValue(txt_art_cy.Text.Trim());
            objChargeableAssets.artspouse = SetDoubleValue(txt_artspouse_cy.Text.Trim());
            objChargeableAssets.business = SetDoubleValue(txt_business_cy.Text.Trim());
            objChargeableAssets.businessspouse = SetDoubleValue(txt_businessspouse_cy.Text.Trim());
            objChargeableAssets.commprem = SetDoubleValue(txt_commprem_cy.Text.Trim());
            objChargeableAssets.commpremspouse = SetDoubleValue(txt_commpremspouse_cy.Text.Trim());
            objChargeableAssets.devland = SetDoubleValue(txt_devland_cy.Text.Trim());
            objChargeableAssets.devlandspouse = SetDoubleValue(txt_devlandspouse_cy.Text.Trim());
            objChargeableAssets.noaggland = SetDoubleValue(txt_noaggland_cy.Text.Trim());
            objChargeableAssets.noagglandspouse = SetDoubleValue(txt_noagglandspouse_cy.Text.Trim());
            objChargeableAssets.noart = SetDoubleValue(txt_noart_cy.Text.Trim());
            objChargeableAssets.noartspouse = SetDoubleValue(txt_noartspouse_cy.Text.Trim());
            objChargeableAssets.nobusiness = SetDoubleValue(txt_nobusiness_cy.Text.Trim());
            objChargeableAssets.nobusinessspouse = SetDoubleValue(txt_nobusinessspouse_cy.Text.Trim());
            objChargeableAssets.nocommprem = SetDoubleValue(txt_nocommprem_cy.Text.Trim());
            objChargeableAssets.nocommpremspouse = SetDoubleValue(txt_nocommpremspouse_cy.Text.Trim());
            objChargeableAssets.nodevland = SetDoubleValue(txt_nodevland_cy.Text.Trim());
            objChargeableAssets.nodevlandspouse = SetDoubleValue(txt_nodevlandspouse_cy.Text.Trim());
            objChargeableAssets.noresprem = SetDoubleValue(txt_noresprem_cy.Text.Trim());
            objChargeableAssets.norespremspouse = SetDoubleValue(txt_norespremspouse_cy.Text.Trim());
            objChargeableAssets.numassother = SetDoubleValue(txt_numassother_cy.Text.Trim());
            objChargeableAssets.numassotherspouse = SetDoubleValue(txt_numassotherspouse_cy.Text.Trim());
            objChargeableAssets.other = SetDoubleValue(txt_other_cy.Text.Trim());
            objChargeableAssets.otherspouse = SetDoubleValue(txt_otherspouse_cy.Text.Trim());
            objChargeableAssets.resprem = SetDoubleValue(txt_resprem_cy.Text.Trim());
            objChargeableAssets.respremspouse = SetDoubleValue(txt_respremspouse_cy.Text.Trim());
            objChargeableAssets.sharesquoted = SetDoubleValue(txt_sharesquoted_cy.Text.Trim());
            objChargeableAssets.sharesquotedspouse = SetDoubleValue(txt_sharesquotedspouse_cy.Text.Trim());
        }

        /// <summary>
        /// Writes only the client's own figures and forces every spouse value to 0 whatever the
        /// boxes hold. A spouse art box showing "5,000" is still stored as artspouse 0.
        /// </summary>
        private void SetDataSelf()
        {
            objChargeableAssets.aggland = SetDoubleValue(txt_aggland_cy.Text.Trim());
            objChargeableAssets.agglandspouse = 0;
            objChargeableAssets.art = SetDoubleValue(txt_art_cy.Text.Trim());
            objChargeableAssets.artspouse = 0;
            objChargeableAssets.business = SetDoubleValue(txt_business_cy.Text.Trim());
            objChargeableAssets.businessspouse = 0;
            objChargeableAssets.commprem = SetDoubleValue(txt_commprem_cy.Text.Trim());
            objChargeableAssets.commpremspouse = 0;
            objChargeableAssets.devland = SetDoubleValue(txt_devland_cy.Text.Trim());
            objChargeableAssets.devlandspouse = 0;
            objChargeableAssets.noaggland = SetDoubleValue(txt_noaggland_cy.Text.Trim());
            objChargeableAssets.noagglandspouse = 0;
            objChargeableAssets.noart = SetDoubleValue(txt_noart_cy.Text.Trim());
            objChargeableAssets.noartspouse = 0;
            objChargeableAssets.nobusiness = SetDoubleValue(txt_nobusiness_cy.Text.Trim());
            objChargeableAssets.nobusinessspouse = 0;
            objChargeableAssets.nocommprem = SetDoubleValue(txt_nocommprem_cy.Text.Trim());
            objChargeableAssets.nocommpremspouse = 0;
            objChargeableAssets.nodevland = SetDoubleValue(txt_nodevland_cy.Text.Trim());
            objChargeableAssets.nodevlandspouse = 0;
            objChargeableAssets.noresprem = SetDoubleValue(txt_noresprem_cy.Text.Trim());
            objChargeableAssets.norespremspouse = 0;
            objChargeableAssets.numassother = SetDoubleValue(txt_numassother_cy.Text.Trim());
            objChargeableAssets.numassotherspouse = 0;
            objChargeableAssets.other = SetDoubleValue(txt_other_cy.Text.Trim());
            objChargeableAssets.otherspouse = 0;
            objChargeableAssets.resprem = SetDoubleValue(txt_resprem_cy.Text.Trim());
            objChargeableAssets.respremspouse = 0;
            objChargeableAssets.sharesquoted = SetDoubleValue(txt_sharesquoted_cy.Text.Trim());
            objChargeableAssets.sharesquotedspouse = 0;
        }

        /// <summary>
        /// Unlike SaveData, this writes whether or not boolChange is set, and leaves the flag as it
        /// is.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The key is set just before saving because the object came from the data layer and is
            // tied to the current BriteRel IDs.
            objChargeableAssets.ClientID = BriteRel.ClientID;
            objChargeableAssets.PTaxYearID = BriteRel.PTaxYearID;
            objChargeableAssetsDBL.SaveChargeableAssetsRecords(objChargeableAssets, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        public void SaveData()
        {
            // With no change flagged, nothing is written and objChargeableAssets keeps its loaded
            // values.
            if (boolChange)
            {
                SetData();
                objChargeableAssets.ClientID = BriteRel.ClientID;
                objChargeableAssets.PTaxYearID = BriteRel.PTaxYearID;
                objChargeableAssetsDBL.SaveChargeableAssetsRecords(objChargeableAssets, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Cleared only after the save returns. If the save throws, the flag stays true and
                // a later SaveData call writes again.
                boolChange = false;
            }
        }
        private void txt_sharesquoted_cy_TextChanged(object sender, EventArgs e)
        {
            // Any edit routed here marks the form changed without comparing against the loaded
            // value, so retyping the same number still causes a save.
            boolChange = true;
        }
        static double SetDoubleValue(object Val)
        {
            double RetVal = 0;
            try
            {
                RetVal = Convert.ToDouble(Val);
            }
            catch { }
            return RetVal;
        }
        static DateTime SetDateTimeValue(object Val)
        {
            // On failure it returns 1 January of year 1, the same value as DateTime.MinValue.
            DateTime RetVal = new DateTime(1, 1, 1);
            try
            {
                RetVal = Convert.ToDateTime(Val);
            }
            catch { }
            return RetVal;
        }

        /// <summary>
        /// Integer conversion of a string rejects group separators and decimals, so "1,234" or
        /// "2.5" throws inside the try and returns 0.
        /// </summary>
        static int SetValue(object Val)
        {
            int RetVal = 0;
            try
            {
                RetVal = Convert.ToInt32(Val);
            }
            catch { }
            return RetVal;
        }

        private void txt_sharesquoted_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            // Casting sender lets one handler serve any TextEdit it is attached to. A sender of
            // another type would throw InvalidCastException here.
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            // Highlights the whole contents of the box being left.
            txt.SelectAll();
        }

        private void txt_sharesquoted_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
           // Marks the spin as handled so the editor's own spin step does not change the value.
           e.Handled = true;
        }

        /// <summary>
        /// Affects only the current-year spouse boxes. Their values remain and are still read by
        /// SetData.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_agglandspouse_cy.Enabled = false;
            txt_artspouse_cy.Enabled = false;
            txt_businessspouse_cy.Enabled = false;
            txt_commpremspouse_cy.Enabled = false;
            txt_devlandspouse_cy.Enabled = false;
            txt_noagglandspouse_cy.Enabled = false;
            txt_noartspouse_cy.Enabled = false;
            txt_nobusinessspouse_cy.Enabled = false;
            txt_nocommpremspouse_cy.Enabled = false;
            txt_nodevlandspouse_cy.Enabled = false;
            txt_norespremspouse_cy.Enabled = false;
            txt_numassotherspouse_cy.Enabled = false;
            txt_otherspouse_cy.Enabled = false;
            txt_respremspouse_cy.Enabled = false;
            txt_sharesquotedspouse_cy.Enabled = false;
        }
        /// <summary>
        /// Mirrors SpouseDisabled for the same fifteen current-year spouse boxes.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_agglandspouse_cy.Enabled = true;
            txt_artspouse_cy.Enabled = true;
            txt_businessspouse_cy.Enabled = true;
            txt_commpremspouse_cy.Enabled = true;
            txt_devlandspouse_cy.Enabled = true;
            txt_noagglandspouse_cy.Enabled = true;
            txt_noartspouse_cy.Enabled = true;
            txt_nobusinessspouse_cy.Enabled = true;
            txt_nocommpremspouse_cy.Enabled = true;
            txt_nodevlandspouse_cy.Enabled = true;
            txt_norespremspouse_cy.Enabled = true;
            txt_numassotherspouse_cy.Enabled = true;
            txt_otherspouse_cy.Enabled = true;
            txt_respremspouse_cy.Enabled = true;
            txt_sharesquotedspouse_cy.Enabled = true;
        }
        /// <summary>
        /// Only changes visibility. It does not restore positions moved by DisabledLastYearDetails;
        /// the constructor calls just one of the two.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            panel1.Visible = true;
            panel3.Visible = true;
            panel5.Visible = true;
        }

        /// <summary>
        /// Hides the last-year panels and their headers, then shifts the current-year columns left
        /// to fixed points. Headers keep the same x as their boxes: label3 and label46 at 300 sit
        /// over panel2 at 300, and label4 and label36 at 470 sit over panel4 at 470.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            
            label2.Visible = false;
            label45.Visible = false;
            panel2.Location = new System.Drawing.Point( 300 , 75 );
            panel4.Location = new System.Drawing.Point(470, 75);
            panel5.Location = new System.Drawing.Point(450, 73);
            panel6.Location = new System.Drawing.Point(275, 78);

            label46.Location = new System.Drawing.Point(300, 58);
            label36.Location = new System.Drawing.Point(470, 58);
            label3.Location = new System.Drawing.Point(300, 35);
            label4.Location = new System.Drawing.Point(470, 35);
        }
       
        public void DisabledCurrentYearDetails()
        {
            // A disabled parent panel disables all its child controls, so every box inside becomes
            // read-only in one step.
            pnl_Body.Enabled = false;
        }

        private void txt_sharesquoted_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a typed minus sign is rejected. Other characters pass to the editor, and any
            // text that does not parse later saves as 0 through SetDoubleValue.
            if ((e.KeyChar.ToString()) == "-")
            {
                e.Handled = true;
            } 
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // call where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
