/*
 * Bundles the individual nominal codes with the per-group balance totals in one object.
 */
using System.Collections.Generic;

namespace Personal_TAX
{
    public class NominalListRespone
    {
        public List<TAXNominalCodes> ListNominalCodes { get; set; }

        public List<NominalGroupBalanceListRespone> ListNominalGroupBalance { get; set; }
    }
}
