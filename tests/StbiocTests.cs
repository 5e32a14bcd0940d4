/*
 * Tests the report writer and the program's entry point: one test saves a report to a missing file
 * and to a padded existing file and compares them with the bundled template, and the other runs
 * the entry point through reflection and checks its exit codes.
 */
using System.Drawing; // for Bitmap
using System.IO; // for File, Path
using stbioc; // for Report
using StRes; // for ResImage
using Xunit; // for Fact, Assert

namespace Tests
{
	/// <summary>
	/// The report and the program's start.
	/// </summary>
	public class StbiocTests
	{
		[Fact]
		public void SaveWritesTemplatePngAndTruncates()
		{
			string fresh = Path.GetTempFileName(), old = Path.GetTempFileName();
			// The file is deleted so that Save must create it.
			File.Delete(fresh);
			// With this padding, equal lengths below show that Save drops the old bytes.
			File.WriteAllBytes(old, new byte[100000]);
			Report report = new Report(-0.327, -0.276, -0.906);
			report.Save(fresh);
			report.Save(old);

			using(Bitmap template = new Bitmap(new ResImage().LoadReport()))
			using(Bitmap saved = new Bitmap(fresh))
				Assert.Equal(template.Size, saved.Size);
			Assert.Equal(new FileInfo(fresh).Length, new FileInfo(old).Length);
			File.Delete(fresh);
			File.Delete(old);
		}

		[Fact]
		public void MainSavesReportOrReturnsOne()
		{
			string file = Path.Combine(Path.GetTempPath(), "stbioc-report.png");
			File.Delete(file);
			Assert.Equal(0, Run("1990-05-17", "2026-12-13", file));
			Assert.True(File.Exists(file));
			// A birth date later than the current date makes the entry point return 1.
			Assert.Equal(1, Run("2026-12-13", "1990-05-17", file));
		}

		static int Run(params string[] args)
		{
			// The argument array is wrapped so that Main receives it as its single parameter.
			return (int)typeof(Report).Assembly.EntryPoint.Invoke(null, new object[] { args });
		}
	}
}
