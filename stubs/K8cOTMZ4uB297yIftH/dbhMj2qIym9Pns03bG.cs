// Stand-in for the program's hidden string table. Its strings stay hidden: every
// index gives an empty string, so no plain text is put in their place.
namespace K8cOTMZ4uB297yIftH
{
    internal static class dbhMj2qIym9Pns03bG
    {
        internal static string tk0hPEpd6(int index)
        {
            return string.Empty;
        }
    }
}
