// Stand-in for the program's hidden string table. Its strings stay hidden: every
// index gives an empty string, so no plain text is put in their place.
namespace App.HiddenStrings
{
    internal static class StringTable
    {
        internal static string GetString(int index)
        {
            return string.Empty;
        }
    }
}
