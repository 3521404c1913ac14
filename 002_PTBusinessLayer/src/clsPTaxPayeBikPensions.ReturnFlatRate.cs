/*
 * Builds FlatRateType elements from a flat-rate table, but only for tax years after 2023; for
 * earlier years it returns "". With boolSelf set it writes the self value only; otherwise it
 * combines the self and spouse values into one element per row.
 */
using System.Data;
using System.Data.OleDb;

namespace PT_BusinessLayer
{
    #region  Class PayeBikPensions
    public partial class clsPTaxPayeBikPensions
    {

        public string ReturnFlatRate(DataTable dtblFlatRate,int TaxYear,bool boolSelf)
        {
            string strFlatRate = "";

            // Example: TaxYear 2023 returns "" whatever the table holds, while 2024 processes
            // every row.
            if (TaxYear >  2023)
            {

                if (dtblFlatRate.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtblFlatRate.Rows)
                    {

                        // In self mode, a row whose FlatRateTypeSelf is not positive adds nothing,
                        // so the result can be "" even for a non-empty table.
                        if (boolSelf == true)
                        {
                            if (GlobalFunction.SetIntegerValue(dr["FlatRateTypeSelf"]) > 0)
                            {
                                strFlatRate += " <FlatRateType flatrateself=\"" + GlobalFunction.SetIntegerValue(dr["FlatRateTypeSelf"]).ToString() + "\"";
                                strFlatRate += "/>";
                            }
                            
                        } else
                        {

                            // In the other mode each row always yields one element, e.g. both
                            // values 0 give " <FlatRateType/>" and self 0 with spouse 3 gives "
                            // <FlatRateType flatratespouse="3"/>".
                            if (GlobalFunction.SetIntegerValue(dr["FlatRateTypeSelf"]) > 0)
                            {
                                strFlatRate += " <FlatRateType flatrateself=\"" + GlobalFunction.SetIntegerValue(dr["FlatRateTypeSelf"]).ToString() + "\"";
                            }
                            else
                            {
                                strFlatRate += " <FlatRateType";
                            }

                            if (GlobalFunction.SetIntegerValue(dr["FlatRateTypeSpouse"]) > 0)
                            {
                                strFlatRate += " flatratespouse=\"" + GlobalFunction.SetIntegerValue(dr["FlatRateTypeSpouse"]).ToString() + "\"/>";
                            }
                            else
                            {
                                strFlatRate += "/>";
                            }

                        }

                    }
                }
            }
               
            return strFlatRate;
        }

       
    }
    #endregion
}
