/*
 * Tests whether a string parses as an int.
 */
namespace DALDETRO
{
    public static class StringExtensions
    {
        public static bool IsNumeric(this string input)
        {
            int test;

            // Null, decimals and overflowing values yield false.
            return int.TryParse(input, out test);
        }
    }
}
