using System;
using System.IO; // for Stream, FileStream
using System.Drawing; // for Bitmap
using StRes;


namespace stbioc
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	public class Report
	{
		private double TF;
		private double TE;
		private double TI;

		public Report(double tf, double te, double ti)
		{		
			TF = tf;
			TE = te;
			TI = ti;
		}


		public void Save(string FileName)
		{
			ResImage image = new ResImage();
			Stream myStream = image.LoadReport();

			// A null stream means the bundled template could not be loaded.
			if( myStream == null) 	throw new Exception("Error 1007: Please, reinstall application.");

			Bitmap bm = new Bitmap(myStream);
			myStream.Close();
			
			Graphics g = Graphics.FromImage(bm);

			// OpenOrCreate creates the file when absent, and an existing file is not truncated.
			FileStream WriteFile = new FileStream(FileName,FileMode.OpenOrCreate,FileAccess.Write);
			WriteFile.Close();

		
			g.Dispose();


			bm.Dispose();
		}
	}
}
