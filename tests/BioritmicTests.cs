using System; // for DateTime, ArgumentOutOfRangeException
using SmrtBioritmic; // for Bioritmic
using Xunit; // for Theory, Fact, Assert

namespace Tests
{
	/// <summary>
	/// Days lived and the three states.
	/// </summary>
	public class BioritmicTests
	{
		// same month; same year across a leap February; across years
		[Theory]
		[InlineData("2026-12-05", "2026-12-20")]
		[InlineData("2024-02-10", "2024-03-05")]
		[InlineData("1990-05-17", "2026-12-13")]
		public void GetDaysCountIsTheCalendarCount(string born, string curr)
		{
			DateTime b = DateTime.Parse(born), c = DateTime.Parse(curr);
			Assert.Equal((c - b).Days, new Bioritmic(b, c).GetDaysCount());
		}

		[Theory]
		[InlineData("2000-01-01", "2000-01-01")]
		[InlineData("2000-01-02", "2000-01-01")]
		public void BirthNotEarlierIsRefused(string born, string curr)
		{
			Assert.Throws<ArgumentOutOfRangeException>(() => new Bioritmic(DateTime.Parse(born), DateTime.Parse(curr)));
		}

		[Fact]
		public void StatesAtKnownDayCount()
		{
			Bioritmic bio = new Bioritmic(new DateTime(1990, 5, 17), new DateTime(2026, 12, 13));
			Assert.Equal(-0.327, bio.FindTF(13359), 3);
			Assert.Equal(-0.276, bio.FindTE(13359), 3);
			Assert.Equal(-0.906, bio.FindTI(13359), 3);
		}
	}
}
