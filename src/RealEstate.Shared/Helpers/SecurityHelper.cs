/*
 * Builds a random password with the cryptographic RandomNumberGenerator. It takes one character
 * from each of the four sets, fills the rest from the combined pool, and then shuffles by sorting
 * on random keys, so the guaranteed characters do not stay in the first four positions.
 */
using System.Security.Cryptography;

namespace RealEstate.Shared.Helpers
{
    public static class SecurityHelper
    {
        public static string GeneratePassword(int length = 12,
                                              string upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                                              string lower = "abcdefghijklmnopqrstuvwxyz",
                                              string digits = "1234567890",
                                              string symbols = "!@#$%^&*()_-+=<>?")
        {
            // Four is the minimum because one character from each set is always included.
            if (length < 4)
            {
                throw new ArgumentOutOfRangeException(nameof(length), "Length must be >= 4.");
            }

            // Sempre incluir ao menos 1 de cada tipo
            var password = new List<char>
            {
                upper[RandomNumberGenerator.GetInt32(upper.Length)],
                lower[RandomNumberGenerator.GetInt32(lower.Length)],
                digits[RandomNumberGenerator.GetInt32(digits.Length)],
                symbols[RandomNumberGenerator.GetInt32(symbols.Length)]
            };

            // Combinação total
            var allChars = upper + lower + digits + symbols;

            // Preenche o resto
            while (password.Count < length)
            {
                // A character appearing in more than one set is drawn proportionally more often.
                // An empty set makes GetInt32 throw, here or in the initial picks.
                password.Add(allChars[RandomNumberGenerator.GetInt32(allChars.Length)]);
            }

            // Embaralhar
            return new string(password.OrderBy(_ => RandomNumberGenerator.GetInt32(int.MaxValue)).ToArray());
        }
    }
}
