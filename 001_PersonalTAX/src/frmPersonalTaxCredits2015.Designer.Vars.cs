using DevExpress.XtraEditors;
namespace Personal_TAX {
	partial class frmPersonalTaxCredits2015 {
	}
}	
