// Stand-in for the GraphABC runtime module: colour helpers, a window that shows nothing here,
// and Picture over System.Drawing.
using System.Drawing;
using System.Drawing.Imaging;

namespace GraphABC
{
	public class GraphABCWindow
	{
		public int Width { get; set; }
		public int Height { get; set; }
		public bool IsFixedSize { get; set; }
	}

	public static class GraphABC
	{
		static GraphABCWindow window=new GraphABCWindow();
		public static GraphABCWindow Window()
		{
			return window;
		}
		public static int GetRed(Color c) { return c.R; }
		public static int GetGreen(Color c) { return c.G; }
		public static int GetBlue(Color c) { return c.B; }
		public static Color RGB(byte r, byte g, byte b)
		{
			return Color.FromArgb(r, g, b);
		}
		/// <summary>
		/// Does nothing in this stub, whereas the real GraphABC module opens its graphics window
		/// when it starts.
		/// </summary>
		public static void __InitModule__() {}
	}

	public class Picture
	{
		Bitmap bitmap;
		ImageFormat format;
		public Picture(string name)
		{
			using (var i=Image.FromFile(name))
			{
				format=i.RawFormat;
				bitmap=new Bitmap(i);
			}
		}
		public int Width { get { return bitmap.Width; } }
		public int Height { get { return bitmap.Height; } }
		public Color GetPixel(int x, int y)
		{
			return bitmap.GetPixel(x, y);
		}
		public void PutPixel(int x, int y, Color c)
		{
			bitmap.SetPixel(x, y, c);
		}
		public void Save(string name)
		{
			bitmap.Save(name, format);
		}
	}
}
