using System; // for ArgumentOutOfRangeException

namespace SmrtBioritmic
{
	/// <summary>
	/// Interface 'smart bioritmic'.
    /// </summary>
    public class Bioritmic
    {
        private byte[] Size_of_Month;

		public DateTime m_dtBorn;
		
		public DateTime m_dtCurr;

		
		private int Days;

		public Bioritmic(DateTime dtBorn, DateTime dtCurr)
		{
			// Index 0 is January; February holds 28, and leap days are added separately where
			// February is counted.
			Size_of_Month = new byte[] {31,28,31,30,31,30,31,31,30,31,30,31};

			// Equal instants are rejected too, so the birth date is always strictly earlier than
			// the current date.
			if(dtBorn.Ticks >= dtCurr.Ticks) throw new ArgumentOutOfRangeException("dtBorn", "Date of your birth must be less than current date.");

			m_dtBorn = dtBorn;
			m_dtCurr = dtCurr;
		}

		


		public int GetDaysCount()
		{
			Days = 0;

			// Within one month only the day numbers differ, e.g. born on the 5th, current the 20th
			// gives 15.
			if(m_dtBorn.Year == m_dtCurr.Year && m_dtBorn.Month == m_dtCurr.Month)
			{
				Days = m_dtCurr.Day - m_dtBorn.Day;
				return Days;
			}

			// rest of this month
			Days = m_dtCurr.Day + Size_of_Month[m_dtBorn.Month-1] - m_dtBorn.Day;
			
			// check leap year (if month is february)
			if(m_dtBorn.Year % 4 == 0 && m_dtBorn.Month == 2) Days ++;


			// The month loops then add the whole months in between; for Jan 30 to Mar 2 of one
			// year, February adds 28, giving 31.
			if(m_dtBorn.Year == m_dtCurr.Year)
				AddMonthsBetween();
			else
				AddMonthsAndYearsBetween();

			return Days;
		}

		private void AddMonthsBetween()
		{			
			for(int i=m_dtBorn.Month+1; i < m_dtCurr.Month; i++)
			{
				Days += Size_of_Month[i-1];
				
				// check leap year (if month is february)
				if(i == 2 && m_dtBorn.Year % 4 == 0) Days ++;
			}
		}

		private void AddMonthsAndYearsBetween()
		{						
			// years           
			for(int i=m_dtBorn.Month+1; (i <= 12); i++)
			{
				Days += Size_of_Month[i-1];
				
				// check leap year (if month is february)
				if(i == 2 && m_dtBorn.Year % 4 == 0) Days ++;
			}
			
			// Counts only the full years between the birth year and the current year.
			for(int i=m_dtBorn.Year+1; i < m_dtCurr.Year; i++)
			{
				Days += 365;				
				if(i % 4 == 0) Days ++;
			}

			// months
			for(int i=1; i < m_dtCurr.Month; i++)
			{
				Days += Size_of_Month[i-1];

				if(m_dtCurr.Year % 4 == 0 && i == 2) Days ++;
			}		
		}

		//function for a finding of relative state (T) bioritmic for physical form
		public double FindTF(int days)
		{
			// Sine keeps the result between -1 and 1, repeating every 2π divided by the constant
			// days.
			return Math.Sin(days * 0.2652431277409866); // f(x) = sin(wx)
		}
		
		//function for a finding of relative state (T) bioritmic for emotional form
		public double FindTE(int days)
		{
			return Math.Sin(days * 0.2210357842679645); // f(x) = sin(wx)
		}
		
		//function for a finding of relative state (T) bioritmic for intellectual form
		public double FindTI(int days)
		{
			return Math.Sin(days * 0.18945959148227887); // f(x) = sin(wx)
		}

	}
}
