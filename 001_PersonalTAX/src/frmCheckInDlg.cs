/*
 * Declares the fields of a partial form class derived from frm_Master: DevExpress editors for
 * client code, account ID, version, entity type, dates and file name, plus a progress bar,
 * transfer and cancel buttons, a file-open dialog and a timer. It also holds ADO.NET SQL objects
 * and one business-layer object per tax section, all as instance fields that every member of the
 * partial class can reach.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ICSharpCode.SharpZipLib.Zip;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        #region private IContainer components;
        /// <summary>
        /// Null until designer-generated setup assigns a container for components that need
        /// disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion;

        #region common variables
        //Common variables
        public int intClient, intAccounts, intMaster;

        /// <summary>
        /// Connection, command and reader are instance fields rather than locals, so they outlive a
        /// single method call and any member of the class can use them.
        /// </summary>
        SqlConnection objConnection;
        SqlCommand objCommand;
        SqlDataReader objReader;

        private OpenFileDialog fileDlg_OpenFileName;

        //Variables
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Transfer;
        /// <summary>
        /// Progress bar control, declared alongside the transfer and cancel buttons.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl prg_CheckOutBar;
        private DevExpress.XtraEditors.TextEdit txt_AccountID;
        private DevExpress.XtraEditors.TextEdit txt_ClientCode;
        private DevExpress.XtraEditors.TextEdit txtClientCode;
        /// <summary>
        /// The two DateEdit controls below hold the end and start of the accounting year range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txt_YearTo;
        private DevExpress.XtraEditors.DateEdit txt_YearFrom;
        private System.Windows.Forms.Label lbl_Code;
        private System.Windows.Forms.Label lbl_PortableData;
        private System.Windows.Forms.Label lbl_To;
        private System.Windows.Forms.Label lbl_AccountingYear;
        private System.Windows.Forms.Label lbl_AccountsDesc;

        /// <summary>
        /// Neither string has an initializer, so both are null until assigned.
        /// </summary>
        private String strVersion, strMasterDesc;

        /// <summary>
        /// Public and false by default, so code outside the form can read it once the form is done.
        /// </summary>
        public bool boolStatus = false;
        private System.Windows.Forms.Label lbl_Client;
        private DevExpress.XtraEditors.MemoEdit txt_FileName;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_Version;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_EntityType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit txt_CurrentDate;
        /// <summary>
        /// Counter that starts at zero for each new form instance.
        /// </summary>
        private int attributeCount = 0;
        /// <summary>
        /// Starts false, so overwriting is off unless some code sets it.
        /// </summary>
        private bool boolOverWrite = false;

        //Temp Variables
        private clsPTaxPersonalInfo objPINFO;
        /// <summary>
        /// Each section object below starts null; none is created by these declarations.
        /// </summary>
        private clsPTaxSelfEmployedIncome objSEMPI;
        private clsPTaxIrishRentalIncome objIRI;
        private clsPTaxExemptIncome objEI;
        private clsPTaxIrishOtherIncome objIOI;
        private clsPTaxCapitalGains objCG;
        private clsPTaxChargeableAssets objCA;
        private clsPTaxPropertyBasedIncentive objPBI;
        private clsPTaxChargesDeduction objCD;
        private clsPTaxPersonalTaxCredits objPTC;
        private clsPTaxBESCert objBCERT;
        private clsPTaxFilmCert objFCERT;
        private clsPTaxEiiCert objEiiCERT;
        private clsPTaxTutionFees objTFees;
        private clsPTaxRestrictionofReliefs objROR;
        private clsPTaxDirectorships objDIR;
        private clsPTaxOffShoreFunds objOFFSHF;
        private clsPTaxOtherOffShoreFunds objOOFFSH;
        private clsPTaxForeignAccounts objFB;
        private clsPTaxForeignLifePolicies objFLP;
        private clsPTaxDeferredPayment objDP;
        private clsPTaxElectionSection objELCS;
        private clsPTaxPayeBikPensions objPBP;
        private clsPTaxInvestmentUndertakings objIU;
        private clsPTaxCapitalAcquisitions objCAPACQ;
        private clsPTaxSelfAssessment objSELFIT;
        private clsPTaxSelfAssessmentCGT objSELFCGT;
        private clsPTaxCapitalGainsTaxation objTempCapitalGainTaxation;
        private clsPTaxPersonalTaxCreditsChild objTempPersonalCreditChild;
        private clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief;
        private clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit;
        private clsPTaxForeignEarningDeduction objForeignCountry;
        private clsPTaxEII3ACert objEii3A;
        private clsPTaxWeek53Employment objPTaxWeek53Employment;
        private clsPTaxEmployment objPTaxEmployment;
        private clsPTAXConnectedPerson objConnectedPerson;
        private clsPTAXRealEstateFunds objRealEstateFunds;
        private clsPTaxResedentCountry objResedentCountry;
        /// <summary>
        /// Defaults to 0 until a client ID is assigned.
        /// </summary>
        private int currentClientID;
        #endregion

        /// <summary>
        /// Public flag, false unless set from inside or outside the form.
        /// </summary>
        public bool boolEncrypted=false;

        /// <summary>
        /// A Windows Forms timer raises its Tick event on the UI thread, so its handler can update
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
    }
}
