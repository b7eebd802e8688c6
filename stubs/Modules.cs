// Stand-ins for the __RedirectIOMode and PABCExtensions runtime modules, which Program only starts.
namespace __RedirectIOMode
{
	public static class __RedirectIOMode
	{
		public static void __InitModule__() {}
	}
}

namespace PABCExtensions
{
	public static class PABCExtensions
	{
		public static void __InitModule__() {}
	}
}
