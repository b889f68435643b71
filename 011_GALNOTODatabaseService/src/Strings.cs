// Stand-in for the obfuscator's string table, which is not available: it decodes nothing and gives back an empty
// string for every key.
namespace GALNOTO.Database.Service
{
	internal static class Strings
	{
		public static string GetString(int key) => string.Empty;
	}
}
