// Members of the frmPersonalDetailsBoth2024 page that its other pieces use: fields, helpers (copied
// from sibling pages where one has them), the page navigation (links, Next/Back, status markers) and
// the designer's event handlers.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2024 : frm_Master
    {
        private DateTime NameMasterdtCreatedOn;
        private DateTime NameMasterdtLastChangedOn;
        private int NameMasterintID;
        private int NameMasterintSuffixID;
        private int NameMasterintTitleID;
        private int NameMasterintUserID;
        private string NameMasterstrErrMsg = "";
        private string NameMasterstrFirstName = "";
        private string NameMasterstrFormalSalutation = "";
        private string NameMasterstrGender = "";
        private string NameMasterstrInformalSalutation = "";
        private string NameMasterstrLastName = "";
        private string NameMasterstrMiddleName = "";
        private string NameMasterstrName = "";
        private string NameMasterstrNameUsedBy = "";
        private string NameMasterstrSQL = "";
        private string NameMasterstrSuffix = "";
        private string NameMasterstrTitle = "";
        private bool boolChanged = false;
        public bool boolHome = true;
        private bool boolNameChanged = false;
        private bool boolPersonalNameChanged = false;
        public int count = 0;
        private int intSelfSuffixID;
        private int intSelfTitleID;
        private int intSpouseSuffixID;
        private int intSpouseTitleID;
        private int intassessment1 = 0;
        private frmPTaxDetails objPTaxDetails;
        private string strEmail2 = "";
        private string strMobile2 = "";
        private string strOther1 = "";
        private string strOther2 = "";
        private string strPhone2 = "";
        private string strSelfFirstName = "";
        private string strSelfFormalSalutation = "";
        private string strSelfGender = "";
        private string strSelfInformalSalutation = "";
        private string strSelfLastName = "";
        private string strSelfMiddleName = "";
        private string strSelfSuffix = "";
        private string strSelfTitle = "";
        private string strSpouseFirstName = "";
        private string strSpouseFormalSalutation = "";
        private string strSpouseGender = "";
        private string strSpouseInformalSalutation = "";
        private string strSpouseLastName = "";
        private string strSpouseMiddleName = "";
        private string strSpouseSuffix = "";
        private string strSpouseTitle = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Empty or unparsable input returns 1 Jan 0001, the value the record uses for "no date".
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime Value = new DateTime(1, 1, 1);
            try
            {
                Value = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return Value;
        }

        /// <summary>
        /// Amount of a text or cell; grouped text such as "1,250" reads as 1250 and anything
        /// unreadable as 0 (as in the tax credit pages).
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double Result = 0;
            try
            {
                Result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// Any conversion failure gives 0, so an empty grid cell reads as 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int result = 0;
            try
            {
                result = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Whole-number value of a cell or text; commas are stripped and anything unreadable reads
        /// as 0 (as in the capital gains pages).
        /// </summary>
        private int SetValue(object Val)
        {
            int intValue = 0;
            try { intValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return intValue;
        }

        // Same as in frmPersonalDetailsBoth2013.
        private bool AddressHasData()
        {
            // The wait cursor is reset on both return paths. A non-SQL exception skips the reset.
            Cursor.Current = Cursors.WaitCursor;

            bool Value = false;
            SqlDataReader objReader = null;

            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;

            objConn = BriteRel.Conn;

            try
            {
                if (objConn.State != ConnectionState.Closed)
                { objConn.Close(); }

                objCmd = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objConn);
                objCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;

                objCmd.Connection.Open();
                objReader = objCmd.ExecuteReader();

                if (objReader != null)
                {
                    while (objReader.Read())
                    {
                        // COUNT(*) always returns exactly one row, so Value is true only if a row
                        // with this ID exists.
                        Value = int.Parse(objReader["CNT"].ToString()) > 0;
                    }
                    objReader.Close();
                }

                Cursor.Current = Cursors.Default;

                objConn.Close();
                objCmd.Dispose();

                return Value;
            }
            catch (SqlException SQLexc)
            {
                Cursor.Current = Cursors.Default;
                AddressstrErrMsg = SQLexc.Message;
                objConn.Close();
                objCmd.Dispose();

                // On a SqlException this returns false, so a failed query looks the same as a
                // missing row.
                return Value;
            }
        }

        // Same as in frmPersonalDetailsBoth2013.
        private void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // Unlike AddressAddCharParameter there is no null branch here, so a null strValue
            // throws NullReferenceException at this line.
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? (object)strValue : "";
        }

        // Same as in frmPersonalDetailsBoth2013.
        private void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        // Same as in frmPersonalDetailsBoth2013.
        /// <summary>
        /// Saves the client's contact fields. Only the non-sole-trader path also writes NameID.
        /// </summary>
        private bool ClientUpdateData(bool blsoletrader)
        {
            // The non-sole-trader path needs a positive NameMasterintID because it writes NameID.
            // Sole traders skip this check and keep their NameID.
            if ((!(blsoletrader)) && (NameMasterintID <= 0))
            {
                return false;
            }

            SqlConnection tmpConn = new SqlConnection();
            tmpConn = BriteRel.Conn;
            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;

            try
            {
                if (tmpConn.State == ConnectionState.Open)
                    tmpConn.Close();


                tmpConn.Open();
                objTransaction = tmpConn.BeginTransaction();

                objCmd = new SqlCommand();

                objCmd.Transaction = objTransaction;
                objCmd.Connection = tmpConn;


                if (!(blsoletrader))
                {
                    objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                    objCmd.CommandText = objCmd.CommandText + "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText = objCmd.CommandText + "Where ID = @ID";

                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                    ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);

                    ClientAddCharParameter(objCmd, "@Phone1", objPTaxPersonalInfo.Phone1.Trim());
                    ClientAddCharParameter(objCmd, "@Phone2", objPTaxPersonalInfo.Phone2.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile1", objPTaxPersonalInfo.Mobile1.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile2", objPTaxPersonalInfo.Mobile2.Trim());
                    ClientAddCharParameter(objCmd, "@Fax", objPTaxPersonalInfo.Fax.Trim());
                    ClientAddCharParameter(objCmd, "@Email1", objPTaxPersonalInfo.Email1.Trim());
                    ClientAddCharParameter(objCmd, "@Email2", objPTaxPersonalInfo.Email2.Trim());
                    ClientAddCharParameter(objCmd, "@Web", objPTaxPersonalInfo.Web.Trim());
                    ClientAddCharParameter(objCmd, "@Other1", objPTaxPersonalInfo.Other1.Trim());
                    ClientAddCharParameter(objCmd, "@Other2", objPTaxPersonalInfo.Other2.Trim());
                }
                else
                {
                    // CommandText starts empty on a new SqlCommand, so += yields the same text as
                    // plain assignment.
                    objCmd.CommandText += "UPDATE Client Set Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText += "Where ID = @ID";

                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);

                    ClientAddCharParameter(objCmd, "@Phone1", objPTaxPersonalInfo.Phone1.Trim());
                    ClientAddCharParameter(objCmd, "@Phone2", objPTaxPersonalInfo.Phone2.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile1", objPTaxPersonalInfo.Mobile1.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile2", objPTaxPersonalInfo.Mobile2.Trim());
                    ClientAddCharParameter(objCmd, "@Fax", objPTaxPersonalInfo.Fax.Trim());
                    ClientAddCharParameter(objCmd, "@Email1", objPTaxPersonalInfo.Email1.Trim());
                    ClientAddCharParameter(objCmd, "@Email2", objPTaxPersonalInfo.Email2.Trim());
                    ClientAddCharParameter(objCmd, "@Web", objPTaxPersonalInfo.Web.Trim());
                    ClientAddCharParameter(objCmd, "@Other1", objPTaxPersonalInfo.Other1.Trim());
                    ClientAddCharParameter(objCmd, "@Other2", objPTaxPersonalInfo.Other2.Trim());
                }
                objCmd.ExecuteNonQuery();
                // Parameters are cleared after execution, before commit.
                objCmd.Parameters.Clear();

                objTransaction.Commit();
                tmpConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch
            {
                objTransaction?.Rollback();
                objCmd?.Dispose();
                tmpConn.Close();
                return false;
            }
        }

        // Same as in frmPersonalDetailsBoth2013.
        /// <summary>
        /// A null input throws inside Trim and is turned into an empty string by the catch.
        /// </summary>
        private string StripSpaces(string strValue)
        {
            try
            {
                return strValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Opens page 1 of the personal details (pnl_PersonalDetailsSelf, pnl_ChargeablePerson) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = 1;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_PersonalDetailsSelf.Visible = true;
            pnl_PersonalDetailsSelf.Top = intTop;
            intTop = pnl_PersonalDetailsSelf.Top + pnl_PersonalDetailsSelf.Height + 2;
            pnl_ChargeablePerson.Visible = true;
            pnl_ChargeablePerson.Top = intTop;
            intTop = pnl_ChargeablePerson.Top + pnl_ChargeablePerson.Height + 2;
            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + pnl_PersonalDetailsSelf.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 2 of the personal details (pnl_ChangeContactSelf, pnlNewContacDetails) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            count = 2;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_ChangeContactSelf.Visible = true;
            pnl_ChangeContactSelf.Top = intTop;
            intTop = pnl_ChangeContactSelf.Top + pnl_ChangeContactSelf.Height + 2;
            pnlNewContacDetails.Visible = true;
            pnlNewContacDetails.Top = intTop;
            intTop = pnlNewContacDetails.Top + pnlNewContacDetails.Height + 2;
            pnl_Body.Width = pnl_ChangeContactSelf.Width + pnl_ChangeContactSelf.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 3 of the personal details (pnl_ChangePersonalCircumstances) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = 3;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_ChangePersonalCircumstances.Visible = true;
            pnl_ChangePersonalCircumstances.Top = intTop;
            intTop = pnl_ChangePersonalCircumstances.Top + pnl_ChangePersonalCircumstances.Height + 2;
            pnl_Body.Width = pnl_ChangePersonalCircumstances.Width + pnl_ChangePersonalCircumstances.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 3 of the personal details (pnl_PersonalDetailsSpouse, pnl_RemittancesSpouse, pnl_NonResidentSpouse) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = 3;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_PersonalDetailsSpouse.Visible = true;
            pnl_PersonalDetailsSpouse.Top = intTop;
            intTop = pnl_PersonalDetailsSpouse.Top + pnl_PersonalDetailsSpouse.Height + 2;
            pnl_RemittancesSpouse.Visible = true;
            pnl_RemittancesSpouse.Top = intTop;
            intTop = pnl_RemittancesSpouse.Top + pnl_RemittancesSpouse.Height + 2;
            pnl_NonResidentSpouse.Visible = true;
            pnl_NonResidentSpouse.Top = intTop;
            intTop = pnl_NonResidentSpouse.Top + pnl_NonResidentSpouse.Height + 2;
            pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 4 of the personal details (pnl_IndicateFor2007Spouse) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            count = 4;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            pnl_IndicateFor2007Spouse.Visible = true;
            pnl_IndicateFor2007Spouse.Top = intTop;
            intTop = pnl_IndicateFor2007Spouse.Top + pnl_IndicateFor2007Spouse.Height + 2;
            pnl_Body.Width = pnl_IndicateFor2007Spouse.Width + pnl_IndicateFor2007Spouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens page 5 of the personal details (pnl_AdditionalNoteSpouse, pnl_ExpressionOfDoubtSpouse, pnl_MandatoryDisclosure) from the link list: the link's
        /// page number is kept in count for Next and Back, and the panels are stacked from the top.
        /// </summary>
        private void linkLabel9_Click(object sender, EventArgs e)
        {
            count = 5;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            int intTop = 18;
            // The additional notes panel goes with its link, which is hidden from 2018.
            if (linkLabel9.Visible)
            {
                pnl_AdditionalNoteSpouse.Visible = true;
                pnl_AdditionalNoteSpouse.Top = intTop;
                intTop = pnl_AdditionalNoteSpouse.Top + pnl_AdditionalNoteSpouse.Height + 2;
            }
            pnl_ExpressionOfDoubtSpouse.Visible = true;
            pnl_ExpressionOfDoubtSpouse.Top = intTop;
            intTop = pnl_ExpressionOfDoubtSpouse.Top + pnl_ExpressionOfDoubtSpouse.Height + 2;
            pnl_MandatoryDisclosure.Visible = true;
            pnl_MandatoryDisclosure.Top = intTop;
            intTop = pnl_MandatoryDisclosure.Top + pnl_MandatoryDisclosure.Height + 2;
            pnl_Body.Width = pnl_ExpressionOfDoubtSpouse.Width + pnl_ExpressionOfDoubtSpouse.Left + 2;
            pnl_Body.Height = intTop + 5;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Hides every page panel of pnl_Body; the link list (pnl_Link) is left to the caller.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_ChargeablePerson.Visible = false;
            pnlNewContacDetails.Visible = false;
            pnl_MandatoryDisclosure.Visible = false;
            pnl_ChangePersonalCircumstances.Visible = false;
            pnl_ExpressionOfDoubtSpouse.Visible = false;
            pnl_AdditionalNoteSpouse.Visible = false;
            pnl_NonResidentSpouse.Visible = false;
            pnl_RemittancesSpouse.Visible = false;
            pnl_IndicateFor2007Spouse.Visible = false;
            pnl_PersonalDetailsSpouse.Visible = false;
            pnl_ChangeContactSelf.Visible = false;
            pnl_PersonalDetailsSelf.Visible = false;
            pnl_DeMinimis.Visible = false;
        }

        /// <summary>
        /// Next: intUtag is the page being left (its link Tag). A page with a case opens the following
        /// page; any other value checks and saves the details and goes back to the link list.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1: linkLabel2_Click(sender, e); return;
                    case 2: linkLabel4_Click(sender, e); return;
                    case 3: linkLabel5_Click(sender, e); return;
                    case 4: linkLabel9_Click(sender, e); return;
                    case 5: linkLabel11_Click(sender, e); return;
                    default:
                        break;
                }
                ValidateName();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_Link.Top = 18;
                pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        /// <summary>
        /// Back: intUtag is the page being left (its link Tag). A page with a case opens the previous
        /// page; any other value checks and saves the details and goes back to the link list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2: linkLabel1_Click(sender, e); return;
                    case 3: linkLabel2_Click(sender, e); return;
                    case 4: linkLabel4_Click(sender, e); return;
                    case 5: linkLabel5_Click(sender, e); return;
                    case 6: linkLabel9_Click(sender, e); return;
                    default:
                        break;
                }
                ValidateName();
                if (BriteRel.Validate == true)
                {
                    return;
                }
                SaveData();
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                pnl_Link.Top = 18;
                pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
                pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
                boolHome = true;
                objPTaxDetails.btnEnabledFalse();
                CallCheckStatus();
            }
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_PersonalDetailsSelf when it holds any entry.
        /// </summary>
        private void CheckStatus1()
        {
            pic1.Visible = PanelHasData(pnl_PersonalDetailsSelf);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ChangeContactSelf, pnlNewContacDetails when it holds any entry.
        /// </summary>
        private void CheckStatus2()
        {
            pic2.Visible = PanelHasData(pnl_ChangeContactSelf) || PanelHasData(pnlNewContacDetails);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ChangePersonalCircumstances when it holds any entry.
        /// </summary>
        private void CheckStatus3()
        {
            pic3.Visible = PanelHasData(pnl_ChangePersonalCircumstances);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_PersonalDetailsSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus4()
        {
            pic4.Visible = PanelHasData(pnl_PersonalDetailsSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_IndicateFor2007Spouse when it holds any entry.
        /// </summary>
        private void CheckStatus5()
        {
            pic5.Visible = PanelHasData(pnl_IndicateFor2007Spouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_RemittancesSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus6()
        {
            pic6.Visible = PanelHasData(pnl_RemittancesSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_NonResidentSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus7()
        {
            pic7.Visible = PanelHasData(pnl_NonResidentSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_AdditionalNoteSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus9()
        {
            pic9.Visible = PanelHasData(pnl_AdditionalNoteSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_ExpressionOfDoubtSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus10()
        {
            pic10.Visible = PanelHasData(pnl_ExpressionOfDoubtSpouse);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_MandatoryDisclosure when it holds any entry.
        /// </summary>
        private void CheckStatus11()
        {
            pic11.Visible = PanelHasData(pnl_MandatoryDisclosure);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_DeMinimis when it holds any entry.
        /// </summary>
        private void CheckStatus12()
        {
            pic12.Visible = PanelHasData(pnl_DeMinimis);
        }

        /// <summary>
        /// Shows the marker next to the link of pnl_NonResidentSpouse when it holds any entry.
        /// </summary>
        private void CheckStatus77()
        {
            pic77.Visible = PanelHasData(pnl_NonResidentSpouse);
        }

        /// <summary>
        /// True when any input inside the panel holds a value: text, a ticked box, a chosen list
        /// entry (other than the blank first one), a date or a grid row.
        /// </summary>
        private static bool PanelHasData(Control pnl)
        {
            foreach (Control c in pnl.Controls)
            {
                if (c is CheckEdit chk) { if (chk.Checked) return true; continue; }
                if (c is ComboBoxEdit cmb) { if (cmb.SelectedIndex > 0) return true; continue; }
                if (c is DateEdit dte) { if (dte.Text.Trim().Length > 0) return true; continue; }
                if (c is TextEdit txt)
                {
                    string s = txt.Text.Trim();
                    if (s.Length > 0 && s != "0" && s != "0.0" && s != "0.00") return true;
                    continue;
                }
                if (c is DevExpress.XtraGrid.GridControl grd)
                {
                    if (grd.DataSource is DataTable tbl && tbl.Rows.Count > 0) return true;
                    continue;
                }
                if (c.HasChildren && PanelHasData(c)) return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the markers of the link list and lays the list out at the top of the body.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus9();
            CheckStatus10();
            CheckStatus11();
            CheckStatus12();
            pnl_Link.Top = 18;
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left + 2;
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;
        }

        /// <summary>
        /// Checked before the details are saved from Home, Next or Back: the name must be given,
        /// then the page's own checks run in order. A failure shows its page, sets
        /// BriteRel.Validate and stops at the first problem.
        /// </summary>
        public void ValidateName()
        {
            BriteRel.Validate = false;
            if (txt_Name.Text.Trim().Length == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Name cannot be blank");
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_PersonalDetailsSelf.Visible = true;
                pnl_PersonalDetailsSelf.Top = 18;
                pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                boolHome = false;
                count = 1;
                txt_Name.Focus();
                return;
            }
            if (!ValidateRequiredInput())
            {
                BriteRel.Validate = true;
                boolHome = false;
                return;
            }
            if (!validateChargeablePerson())
            {
                BriteRel.Validate = true;
                boolHome = false;
                return;
            }
            if (!validateDeMinimis())
            {
                BriteRel.Validate = true;
                boolHome = false;
                return;
            }
        }

        /// <summary>
        /// Opens every spouse/civil partner entry for editing.
        /// </summary>
        public void SpouseEnabled()
        {
            boolSpouseEnable = true;
            chk_aremaintspouse.Enabled = true;
            chk_citizenspouse.Enabled = true;
            chk_dirspouse.Enabled = true;
            chk_domiciledspouse.Enabled = true;
            chk_domicilespouse.Enabled = true;
            chk_eucitizenspouse.Enabled = true;
            chk_farmerspouse.Enabled = true;
            chk_forcemajeureconcessionspouse.Enabled = true;
            chk_medcardspouse.Enabled = true;
            chk_nondomiciledspouse.Enabled = true;
            chk_nonordinaryresidentspouse.Enabled = true;
            chk_nonresidentspouse.Enabled = true;
            chk_ordinaryresidentspouse.Enabled = true;
            chk_ordinaryresspouse.Enabled = true;
            chk_permincapspouse.Enabled = true;
            chk_prsispouse.Enabled = true;
            chk_residentspouse.Enabled = true;
            chk_wereassessspouse.Enabled = true;
            cmb_CountrySpouse.Enabled = true;
            cmb_nonrescountryspouse.Enabled = true;
            cmb_spousegender.Enabled = true;
            dt_dobspouse.Enabled = true;
            dt_fmcdatefromspouse.Enabled = true;
            dt_fmcdatetospouse.Enabled = true;
            medit_nonresidentaddrspouse_cy.Enabled = true;
            medit_prsiexemptreasonspouse.Enabled = true;
            txt_nonrestaxregspouse_cy.Enabled = true;
            txt_ppsnspouse.Enabled = true;
            txt_surnamespouse.Enabled = true;
            lbl_SpouseName.Enabled = true;
        }

        /// <summary>
        /// Single: no spouse/civil partner, so every spouse entry is closed.
        /// </summary>
        public void SpouseDisabled()
        {
            boolSpouseEnable = false;
            chk_aremaintspouse.Enabled = false;
            chk_citizenspouse.Enabled = false;
            chk_dirspouse.Enabled = false;
            chk_domiciledspouse.Enabled = false;
            chk_domicilespouse.Enabled = false;
            chk_eucitizenspouse.Enabled = false;
            chk_farmerspouse.Enabled = false;
            chk_forcemajeureconcessionspouse.Enabled = false;
            chk_medcardspouse.Enabled = false;
            chk_nondomiciledspouse.Enabled = false;
            chk_nonordinaryresidentspouse.Enabled = false;
            chk_nonresidentspouse.Enabled = false;
            chk_ordinaryresidentspouse.Enabled = false;
            chk_ordinaryresspouse.Enabled = false;
            chk_permincapspouse.Enabled = false;
            chk_prsispouse.Enabled = false;
            chk_residentspouse.Enabled = false;
            chk_wereassessspouse.Enabled = false;
            cmb_CountrySpouse.Enabled = false;
            cmb_nonrescountryspouse.Enabled = false;
            cmb_spousegender.Enabled = false;
            dt_dobspouse.Enabled = false;
            dt_fmcdatefromspouse.Enabled = false;
            dt_fmcdatetospouse.Enabled = false;
            medit_nonresidentaddrspouse_cy.Enabled = false;
            medit_prsiexemptreasonspouse.Enabled = false;
            txt_nonrestaxregspouse_cy.Enabled = false;
            txt_ppsnspouse.Enabled = false;
            txt_surnamespouse.Enabled = false;
            lbl_SpouseName.Enabled = false;
        }

        /// <summary>
        /// Not jointly assessed: the spouse/civil partner's name, PPS number, date of birth and
        /// gender stay open, the other spouse entries are closed.
        /// </summary>
        public void SpouseDisabledOthers()
        {
            boolSpouseEnable = false;
            chk_aremaintspouse.Enabled = false;
            chk_citizenspouse.Enabled = false;
            chk_dirspouse.Enabled = false;
            chk_domiciledspouse.Enabled = false;
            chk_domicilespouse.Enabled = false;
            chk_eucitizenspouse.Enabled = false;
            chk_farmerspouse.Enabled = false;
            chk_forcemajeureconcessionspouse.Enabled = false;
            chk_medcardspouse.Enabled = false;
            chk_nondomiciledspouse.Enabled = false;
            chk_nonordinaryresidentspouse.Enabled = false;
            chk_nonresidentspouse.Enabled = false;
            chk_ordinaryresidentspouse.Enabled = false;
            chk_ordinaryresspouse.Enabled = false;
            chk_permincapspouse.Enabled = false;
            chk_prsispouse.Enabled = false;
            chk_residentspouse.Enabled = false;
            chk_wereassessspouse.Enabled = false;
            cmb_CountrySpouse.Enabled = false;
            cmb_nonrescountryspouse.Enabled = false;
            cmb_spousegender.Enabled = true;
            dt_dobspouse.Enabled = true;
            dt_fmcdatefromspouse.Enabled = false;
            dt_fmcdatetospouse.Enabled = false;
            medit_nonresidentaddrspouse_cy.Enabled = false;
            medit_prsiexemptreasonspouse.Enabled = false;
            txt_nonrestaxregspouse_cy.Enabled = false;
            txt_ppsnspouse.Enabled = true;
            txt_surnamespouse.Enabled = true;
            lbl_SpouseName.Enabled = true;
        }

        /// <summary>
        /// Shows the previous year's figures (read only) beside this year's.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            txt_incomeworld_ly.Visible = true;
            txt_incomeworld_ly.Properties.ReadOnly = true;
            txt_incomeireland_ly.Visible = true;
            txt_incomeireland_ly.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Hides the previous year's figures when last-year details are switched off.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            txt_incomeworld_ly.Visible = false;
            txt_incomeireland_ly.Visible = false;
        }

        /// <summary>
        /// A submitted, assessed or checked-out return is shown read only: every entry and button
        /// of the pages is disabled, the link list stays usable.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            foreach (Control c in pnl_Body.Controls)
            {
                if (c != pnl_Link)
                {
                    DisableEntries(c);
                }
            }
        }

        private static void DisableEntries(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit || c is SimpleButton)
                {
                    c.Enabled = false;
                }
                else if (c.HasChildren)
                {
                    DisableEntries(c);
                }
            }
        }

        /// <summary>
        /// Fills the town, county and country lists of both addresses from the lookup tables.
        /// </summary>
        private void SetLookupCombos()
        {
            RelateFunctions.PopulateComboDistinct(cmb_BusinessTown, "City", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_BusinessCounty, "County", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_BusinessCountry, "Country", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResTown, "City", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResCounty, "County", "Description");
            RelateFunctions.PopulateComboDistinct(cmb_ResCountry, "Country", "Description");
        }

        /// <summary>
        /// From 2018 the number of children is kept with one decimal place (Nochildren1), so the box
        /// takes and shows a decimal such as 1.5.
        /// </summary>
        private void SetControlProperty()
        {
            txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nochildren.Properties.Mask.EditMask = "0.0";
            txt_nochildren.Properties.DisplayFormat.FormatString = "0.0";
            txt_nochildren.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }

        /// <summary>
        /// Loads the countries of nationality into the grid. The table keeps list positions, so
        /// the names shown are taken from the country lists of the two combos.
        /// </summary>
        private void FillResedentCountry()
        {
            PTaxResedentCountryDBL objDBL = new PTaxResedentCountryDBL();
            DataTable dtCountry = objDBL.FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            foreach (DataRow row in dtCountry.Rows)
            {
                int intSelf = SetIntegerValue(row["countrynationalself"]);
                int intSpouse = SetIntegerValue(row["countrynationalspouse"]);
                row["countrynameself"] = (intSelf > 0 && intSelf < cmb_CountrySelf.Properties.Items.Count) ? cmb_CountrySelf.Properties.Items[intSelf].ToString() : "";
                row["countrynamespouse"] = (intSpouse > 0 && intSpouse < cmb_CountrySpouse.Properties.Items.Count) ? cmb_CountrySpouse.Properties.Items[intSpouse].ToString() : "";
            }
            dtCountry.AcceptChanges();
            grd_Country.DataSource = dtCountry;
            btn_CountryEdit.Enabled = dtCountry.Rows.Count > 0;
            btn_CountryDelete.Enabled = dtCountry.Rows.Count > 0;
        }

        /// <summary>
        /// Adds a nationality row from the two country lists (at least one must be chosen).
        /// </summary>
        private void btn_CountryAdd_Click(object sender, EventArgs e)
        {
            if (cmb_CountrySelf.SelectedIndex <= 0 && cmb_CountrySpouse.SelectedIndex <= 0)
            {
                RelateMessage.MsgInformation("Must have inputs on Country.");
                BriteRel.Validate = true;
                return;
            }
            PTaxResedentCountryDBL objDBL = new PTaxResedentCountryDBL();
            clsPTaxResedentCountry objCountry = new clsPTaxResedentCountry();
            objCountry.InitDatabaseField();
            objCountry.ClientID = BriteRel.ClientID;
            objCountry.PTaxYearID = BriteRel.PTaxYearID;
            objCountry.countrynationalself = cmb_CountrySelf.SelectedIndex < 0 ? 0 : cmb_CountrySelf.SelectedIndex;
            objCountry.countrynationalspouse = cmb_CountrySpouse.SelectedIndex < 0 ? 0 : cmb_CountrySpouse.SelectedIndex;
            // The new row goes after the current highest order number.
            objCountry.OrderNo = objDBL.GetMaxOrderNo(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear) + 1;
            objDBL.SavePTaxResedentCountry(objCountry, BriteRel.ConnectionString, objCountry.OrderNo, BriteRel.TaxYear);
            cmb_CountrySelf.SelectedIndex = -1;
            cmb_CountrySpouse.SelectedIndex = -1;
            FillResedentCountry();
            BriteRel.Validate = false;
        }

        /// <summary>
        /// "Edit" loads the focused row into the two lists, "Save" writes them back to that row.
        /// </summary>
        private void btn_CountryEdit_Click(object sender, EventArgs e)
        {
            PTaxResedentCountryDBL objDBL = new PTaxResedentCountryDBL();
            if (btn_CountryEdit.Text == "Edit")
            {
                objPTaxResidentCountry = objDBL.FetchPTaxResedentCountry(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID,
                    SetIntegerValue(gridCountrySelfSpouse.GetRowCellValue(gridCountrySelfSpouse.FocusedRowHandle, col_OrderNo)), BriteRel.TaxYear);
                cmb_CountrySelf.SelectedIndex = objPTaxResidentCountry.countrynationalself;
                cmb_CountrySpouse.SelectedIndex = objPTaxResidentCountry.countrynationalspouse;
                btn_CountryEdit.Text = "Save";
                btn_CountryAdd.Enabled = false;
                btn_CountryDelete.Text = "Cancel";
            }
            else if (btn_CountryEdit.Text == "Save")
            {
                if (cmb_CountrySelf.SelectedIndex <= 0 && cmb_CountrySpouse.SelectedIndex <= 0)
                {
                    RelateMessage.MsgInformation("Must have inputs on Country.");
                    BriteRel.Validate = true;
                    return;
                }
                objPTaxResidentCountry.countrynationalself = cmb_CountrySelf.SelectedIndex < 0 ? 0 : cmb_CountrySelf.SelectedIndex;
                objPTaxResidentCountry.countrynationalspouse = cmb_CountrySpouse.SelectedIndex < 0 ? 0 : cmb_CountrySpouse.SelectedIndex;
                objDBL.SavePTaxResedentCountry(objPTaxResidentCountry, BriteRel.ConnectionString, objPTaxResidentCountry.OrderNo, BriteRel.TaxYear);
                BriteRel.Validate = false;
                cmb_CountrySelf.SelectedIndex = -1;
                cmb_CountrySpouse.SelectedIndex = -1;
                btn_CountryEdit.Text = "Edit";
                btn_CountryDelete.Text = "Delete";
                btn_CountryAdd.Enabled = true;
                FillResedentCountry();
            }
        }

        /// <summary>
        /// "Delete" removes the focused row after confirmation; "Cancel" leaves edit mode.
        /// </summary>
        private void btn_CountryDelete_Click(object sender, EventArgs e)
        {
            if (btn_CountryDelete.Text == "Delete")
            {
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    PTaxResedentCountryDBL objDBL = new PTaxResedentCountryDBL();
                    objDBL.DeletePTaxResedentCountry(BriteRel.ConnectionString,
                        SetIntegerValue(gridCountrySelfSpouse.GetRowCellValue(gridCountrySelfSpouse.FocusedRowHandle, col_OrderNo)),
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                }
            }
            else if (btn_CountryDelete.Text == "Cancel")
            {
                btn_CountryEdit.Text = "Edit";
                btn_CountryDelete.Text = "Delete";
                btn_CountryAdd.Enabled = true;
            }
            cmb_CountrySelf.SelectedIndex = -1;
            cmb_CountrySpouse.SelectedIndex = -1;
            FillResedentCountry();
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void chk_IsAddressChanged_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void chk_aremaintspouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void chk_residentself_CheckedChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_CountrySelf_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_CountrySpouse_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_Previousassessment_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_assessment_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// A change of marital status or basis of assessment opens or closes the spouse entries.
        /// </summary>
        private void cmb_assessment_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
            // Single closes the spouse entries; married and not jointly assessed keeps only the spouse's
            // identity; otherwise every spouse entry is open.
            if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
            {
                SpouseDisabledOthers();
            }
            else
            {
                SpouseEnabled();
            }
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_nonrescountry_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_nonrescountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_nonrescountryspouse_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_nonrescountryspouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_prevstatus_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Marks the details changed.
        /// </summary>
        private void cmb_prevstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void cmb_prevstatus_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_spousegender_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// The wheel is ignored over the list, so scrolling the page does not change the choice.
        /// </summary>
        private void cmb_status_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// A change of marital status or basis of assessment opens or closes the spouse entries.
        /// </summary>
        private void cmb_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
            // The basis of assessment is chosen only when the status is Married.
            cmb_assessment.Properties.ReadOnly = cmb_status.SelectedIndex != 2;
            // Single closes the spouse entries; married and not jointly assessed keeps only the spouse's
            // identity; otherwise every spouse entry is open.
            if (cmb_status.SelectedIndex == 1)
            {
                SpouseDisabled();
            }
            else if ((cmb_status.SelectedIndex == 2) && (cmb_assessment.SelectedIndex != 1))
            {
                SpouseDisabledOthers();
            }
            else
            {
                SpouseEnabled();
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_DateGrant_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dateofdeath1_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dateofdeath_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dateofmarriage_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_dobspouse_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_newdate_EditValueChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Rejects a date that cannot be read.
        /// </summary>
        private void dt_newdate_Leave(object sender, EventArgs e)
        {
            if (dt_newdate.Text.Trim().Length > 0 && SetDateTimeValue(dt_newdate.Text.Trim()).Year == 1)
            {
                RelateMessage.MsgInformation("Date is not in correct format");
                dt_newdate.Focus();
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void dt_newdate_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Load of the page window.
        /// </summary>
        private void frmPersonalDetailsBoth2024_Load(object sender, EventArgs e)
        {
            // Everything is loaded by the constructor; a shown page starts unchanged.
            boolChanged = false;
        }

        /// <summary>
        /// Closing the page window keeps the entries: they are written if anything changed.
        /// </summary>
        private void frmPersonalDetailsBoth_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Opens the country lookup for the box (as the practice settings do).
        /// </summary>
        private void lblResCountry_Click(object sender, EventArgs e)
        {
            OpenLookup("Country", "Country", cmb_ResCountry);
        }

        /// <summary>
        /// Opens the lookup list of a table on the text of the box; the chosen entry is written back
        /// and the list of the box is refilled, since entries may have been added in the dialog.
        /// </summary>
        private void OpenLookup(string strCaption, string strTable, ComboBoxEdit cmbBox)
        {
            frm_GenLkpBrw oLookup = new frm_GenLkpBrw(strCaption, strTable, strTable == "Country");
            oLookup.Description = cmbBox.Text.Trim();
            string strValue = cmbBox.Text.Trim();
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                strValue = oLookup.Description.Trim();
                boolChanged = true;
            }
            oLookup.Dispose();
            RelateFunctions.PopulateComboDistinct(cmbBox, strTable, "Description");
            cmbBox.Text = strValue;
            cmbBox.Focus();
        }

        /// <summary>
        /// Opens the county lookup for the box (as the practice settings do).
        /// </summary>
        private void lblResCounty_Click(object sender, EventArgs e)
        {
            OpenLookup("County", "County", cmb_ResCounty);
        }

        /// <summary>
        /// Opens the town/city lookup for the box (as the practice settings do).
        /// </summary>
        private void lblTownCity_Click(object sender, EventArgs e)
        {
            OpenLookup("Town/City", "City", cmb_ResTown);
        }

        /// <summary>
        /// Picks the address from the address book.
        /// </summary>
        private void lbl_BusinessAddress_Click(object sender, EventArgs e)
        {
            OpenAddressLookup(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
        }

        /// <summary>
        /// Opens the address book on the stored address matching the boxes; the chosen address is
        /// read and written into the street, town, county, post code and country boxes.
        /// </summary>
        private void OpenAddressLookup(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
        {
            frm_AddressLkpBrw oLookup = new frm_AddressLkpBrw();
            oLookup.ContactID = GetAddressID(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                AddressintID = oLookup.ContactID;
                if (AddressFetchData())
                {
                    System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                    foreach (string strLine in new string[] { AddressstrAddress11, AddressstrAddress12, AddressstrAddress13, AddressstrAddress14 })
                    {
                        if (strLine != null && strLine.Trim().Length > 0)
                        {
                            lines.Add(strLine.Trim());
                        }
                    }
                    memStreet.Lines = lines.ToArray();
                    cmbTown.Text = AddressstrCity1;
                    cmbCounty.Text = AddressstrCounty1;
                    cmbCountry.Text = AddressstrCountry1;
                    txtPinCode.Text = AddressstrPostCode1;
                    boolChanged = true;
                }
                else
                {
                    RelateMessage.ShowException("Read Address", AddressstrErrMsg);
                }
            }
            oLookup.Dispose();
        }

        /// <summary>
        /// Opens the country lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessCountry_Click(object sender, EventArgs e)
        {
            OpenLookup("Country", "Country", cmb_BusinessCountry);
        }

        /// <summary>
        /// Opens the county lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessCounty_Click(object sender, EventArgs e)
        {
            OpenLookup("County", "County", cmb_BusinessCounty);
        }

        /// <summary>
        /// Opens the town/city lookup for the box (as the practice settings do).
        /// </summary>
        private void lbl_BusinessTown_Click(object sender, EventArgs e)
        {
            OpenLookup("Town/City", "City", cmb_BusinessTown);
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Fax_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Fax.Text.Trim(), "Check Fax Number", true, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Fax.Text = (wind.strCountry.Trim() + " " + wind.strCity.Trim() + " " + wind.strLocal.Trim() + " " + wind.strExtension.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Mobile_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Mobile.Text.Trim(), "Check Mobile Number", false, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Mobile.Text = (wind.strCountry.Trim() + " " + wind.strLocal.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Shows or hides the further contact details.
        /// </summary>
        private void lbl_More_Click(object sender, EventArgs e)
        {
            pnlNewContacDetails.Visible = !pnlNewContacDetails.Visible;
        }

        /// <summary>
        /// Edits the number through the number dialog.
        /// </summary>
        private void lbl_Phone1_Click(object sender, EventArgs e)
        {
            // Opens the number dialog (country, area, local number) for the box, as the contact
            // details dialog does.
            frmContactDlg wind = new frmContactDlg(txt_Phone1.Text.Trim(), "Check Phone Number", true, false);
            wind.ShowDialog();
            if (wind.boolChanged)
            {
                txt_Phone1.Text = (wind.strCountry.Trim() + " " + wind.strCity.Trim() + " " + wind.strLocal.Trim() + " " + wind.strExtension.Trim()).Trim();
                boolChanged = true;
            }
            wind.Dispose();
        }

        /// <summary>
        /// Picks the address from the address book.
        /// </summary>
        private void lbl_ResAddress_Click(object sender, EventArgs e)
        {
            OpenAddressLookup(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_additionalnotes_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_details_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void medit_nonresidentaddr_cy_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void medit_nonresidentaddrspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_prsiexemptreasonself_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void medit_prsiexemptreasonspouse_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void opt_HighLowEarner_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Section headers take the colours of the chosen skin when shown.
        /// </summary>
        private void panelControl10_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        // Same as in frmCapitalGains2018.
        /// <summary>
        /// Applies the skin's panel styling by name. An unmatched name leaves the panel unchanged,
        /// so a new skin needs its own case here.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            switch (BriteRel.ThemeSkinName)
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Typing in the address marks the details changed.
        /// </summary>
        private void txt_BusinessAddress_KeyUp(object sender, KeyEventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_BusinessAddress_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Notes that the personal name was edited.
        /// </summary>
        private void txt_Name_Leave(object sender, EventArgs e)
        {
            // A new name is split again the next time the name dialog opens.
            if (txt_Name.Text.Trim() != strOLDName.Trim())
            {
                boolPersonalNameChanged = true;
            }
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_ResAddress_Properties_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_agenttain_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_expressdoubtbasis_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_expressdoubtbasis_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_expressdoubtdocumentlist_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_expressdoubtdocumentlist_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The caret goes to the end of the text instead of selecting it, so typing adds to a note.
        /// </summary>
        private void txt_expressdoubtguidelines_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                txt.DeselectAll();
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_expressdoubtguidelines_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// A typed minus sign is discarded so a negative figure cannot be keyed in.
        /// </summary>
        private void txt_expressdoubttaxamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The spin is marked handled so arrow keys and the mouse wheel cannot change the figure.
        /// </summary>
        private void txt_expressdoubttaxamount_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_expressdoubttaxamount_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// A typed minus sign is discarded so a negative figure cannot be keyed in.
        /// </summary>
        private void txt_incomeireland_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Formats the income figure on leaving the box.
        /// </summary>
        private void txt_incomeireland_cy_Leave(object sender, EventArgs e)
        {
            // Amounts are shown grouped by thousands, as when they are loaded.
            TextEdit txt = (TextEdit)sender;
            if (txt == txt_incomeireland_cy || txt == txt_incomeworld_cy)
            {
                txt.Text = SetDoubleValue(txt.Text.Trim()).ToString("#,###,###,##0");
            }
        }

        /// <summary>
        /// The spin is marked handled so arrow keys and the mouse wheel cannot change the figure.
        /// </summary>
        private void txt_incomeireland_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Formats the income figure on leaving the box.
        /// </summary>
        private void txt_incomeworld_cy_Leave(object sender, EventArgs e)
        {
            // Amounts are shown grouped by thousands, as when they are loaded.
            TextEdit txt = (TextEdit)sender;
            if (txt == txt_incomeireland_cy || txt == txt_incomeworld_cy)
            {
                txt.Text = SetDoubleValue(txt.Text.Trim()).ToString("#,###,###,##0");
            }
        }

        /// <summary>
        /// Normalises the number of children on leaving the box.
        /// </summary>
        private void txt_nochildren_Leave(object sender, EventArgs e)
        {
            // Up to 2017 the number is whole; from 2018 it keeps one decimal place.
            if (BriteRel.TaxYear < 2018)
            {
                txt_nochildren.Text = SetValue(txt_nochildren.Text.Trim()).ToString();
            }
            else
            {
                txt_nochildren.Text = SetDoubleValue(txt_nochildren.Text.Trim()).ToString("0.0");
            }
        }

        /// <summary>
        /// Any edit marks the details changed, so SaveData writes them.
        /// </summary>
        private void txt_numberoftransactionsec817hb_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// PPS numbers end in capital letters, so the entry is trimmed and upper-cased.
        /// </summary>
        private void txt_ppsnself_Leave(object sender, EventArgs e)
        {
            txt_ppsnself.Text = txt_ppsnself.Text.Trim().ToUpper();
        }

        /// <summary>
        /// PPS numbers end in capital letters, so the entry is trimmed and upper-cased.
        /// </summary>
        private void txt_ppsnspouse_Leave(object sender, EventArgs e)
        {
            txt_ppsnspouse.Text = txt_ppsnspouse.Text.Trim().ToUpper();
        }
    }
}
