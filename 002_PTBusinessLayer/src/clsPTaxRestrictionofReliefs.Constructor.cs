/*
 * Declares the parameterless constructor for clsPTaxRestrictionofReliefs, which sets no fields.
 */
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        public clsPTaxRestrictionofReliefs()
        {
        }
    }
}
