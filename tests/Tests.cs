/*
 * Writes a 3x2 PNG to a new temp folder and runs Program under mono there, typing the file name on
 * its standard input, once as a bare name and once as a full path; each time it checks
 * result_p.png pixel by pixel.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Xunit;

public class Tests
{
	[Fact]
	public void FilterKeepsEachPixelsStrongestChannel()
	{
		// red, green, blue strongest; red-green tie; green-blue tie; black
		int[] given={0xC80A14, 0x0AC814, 0x0A14C8, 0x5A5A05, 0x055A5A, 0};
		// On a tie the later channel wins: 0x5A5A05 keeps green, and 0x055A5A keeps blue.
		int[] wanted={0xC80000, 0x00C800, 0x0000C8, 0x005A00, 0x00005A, 0};
		var dir=Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		using (var b=new Bitmap(3, 2))
		{
			for (int i=0; i<6; i++)
				b.SetPixel(i%3, i/3, Color.FromArgb(255, Color.FromArgb(given[i])));
			b.Save(Path.Combine(dir, "p.png"));
		}
		var start=new ProcessStartInfo("mono", "\""+typeof(main.Program).Assembly.Location+"\"")
			{ WorkingDirectory=dir, RedirectStandardInput=true, UseShellExecute=false };
		var result=Path.Combine(dir, "result_p.png");
		// a bare name, then a path with a folder
		foreach (var name in new[]{"p.png", Path.Combine(dir, "p.png")})
		{
			using (var p=Process.Start(start))
			{
				p.StandardInput.WriteLine(name);
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
			}
			using (var r=new Bitmap(result))
				for (int i=0; i<6; i++)
					Assert.Equal(wanted[i], r.GetPixel(i%3, i/3).ToArgb()&0xFFFFFF);
			File.Delete(result);
		}
	}
}
