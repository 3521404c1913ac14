/*
 * Gathers licence component counts and subscription state into a WriteToAzureDTO and posts it as a
 * login record. It also loads flat-rate expense rows from an XML file into a DataTable and
 * computes premises relief and a capped credit for a taxpayer and a spouse. The logging and XML
 * methods catch every exception, so the caller sees no error: the post is skipped, or a partial
 * table is returned. The relief and credit methods return through ref parameters and branch on tax
 * year, with the caps fixed in code. The self and spouse versions of each calculation apply the
 * same rules to separate inputs.
 */
using System;
using System.Collections;
using System.Data;
using System.Management;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Skins;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using PersonalTAX.Global;
using PersonalTAX;
using Newtonsoft.Json;
using DesktopLicensing;
using System.Xml;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        private static Random RandomNumber = new Random(); 
        private static char[] trimchars = new char[] { '(', ')', '.', ' ', '[', ']', '"', '{', '}' };
        private static ArrayList strClient = new ArrayList();
        private static ArrayList strTaxReturn = new ArrayList();
        private static ArrayList strTaxReturnYearId = new ArrayList();
        /// <summary>
        /// Read from BriteRel.REG_KEY once, when the class is first initialized.
        /// </summary>
        private static string strRegPath = BriteRel.REG_KEY;
        /// <summary>
        /// Joined with the log path when WriteLoginStatustoAzure posts. Because it is public and
        /// static, changing it redirects every later post.
        /// </summary>
        public static string ProductRegistrationApiBaseUrl = "https://api.registration.example";

        public static void WriteLoginStatustoAzure(LicenseInfo DeskLic, RegistrationDLLResponse LicData, string strServerkey, string strPracticeName)
        {
            try
            {
                WriteToAzureDTO VarParam = new WriteToAzureDTO();
                int v;
                // Each quantity goes through TryParse, which sets v to 0 when the text doesn't
                // parse, so an unreadable count is sent as 0. A component that isn't found leaves
                // its DTO field untouched.
                Component cDetails = DeskLic.GetComponentDetails("Number of Clients", LicData);
                if (cDetails != null)
                {
                    System.Int32.TryParse(cDetails.AllocatedQuantity.ToString(), out v);
                    VarParam.NoOfCompanies = v;
                }

                cDetails = DeskLic.GetComponentDetails("Number of Staff", LicData);
                if (cDetails != null)
                {
                    System.Int32.TryParse(cDetails.AllocatedQuantity.ToString(), out v);
                    VarParam.NoStaff = v;
                }

                // The user count is looked up under "Number of User" first, and under "Number of
                // Users" only if the first lookup returns null.
                cDetails = DeskLic.GetComponentDetails("Number of User", LicData);
                if (cDetails == null)
                {
                    cDetails = DeskLic.GetComponentDetails("Number of Users", LicData);
                }

                if (cDetails != null)
                {
                    System.Int32.TryParse(cDetails.AllocatedQuantity.ToString(), out v);
                    VarParam.NoOfUsers = v;
                }

                if (LicData.SubscriptionLicense != null)
                {
                    // DateTime(1, 1, 1) is DateTime.MinValue and is treated as no renewal date, so
                    // NextAssessmentAt is used instead.
                    if (LicData.SubscriptionLicense.LicenseRenewalDate != Convert.ToDateTime(new DateTime(1, 1, 1)))
                    {
                        VarParam.RenewalDate = LicData.SubscriptionLicense.LicenseRenewalDate;
                    }
                    else
                    {
                        VarParam.RenewalDate = LicData.SubscriptionLicense.NextAssessmentAt;
                    }

                    VarParam.LoginStatus = "successful";
                }
                else
                {
                    // Without a subscription licence, the record is marked unsuccessful and dated
                    // one day before now, so the renewal date is already past.
                    VarParam.RenewalDate = System.DateTime.Now.AddDays(-1);
                    VarParam.LoginStatus = "unsuccessful";
                }

                //record the login in Azure Table Storage
                VarParam.Product = "PTAX";
                string _version = GetVersionInfo();
                VarParam.ProductVersion = _version;
                VarParam.PracticeName = strPracticeName;

                VarParam.ClientCode = GetStringFieldValue("Settings", "PracticeCode", "");
                try
                {
                    // A non-blank practice name takes the email from Settings. Otherwise, if Email
                    // is still blank, the client's Email1 is looked up by practice code, with
                    // single quotes doubled to keep the code one SQL literal; for example O'Neil
                    // becomes O''Neil. A null PracticeName or Email makes Trim throw, and the
                    // empty catch leaves Email as it was so the post still goes ahead.
                    if (VarParam.PracticeName.Trim() != "")
                    {
                        VarParam.Email = GetStringFieldValue("Settings", "Email1", "");
                    }
                    else if (VarParam.Email.Trim().Length == 0)
                    {
                        VarParam.Email = GetStringFieldValue("Client", "Email1", "Where Code='" + (VarParam.ClientCode ?? "").Replace("'", "''") + "'");
                    }
                    else
                    {
                        VarParam.Email = "notdefined@mail.example";
                    }
                }
                catch
                {
                }

                VarParam.SerialNo = strServerkey;
                VarParam.ComputerName = System.Environment.MachineName;

                WriteToAzure WLogin = new WriteToAzure();
                // The post is the last step, after every field is filled. Any exception from it or
                // from earlier steps ends in the catch below and is not reported to the caller.
                WLogin.PostToAzure(VarParam, ProductRegistrationApiBaseUrl + "/api/v1/registration/LogsWriteToAzStorage", "YOUR_LOG_API_KEY");
            }
            catch (System.Exception ex)
            {
                string strBlankErrorMessage = ex.Message;
            }
        }
        
        #region "Flat Rate"
        public static DataTable GetFlatRateExpense()
        {
            // FlatRate.xml is read from the executable's folder.
            string strFileName = Application.StartupPath + "\\FlatRate.xml";
            DataTable t1 = new DataTable();
            t1.Columns.Add("Description", typeof(string));
            t1.Columns.Add("Value", typeof(decimal));
            t1.Columns.Add("TypeValue", typeof(int));
            try
            {
                string strJsonText = ReadXMLFile(strFileName);
                System.Xml.XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops LoadXml from resolving external DTDs or entities named
                // in the file.
                doc.XmlResolver = null;
                doc.LoadXml(strJsonText);

                DataRow row = null;
                // The expected shape is a DocumentElement root holding FlatRate elements, each
                // with Description, Value and TypeValue children. Element names are compared
                // ignoring case, and any other element is skipped.
                foreach (XmlNode childrenNode in doc.ChildNodes)
                {
                    switch (childrenNode.LocalName.ToUpper())
                    {
                        case "DOCUMENTELEMENT":
                            foreach (XmlNode innernode in childrenNode.ChildNodes)
                            {
                                switch (innernode.LocalName.ToUpper())
                                {
                                    case "FLATRATE":
                                        row = t1.NewRow();
                                        foreach (XmlNode nx in innernode.ChildNodes)
                                        {
                                            switch (nx.LocalName.ToUpper())
                                            {
                                                case "DESCRIPTION":
                                                    row["Description"] = nx.InnerText;
                                                    break;
                                                case "VALUE":
                                                    // Text is assigned to decimal and int columns, so
                                                    // the DataRow converts it. Text that can't convert
                                                    // throws, and the catch returns the rows added up to
                                                    // that point. A missing child leaves that column
                                                    // DBNull.
                                                    row["Value"] = nx.InnerText;
                                                    break;
                                                case "TYPEVALUE":
                                                    row["TypeValue"] = nx.InnerText;
                                                    break;
                                            }
                                        }
                                        t1.Rows.Add(row);
                                        row = t1.NewRow();
                                        break;
                                }
                            }

                            break;
                    }
                }

            }
            catch
            {

            }

            return t1;
        }
        #endregion

        #region "Self Premises Relief"

        /// <summary>
        /// Sets availableReliefSelf to 20% of net rental income, rounded up. cappedReliefSelf gets
        /// the smaller of that and the year cap scaled by ownership percentage, also rounded up.
        /// For 2025 with income 5000 and 50% ownership: available = 1000, cap share = ceil(800 × 50
        /// / 100) = 400, so capped relief is 400.
        /// </summary>
        public static void GetSelfPremisesReliefCalculation(int TaxYear, double netRentalIncomeSelf, double ownershipPercentageSelf, ref double availableReliefSelf,
                ref double cappedReliefSelf)
        {
            double cap = 0;
            // Only 2024 and 2025 have a cap. Any later year gets 0, so with ownership above zero
            // and non-negative income the capped relief comes out 0.
            if (TaxYear == 2024)
            {
                cap = 600;
            }
            else if (TaxYear == 2025)
            {
                cap = 800;
            }
            else
            {
                cap = 0;
            }

            if (TaxYear >= 2024)
            {
                double capped = 0;
                if (ownershipPercentageSelf > 0)
                {
                    availableReliefSelf = Math.Ceiling((netRentalIncomeSelf * 20) / 100);
                    capped = Math.Ceiling((cap * ownershipPercentageSelf) / 100);

                    // An available figure equal to the cap share goes to the second branch, which
                    // yields the same number. A negative income gives a negative available figure
                    // below the cap, and that figure passes through as the capped value.
                    if (availableReliefSelf < capped)
                    {
                        cappedReliefSelf = availableReliefSelf;
                    }
                    else if (availableReliefSelf >= capped)
                    {
                        cappedReliefSelf = capped;
                    }
                }
                else
                {
                    // With no ownership share, the available figure is still reported for positive
                    // income, but nothing is allowed as capped relief.
                    if (netRentalIncomeSelf > 0)
                    {
                        availableReliefSelf = Math.Ceiling((netRentalIncomeSelf * 20) / 100);
                    }
                    else
                    {
                        availableReliefSelf = 0;
                    }
                    cappedReliefSelf = 0;
                }
            }
            else
            {
                // Years before 2024 set both outputs to zero.
                availableReliefSelf = 0;
                cappedReliefSelf = 0;
            }

            
        }

        /// <summary>
        /// Differs from GetSelfPremisesReliefCalculation in two ways: it applies the ownership
        /// share to the available figure too, and it zeros both outputs when ownership is not above
        /// zero. For 2025, income 5000 and 50%: available = ceil(5000 × 20 / 100 × 50 / 100) = 500,
        /// cap share is 400, so capped relief is 400.
        /// </summary>
        public static void GetSelfPremisesReliefCalculationOLD(int TaxYear, double netRentalIncomeSelf, double ownershipPercentageSelf, ref double availableReliefSelf,
                ref double cappedReliefSelf)
        {
            double cap = 0;
            if (TaxYear == 2024)
            {
                cap = 600;
            }
            else if (TaxYear == 2025)
            {
                cap = 800;
            }
            else
            {
                cap = 0;
            }

            if (TaxYear >= 2024)
            {
                double capped = 0;
                if (ownershipPercentageSelf > 0)
                {
                    availableReliefSelf = Math.Ceiling((netRentalIncomeSelf * 20) / 100 * ownershipPercentageSelf / 100);
                    capped = Math.Ceiling((cap * ownershipPercentageSelf) / 100);

                    if (availableReliefSelf < capped)
                    {
                        cappedReliefSelf = availableReliefSelf;
                    }
                    else if (availableReliefSelf >= capped)
                    {
                        cappedReliefSelf = capped;
                    }
                }
                else
                {
                    availableReliefSelf = 0;
                    cappedReliefSelf = 0;
                    return;
                }
            }
            else
            {
                availableReliefSelf = 0;
                cappedReliefSelf = 0;
            }
        }
        #endregion

        #region "Spouse Premises Relief"
        /// <summary>
        /// Applies the same rules as GetSelfPremisesReliefCalculation to the spouse's income and
        /// ownership.
        /// </summary>
        public static void GetSpousePremisesReliefCalculation(int TaxYear, double netRentalIncomeSpouse, double ownershipPercentageSpouse,
               ref double availableReliefSpouse, ref double cappedReliefSpouse)
        {
            double cap = 0;
            if (TaxYear == 2024)
            {
                cap = 600;
            }
            else if (TaxYear == 2025)
            {
                cap = 800;
            }
            else
            {
                cap = 0;
            }

            if (TaxYear >= 2024)
            {
                double capped = 0;
                if (ownershipPercentageSpouse > 0)
                {
                    availableReliefSpouse = Math.Ceiling((netRentalIncomeSpouse * 20) / 100);
                    capped = Math.Ceiling((cap * ownershipPercentageSpouse) / 100);

                    if (availableReliefSpouse < capped)
                    {
                        cappedReliefSpouse = availableReliefSpouse;
                    }
                    else if (availableReliefSpouse >= capped)
                    {
                        cappedReliefSpouse = capped;
                    }
                }
                else
                {
                    if (netRentalIncomeSpouse > 0)
                    {
                        availableReliefSpouse = Math.Ceiling((netRentalIncomeSpouse * 20) / 100);
                    }
                    else
                    {
                        availableReliefSpouse = 0;
                    }
                    cappedReliefSpouse = 0;
                }
            }
            else
            {
                availableReliefSpouse = 0;
                cappedReliefSpouse = 0;
            }
        }
        
        /// <summary>
        /// Applies the same rules as GetSelfPremisesReliefCalculationOLD to the spouse's income and
        /// ownership.
        /// </summary>
        public static void GetSpousePremisesReliefCalculationOLD(int TaxYear, double netRentalIncomeSpouse, double ownershipPercentageSpouse,
            ref double availableReliefSpouse, ref double cappedReliefSpouse)
        {
            double cap = 0;
            if (TaxYear == 2024)
            {
                cap = 600;
            }
            else if (TaxYear == 2025)
            {
                cap = 800;
            }
            else
            {
                cap = 0;
            }

            if (TaxYear >= 2024)
            {
                double capped = 0;
                if (ownershipPercentageSpouse > 0)
                {
                    availableReliefSpouse = Math.Ceiling((netRentalIncomeSpouse * 20) / 100 * ownershipPercentageSpouse / 100);
                    capped = Math.Ceiling((cap * ownershipPercentageSpouse) / 100);

                    if (availableReliefSpouse < capped)
                    {
                        cappedReliefSpouse = availableReliefSpouse;
                    }
                    else if (availableReliefSpouse >= capped)
                    {
                        cappedReliefSpouse = capped;
                    }
                }
                else
                {
                    availableReliefSpouse = 0;
                    cappedReliefSpouse = 0;
                    return;
                }
            }
            else
            {
                availableReliefSpouse = 0;
                cappedReliefSpouse = 0;
            }
        }
        #endregion #endregion "Spouse Premises Relief"

        #region "Rent a Room Calculation"
        /// <summary>
        /// For 2024 onward, netCredit is the owner's percentage of qualifying work less grant,
        /// rounded up and capped at 10000; the cap applies after the share is taken. For work
        /// 30000, grant 5000 and 50%: ceil(25000 × 50 / 100) = 12500, which becomes 10000. Before
        /// 2024 netCredit is not assigned, so the caller's value stays.
        /// </summary>
        public static void GetSelfRRPRCalculation(int TaxYear, double totalQualifyingWork, double grantValue, double percentageOfOwner, ref double netCredit)
        {
            if (TaxYear >= 2024)
            {
                double capped = 10000;
                if (percentageOfOwner > 0)
                {
                    netCredit = Math.Ceiling(((totalQualifyingWork - grantValue) * percentageOfOwner) / 100);

                    // Work that does not exceed the grant gives 0 rather than a negative credit.
                    // The first branch recomputes the value already held.
                    if (((totalQualifyingWork - grantValue) > 0) && (netCredit < capped))
                    {
                        netCredit = Math.Ceiling(((totalQualifyingWork - grantValue) * percentageOfOwner) / 100);
                    }
                    else if (((totalQualifyingWork - grantValue) > 0) && (netCredit >= capped))
                    {
                        netCredit = capped;
                    }
                    else
                    {
                        netCredit = 0;
                    }

                }
                else
                {
                    netCredit = 0;
                }
            }

        }

        /// <summary>
        /// Applies the same rules as GetSelfRRPRCalculation to the spouse's inputs. Before 2024,
        /// netCreditSpouse keeps the caller's value.
        /// </summary>
        public static void GetSpouseRRPRCalculation(int TaxYear, double totalQualifyingWorkSpouse, double grantValueSpouse, double percentageOfOwnerSpouse, ref double netCreditSpouse)
        {
            if (TaxYear >= 2024)
            {
                double capped = 10000;
                if (percentageOfOwnerSpouse > 0)
                {
                    netCreditSpouse = Math.Ceiling(((totalQualifyingWorkSpouse - grantValueSpouse) * percentageOfOwnerSpouse) / 100);

                    if (((totalQualifyingWorkSpouse - grantValueSpouse) > 0) && (netCreditSpouse < capped))
                    {
                        netCreditSpouse = Math.Ceiling(((totalQualifyingWorkSpouse - grantValueSpouse) * percentageOfOwnerSpouse) / 100);
                    }
                    else if (((totalQualifyingWorkSpouse - grantValueSpouse) > 0) && (netCreditSpouse >= capped))
                    {
                        netCreditSpouse = capped;
                    }
                    else
                    {
                        netCreditSpouse = 0;
                    }
                }
                else
                {
                    netCreditSpouse = 0;
                }
            }
        }

        #endregion #endregion "Rent a Room Calculation"
    }
}
