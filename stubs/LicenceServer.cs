// Stand-in for the maker's licence server, which can't be had here. It refuses every name and
// code, so a registration never switches the full version on.
namespace MELNOLIX
{
	public static class LicenceServer
	{
		public static bool Register(string _strUser, string _strCode)
		{
			return false;
		}
	}
}
