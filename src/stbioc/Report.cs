using System;
using System.IO; // for Stream, FileStream
using System.Drawing; // for Bitmap
using System.Drawing.Imaging; // for ImageFormat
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
			// the graphics and bitmap are released even when the file cannot be opened
			try
			{
				// a line each state
				Font font = new Font(FontFamily.GenericSansSerif, 12);
				g.DrawString("Physical: " + TF.ToString("0.000"), font, Brushes.Black, 10, 10);
				g.DrawString("Emotional: " + TE.ToString("0.000"), font, Brushes.Black, 10, 45);
				g.DrawString("Intellectual: " + TI.ToString("0.000"), font, Brushes.Black, 10, 80);
				font.Dispose();

				// Create truncates an existing file, so nothing of an older report stays.
				FileStream WriteFile = new FileStream(FileName,FileMode.Create,FileAccess.Write);
				bm.Save(WriteFile, ImageFormat.Png);
				WriteFile.Close();
			}
			finally
			{
				g.Dispose();
				bm.Dispose();
			}
		}
	}
}
