// Stand-in for the PABCSystem runtime module: only the members that Program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PABCSystem
{
	public static class PABCSystem
	{
		public static Dictionary<string, string> __CONFIG__=new Dictionary<string, string>();
		// Console.In under Mono blocks on a Read after a Peek at a terminal.
		static TextReader input=new StreamReader(Console.OpenStandardInput());
		public static void __InitModule__() {}
		public static void __FinalizeModule__() {}
		public static int Max(int[] a)
		{
			return a.Max();
		}
		/// <summary>Reads the rest of the current line, leaving its line break.</summary>
		public static void Read(ref string s)
		{
			var b=new StringBuilder();
			int c;
			while ((c=input.Peek())>=0 && c!='\r' && c!='\n')
				b.Append((char)input.Read());
			s=b.ToString();
		}
		public static void Readln()
		{
			input.ReadLine();
		}
		public static void Halt()
		{
			Environment.Exit(0);
		}
	}
}
