/*
 * Static state shared by all frmMain instances: five window-handle slots with a matching
 * five-by-two string table, autoversion flags, drive-opening ids, the registry path and a
 * look-and-feel object.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;

namespace Personal_TAX
{
	public partial class frmMain : frm_Master
	{
		public static IntPtr[] ClientWnd = new IntPtr[5];
		public static string[,] clientopen = new string[5,2];

		public static bool boolAutoversion = false;
		public static bool boolAutoversionTicked = true;

		static int intDRIVEClientID = 0; //clientid when opening drive
		static int intDRIVEStaffID = 0; //staffid when opening drive
		/// <summary>
		/// Copied once, when frmMain's static fields initialise; later changes to REG_KEY,
		/// including those made in GetAssembly, do not reach this field.
		/// </summary>
		static string strRegPath = BriteRel.REG_KEY;
		static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel = new DefaultLookAndFeel();

		private static DateTime TimerStartTime = System.DateTime.Now;
	}
}
