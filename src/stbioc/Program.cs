/*
 * Parses a birth date and a current date from the command line, prints the day count and three
 * states computed from it, then saves a report built from those states; a parse, calculation or
 * save exception prints its message and returns 1.
 */
using System; // for Console, DateTime, Exception
using SmrtBioritmic; // for Bioritmic

namespace stbioc
{
	/// <summary>
	/// Start: stbioc &lt;birth date&gt; &lt;current date&gt; &lt;report file&gt;.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if(args.Length < 3)
			{
				Console.Error.WriteLine("Usage: stbioc <birth date> <current date> <report file>");
				return 1;
			}

			try
			{
				// DateTime.Parse reads the current culture, so the accepted date order depends on
				// the machine's locale.
				Bioritmic bio = new Bioritmic(DateTime.Parse(args[0]), DateTime.Parse(args[1]));
				int days = bio.GetDaysCount();
				double tf = bio.FindTF(days), te = bio.FindTE(days), ti = bio.FindTI(days);

				Console.WriteLine("Days: {0}\nPhysical: {1:0.000}\nEmotional: {2:0.000}\nIntellectual: {3:0.000}", days, tf, te, ti);
				new Report(tf, te, ti).Save(args[2]);
			}
			catch(Exception e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
			return 0;
		}
	}
}
