using System.IO; // for File, Path
using stbioc; // for Report
using Xunit; // for Fact, Assert

namespace Tests
{
	/// <summary>
	/// The report and the program's start.
	/// </summary>
	public class StbiocTests
	{
		[Fact]
		public void MainSavesReportOrReturnsOne()
		{
			string file = Path.Combine(Path.GetTempPath(), "stbioc-report.png");
			File.Delete(file);
			Assert.Equal(0, Run("1990-05-17", "2026-12-13", file));
			Assert.True(File.Exists(file));
			Assert.Equal(1, Run("2026-12-13", "1990-05-17", file));
		}

		static int Run(params string[] args)
		{
			return (int)typeof(Report).Assembly.EntryPoint.Invoke(null, new object[] { args });
		}
	}
}
