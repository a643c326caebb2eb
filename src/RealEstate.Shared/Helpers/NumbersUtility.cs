/*
 * Converts a nullable decimal to a nullable int, passing null through; decimal.ToInt32 truncates,
 * so 2.9 becomes 2.
 */
namespace RealEstate.Shared.Helpers
{
    public static class NumbersUtility
    {
        public static int? ConvertNullableDecimalToInt(decimal? nullabledDecimal)
        {
            if (nullabledDecimal != null)
            {
                return decimal.ToInt32(nullabledDecimal.Value);
            }

            return null;
        }
    }
}
