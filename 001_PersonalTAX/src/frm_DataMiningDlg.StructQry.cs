/*
 * Declares a public value type, nested in the dialog form, that groups three strings as one
 * record.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frm_DataMiningDlg : frm_Master
    {
        #region Structure

        public struct StructQry
        {
            /// <summary>
            /// All three default to null, and assigning an instance copies every field.
            /// </summary>
            public string strOrgField, strNewField, strDataType;
        }

        #endregion
    }
}
