/*
 * The partial form class builds SQL filter text for date conditions, tracks edits through
 * text-change handlers, and enables the tax-year controls according to the selected source. It
 * also repairs address links in the database. CastDateTimeValue turns a field, a value and an
 * operator into a WHERE-clause piece. SetIntegerValue is a conversion that falls back to zero, and
 * UpdateAddress uses it. UpdateAddress finds an address row whose fields are all blank, unlinks it
 * from personal records, then copies client address IDs into personal records that have none.
 * Three text-change handlers set the shared boolChange flag.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frm_DataMiningDlg : frm_Master
    {
#region --------------------------- Functions -------------------
        /// <summary>
        /// An empty value, after slashes are removed and it is trimmed, gives a null-aware clause
        /// for "=" or "&lt;&gt;". Any other value is parsed and rebuilt as year, month and day
        /// without zero padding. For example, field DOB, condition "&gt;" and a value parsed as 5
        /// March 2021 with separator "/" give "DOB &gt; '2021/3/5'". An unparsable value, or an
        /// empty value with any other operator, throws inside the try, and the method returns "".
        /// </summary>
        private string CastDateTimeValue(string DateField, string DateValue, string Condition)
        {
            string CastStr = "";
            string sYear = "";
            string sMonth = "";
            string sDay = "";
            // The separator comes from the current culture, so the produced literal differs
            // between machines with different regional settings.
            string DateSeperator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator.ToString();

            DateTime dtDate = new System.DateTime();
            try
            {
                if ((DateValue.Replace("/", "")).Trim() == "" && Condition == "=")
                {
                    CastStr = DateField + " " + Condition + " '' or " + DateField + " is null ";
                }
                if ((DateValue.Replace("/", "")).Trim() == "" && Condition == "<>")
                {
                    CastStr = DateField + " " + Condition + " '' and " + DateField + " is not null ";
                }
                // A non-empty string here means one of the empty-value cases matched, so the
                // method returns before the date parse, which would throw on the empty text.
                if (CastStr.Trim() != "")
                {
                    CastStr = CastStr + " ";
                    return CastStr;
                }

                dtDate = System.Convert.ToDateTime(DateValue);
                sYear = System.Convert.ToString(dtDate.Year);
                sMonth = System.Convert.ToString(dtDate.Month);
                sDay = System.Convert.ToString(dtDate.Day);
                CastStr = DateField + " " + Condition + " '" + sYear + DateSeperator + sMonth + DateSeperator + sDay + "'";
            }
            catch { }
            return CastStr;
        }
#endregion--------------------------- Functions EOH-------------------

        #region ----------------------- Event Handlers -----------------

        private void txt_QryDescription_TextChanged(object sender, EventArgs e)
        {
            // boolChange marks the form as having unsaved edits.
            boolChange = true;
        }
        private void cmb_QryGroup_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        private void cmb_SourceInfo_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        #region ----------------------- Event Handlers -----------------

        private void cmb_SourceInfo_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmb_SourceInfo.Text.Trim() != "")
            {
                // Only the "Client" source enables the tax year and tax-client controls. Every
                // other non-blank source disables them.
                if (cmb_SourceInfo.Text.Trim() != "Client")
                {
                    this.cmb_TaxYear.Enabled = false;
                    this.chk_IsTaxClient.Enabled = false;
                }
                else
                {
                    this.cmb_TaxYear.Enabled = true;
                    this.chk_IsTaxClient.Enabled = true;
                }
                // Fields are repopulated only in Add mode, so changing the source while editing
                // keeps the existing field list.
                if (this.strAddEdit == "Add")
                {
                    this.PopulateTableFields();
                }
            }


        }


        private void cmb_SourceInfo_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Any conversion failure yields 0, so callers cannot tell a failed conversion from a real
        /// zero.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int intVal = 0;
            try
            {
                intVal = System.Convert.ToInt32(Val);
            }
            catch { }
            return intVal;
        }

        #endregion

        private void UpdateAddress()
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            string strSQL = "";
            SqlDataReader dtReader = null;
            int iAddressID = 0;
            // No transaction wraps these statements. A failure stops the later steps, while the
            // earlier updates stay applied.
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;

                // The query matches an address with all four lines empty, where city, county and
                // country each lack either their ID or their name, and the postcode is empty. Only
                // the first matching row is read.
                strSQL = "select ID from Address where ((Addr11 is null OR Addr11 ='') AND (Addr12 is null OR Addr12 ='') AND (Addr13 is null  OR Addr13 ='') AND (Addr14 is null OR Addr14 =''))";
                strSQL = strSQL + "AND ((CityID1 is null OR CityID1 =0) OR (City1 is null OR City1 ='')) AND ((CountyID1 is null OR CountyID1 =0)";
                strSQL = strSQL + "OR (County1 is null OR County1 ='')) AND (PostCode1 is null OR PostCode1 ='') ";
                strSQL = strSQL + "AND ((CountryID1 is null OR CountryID1 =0) OR (Country1 is null OR Country1 = ''))";

                objCommand.Parameters.Clear();
                objCommand.CommandText = strSQL;
                dtReader = objCommand.ExecuteReader();

                if (dtReader.Read())
                {
                    iAddressID = SetIntegerValue(dtReader["ID"]);
                }
                dtReader.Close();
                // Personal records that point at the blank address in either slot are reset to 0.
                // This makes them eligible for the copy steps below.
                if (iAddressID > 0)
                {
                    objCommand.Parameters.Clear();
                    strSQL = "UPDATE PTAXPersonalInfo ";
                    strSQL = strSQL + " SET ";
                    strSQL = strSQL + " AddrID1 = 0 ";
                    strSQL = strSQL + " WHERE ";
                    strSQL = strSQL + " AddrID1=" + iAddressID;
                    objCommand.CommandText = strSQL;
                    objCommand.Parameters.Clear();
                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();
                    strSQL = "UPDATE PTAXPersonalInfo ";
                    strSQL = strSQL + " SET ";
                    strSQL = strSQL + " AddrID2 = 0 ";
                    strSQL = strSQL + " WHERE ";
                    strSQL = strSQL + " AddrID2=" + iAddressID;
                    objCommand.CommandText = strSQL;
                    objCommand.Parameters.Clear();
                    objCommand.ExecuteNonQuery();
                }

                //Copy Address infor to Peson Address       
                objCommand.Parameters.Clear();
                // The client's AddrID1 is copied only to PTAX clients whose personal AddrID1 is 0,
                // and the blank address is skipped. When none was found, iAddressID is 0, and the
                // "> 0" test already excludes it.
                strSQL = "UPDATE P ";
                strSQL = strSQL + " SET ";
                strSQL = strSQL + " P.AddrID1 = C.AddrID1";
                strSQL = strSQL + " from Client C Left join ";
                strSQL = strSQL + " PTAXPersonalInfo P on ";
                strSQL = strSQL + " C.ID=P.ClientID where C.PTAXClient='Yes' and C.AddrID1 > 0 and P.AddrID1 =0 and C.AddrID1 <> " + iAddressID;
                objCommand.CommandText = strSQL;
                objCommand.Parameters.Clear();
                objCommand.ExecuteNonQuery();


                objCommand.Parameters.Clear();
                // The second personal address is taken from the client's AddrID3 column, not from
                // AddrID2.
                strSQL = "UPDATE P ";
                strSQL = strSQL + " SET ";
                strSQL = strSQL + " P.AddrID2 = C.AddrID3 ";
                strSQL = strSQL + " from Client C Left join ";
                strSQL = strSQL + " PTAXPersonalInfo P on ";
                strSQL = strSQL + " C.ID=P.ClientID where C.PTAXClient='Yes' and C.AddrID3 >0 and P.AddrID2 =0 and C.AddrID3 <> " + iAddressID;
                objCommand.CommandText = strSQL;
                objCommand.Parameters.Clear();
                objCommand.ExecuteNonQuery();
            }
            catch (System.Exception eException)
            {
                string message = eException.Message;
            }
            finally
            {
                // The command is disposed and the connection closed whether or not a step failed.
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
        }
      }

}
