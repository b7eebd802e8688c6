/*
 * Reads an image path from input, replaces each pixel with a color that keeps only its largest
 * channel, and saves the result beside the source file with a "result_" prefix. Main initializes
 * modules once, clears the shared FileName, then runs ProcessImage, which fills FileName and
 * Image.
 */
using System.Drawing;
using System.IO;
using PABCSystem;
using GraphABC;

namespace main
{
	[ModuleReference(4, "\u0010__RedirectIOMode\u0008GraphABC\nPABCSystem\u000EPABCExtensions")]
	public class Program
	{
		public static string FileName;
		public static Picture Image;
		public static bool Initialized;
		public static void Main()
		{
			InitializeModules();
			ResetFileName();
			ProcessImage();
			PABCSystem.PABCSystem.__FinalizeModule__();
		}
		
		/// <summary>
		/// The three checks run in order, so on ties blue beats green and green beats red:
		/// (100,100,50) becomes (0,100,0), and gray (80,80,80) becomes (0,0,80).
		/// </summary>
		public static Color filter(Color c)
		{
			Color h=default(Color);
			int r=GraphABC.GraphABC.GetRed(c);
			int g=GraphABC.GraphABC.GetGreen(c);
			int b=GraphABC.GraphABC.GetBlue(c);
			if (PABCSystem.PABCSystem.Max(new int[]{r,g,b})==r)
			{
				h=GraphABC.GraphABC.RGB((byte)r,0,0);
			}
			if (PABCSystem.PABCSystem.Max(new int[]{r,g,b})==g)
			{
				h=GraphABC.GraphABC.RGB(0,(byte)g,0);
			}
			if (PABCSystem.PABCSystem.Max(new int[]{r,g,b})==b)
			{
				h=GraphABC.GraphABC.RGB(0,0,(byte)b);
			}
			return h;
		}
		
		public static void ProcessImage()
		{
			GraphABC.GraphABC.Window().Height=0;
			GraphABC.GraphABC.Window().Width=200;
			GraphABC.GraphABC.Window().IsFixedSize=true;
			PABCSystem.PABCSystem.Read(ref FileName);
			PABCSystem.PABCSystem.Readln();
			Image=new Picture(FileName);
			int c=0;
			int h=Image.Width-1;
			// Visits every column and every row within it; zero width or height skips the loops.
			if (c<=h)
			{
				for (int i=c; i <= h; i+=1)
				{
					int j=0;
					int k=Image.Height-1;
					if (j<=k)
					{
						while (true)
						{
							Image.PutPixel(i,j,filter(Image.GetPixel(i,j)));
							if (!(j<k))
							{
								break;
							}
							j=j+1;
						}
					}
				}
			}
			// For example, dir/a.png is saved as dir/result_a.png.
			Image.Save(Path.Combine(Path.GetDirectoryName(FileName),"result_"+Path.GetFileName(FileName)));
			PABCSystem.PABCSystem.Halt();
		}
		
		public static void InitializeModules()
		{
			// Repeated calls do nothing, so modules initialize only once.
			if (!Initialized)
			{
				Initialized=true;
				PABCSystem.PABCSystem.__CONFIG__.Add(("locale"),("ru"));
				PABCSystem.PABCSystem.__CONFIG__.Add(("full_locale"),("ru-RU"));
				__RedirectIOMode.__RedirectIOMode.__InitModule__();
				GraphABC.GraphABC.__InitModule__();
				PABCSystem.PABCSystem.__InitModule__();
				PABCExtensions.PABCExtensions.__InitModule__();
			}
		}
		
		public static void ResetFileName()
		{
			FileName="";
		}
	}
}
