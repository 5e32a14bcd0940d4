using System.IO; // for Stream
using System.Reflection; // for Assembly

namespace StRes
{
	/// <summary>
	/// Images bundled with the application.
	/// </summary>
	public class ResImage
	{
		// The report template, null where it is not bundled.
		public Stream LoadReport()
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream("StRes.Report.png");
		}
	}
}
