/*
 * Parses a dotted version string into integer parts and joins them back with dots, so "1.02" comes
 * back as "1.2".
 */
namespace com.obrotro.wi.util
{
    public class VersionNumber
    {
        private readonly int[] numbers;

        public VersionNumber(string version)
        {
            numbers = System.Array.ConvertAll(version.Split('.'), int.Parse);
        }

        public override string ToString()
        {
            return string.Join(".", numbers);
        }
    }
}
