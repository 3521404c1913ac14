namespace Personal_TAX
{
	/// <summary>
	/// Layout for the data-mining report. ReportFunctions.PreviewXtraReport fills it from the
	/// column settings, like the other generic column reports, so it has the same named bands,
	/// lines and stamp labels as ReportDividends.
	/// </summary>
	public class ReportDataMining : ReportDividends
	{
		public ReportDataMining()
		{
		}
	}
}
