using HtmlAgilityPack;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace RealEstate.Shared.Helpers;

public static class StringAndTextUtility
{
    /// <summary>
    /// Removes all non-digit characters from the input string.
    /// </summary>
    public static string CleanPhoneNumber(string input)
    {
        // Null or empty input gives null, not an empty string, but input with no digits at all
        // gives an empty string.
        if (string.IsNullOrEmpty(input)) return null;
        // Remove any character that is not a digit (0-9)
        return Regex.Replace(input, @"\D", string.Empty);
    }

    /// <summary>
    /// Get initials by first name and last name
    /// Example: firstName => John, lastName => Doe, so it will return output like "JD", otherwise single result
    /// </summary>
    /// <param name="firstName">First name</param>
    /// <param name="lastName">Last name</param>
    /// <returns>Initials string</returns>
    public static string GetInitials(string firstName, string lastName)
    {
        string avatarInitials = string.Empty;

        // Whitespace-only names are skipped, so the result can be one letter or empty; trimming
        // first keeps a leading space from becoming the initial.
        if (!string.IsNullOrWhiteSpace(firstName)) avatarInitials += firstName.Trim()[0];
        if (!string.IsNullOrWhiteSpace(lastName)) avatarInitials += lastName.Trim()[0];

        return avatarInitials.ToUpper();
    }

    /// <summary>
    /// Truncate text to the specified length and add "(...)" if truncated.
    /// </summary>
    /// <param name="input">Raw server message</param>
    /// <param name="maxLength">Maximum length of message</param>
    /// <returns>Formatted message with ellipsis</returns>
    public static string TruncateWithEllipsis(string input, int maxLength)
    {
        if (string.IsNullOrEmpty(input) || maxLength <= 0)
            return string.Empty;

        // The marker is appended after the cut, so the result can be up to maxLength + 5
        // characters: "abcdef" with 3 gives "abc(...)".
        return input.Length > maxLength
            ? input[..maxLength] + "(...)"
            : input;
    }

    /// <summary>
    /// Cuts the input string to match the max character limit defined as {0,N} in a regex pattern (^.{0,N}$).
    /// </summary>
    public static string TrimStringToPattern(string input, string regexPattern)
    {
        if (string.IsNullOrEmpty(input))
            return null;

        // Extract the max number N from the pattern like ^.{0,10}$
        var match = Regex.Match(regexPattern, @"\^.\{0,(\d+)\}\$");
        // Only a single character before {0,N} is recognised: ^.{0,10}$ gives 10, while ^.{1,10}$
        // or an N too large for int leaves the input unchanged.
        if (match.Success && int.TryParse(match.Groups[1].Value, out var maxLength))
        {
            return input.Length <= maxLength ? input : input[..maxLength];
        }

        return input; // If pattern is invalid or has no match, return the original string
    }

    /// <summary>
    /// Decodes a Base64 string (with UTF-8 encoding) and returns the original string.
    /// </summary>
    /// <param name="input">The Base64-encoded string to decode.</param>
    /// <returns>The original decoded string.</returns>
    public static string DecodeBase64String(string input)
    {
        // Convert the Base64 string to bytes
        var base64 = input.Replace("-", "+").Replace("_", "/");
        // URL-safe '-' and '_' are mapped back and the length is padded to a multiple of 4: length
        // 6 gets "==", length 8 gets nothing. Input that is still not valid Base64 throws
        // FormatException.
        byte[] bytes = Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
        // Convert the bytes back to a UTF-8 string
        return Encoding.UTF8.GetString(bytes);
    }

    /// <summary>
    /// Set text to null if whitespace, after that dotnet will skip the property from serialization
    /// </summary>
    public static void SetToNullIfWhiteSpace(ref string value)
    {
        // Taking the argument by ref lets the caller's own variable become null.
        if (string.IsNullOrWhiteSpace(value)) value = null;
    }

    /// <summary>
    /// Compose a file name with optional GUID and short GUID.
    /// </summary>
    /// <param name="fileName">The original file name.</param>
    /// <param name="withGuid">Whether to include a GUID.</param>
    /// <param name="withShortGuid">Whether to use short GUID (22 chars).</param>
    /// <returns>The composed file name.</returns>
    public static string ComposeFileName(string fileName, bool withGuid = true, bool withShortGuid = false)
    {
        // GetExtension keeps the dot and only the last extension ("a.tar.gz" keeps ".gz"), and any
        // directory part of fileName is dropped. For example "photo.jpg" becomes
        // "photo_<guid>.jpg".
        var extension = Path.GetExtension(fileName);
        var namePart = Path.GetFileNameWithoutExtension(fileName);

        var guidPart = string.Empty;
        if (withGuid)
        {
            // The full Guid uses the default 36-character hyphenated form.
            guidPart = withShortGuid ? ShortGuid() : Guid.NewGuid().ToString();
            guidPart = "_" + guidPart;
        }

        return namePart + guidPart + extension;
    }

    /// <summary>
    /// Extract human-readable text from an HTML string using HtmlAgilityPack.
    /// </summary>
    public static string ExtractTextFromHtml(string html)
    {
        if (string.IsNullOrEmpty(html))
            return string.Empty;

        var htmlDoc = new HtmlDocument();
        htmlDoc.LoadHtml(html);

        // Remove scripts and styles
        foreach (var script in htmlDoc.DocumentNode.Descendants("script").ToArray())
            script.Remove();
        // As with scripts above, ToArray copies the nodes first, so none are removed from the tree
        // while Descendants is still walking it.
        foreach (var style in htmlDoc.DocumentNode.Descendants("style").ToArray())
            style.Remove();

        var sb = new StringBuilder();
        // Entities are decoded only after extraction, then whitespace before a period is dropped:
        // "Title . Body ." becomes "Title. Body.".
        ExtractText(htmlDoc.DocumentNode, sb);

        // Clean multiple spaces before periots
        return Regex.Replace(HtmlEntity.DeEntitize(sb.ToString().Trim()), @"\s+\.", ".");
    }

    /// <summary>
    /// Compose full name from first and last name.
    /// </summary>
    public static string ComposeFullName(string firstName, string lastName)
    {
        // Whitespace-only names count as missing, but a present name is not trimmed on its own, so
        // inner spacing survives.
        firstName = string.IsNullOrWhiteSpace(firstName) ? null : firstName;
        lastName = string.IsNullOrWhiteSpace(lastName) ? null : lastName;

        if (firstName == null && lastName == null)
            return string.Empty;

        return $"{firstName} {lastName}".Trim();
    }

    #region Helper methods

    /// <summary>
    /// Recursively extract text from nodes, adding a "." for block-level tags.
    /// </summary>
    private static void ExtractText(HtmlNode node, StringBuilder sb)
    {
        if (node == null)
            return;

        if (node.NodeType == HtmlNodeType.Text)
        {
            // The trailing space keeps adjacent text nodes apart; whitespace-only nodes still add
            // a space, which the later whitespace handling absorbs.
            sb.Append(node.InnerText.Trim() + " ");
        }

        foreach (var child in node.ChildNodes)
        {
            ExtractText(child, sb);

            // Add a dot after elements whose name is "p" or starts with "h"
            if (child.Name == "p" || child.Name.StartsWith("h"))
            {
                // The name test also matches html, head, header and hr, so those are followed by a
                // dot too.
                sb.Append(". ");
            }
        }
    }


    /// <summary>
    /// Generate a short GUID (22 characters).
    /// </summary>
    public static string ShortGuid()
    {
        // 16 bytes encode to 24 Base64 characters ending in "=="; dropping the padding leaves 22.
        // '/' and '+' become letters so the result fits file names and URLs.
        return Convert.ToBase64String(Guid.NewGuid().ToByteArray())
            .Replace('/', 'V')
            .Replace('+', 'S')
            .Replace("=", "");
    }

    /// <summary>
    /// Truncate a string to a maximum length.
    /// </summary>
    public static string Truncate(string value, int maxLength)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;

        // No marker is added here, and a negative maxLength throws ArgumentOutOfRangeException.
        return value.Length > maxLength
            ? value[..maxLength]
            : value;
    }

    /// <summary>
    /// Mask a token or string at a given percentage.
    /// </summary>
    /// <param name="token">The input string.</param>
    /// <param name="percentage">Percentage of string to mask (0–100).</param>
    /// <returns>Masked string.</returns>
    public static string MaskToken(string token, int percentage)
    {
        if (string.IsNullOrEmpty(token))
            return string.Empty;

        // An out-of-range percentage, including 0, masks every character.
        if (percentage <= 0 || percentage > 100)
            return new string('*', token.Length);

        // The mask count is truncated and the visible rest is split with the extra character at
        // the end. For example, 10 characters at 30% gives 3 stars, 3 leading and 4 trailing
        // characters: "abc***ghij".
        int maskCount = (int)(token.Length * (percentage / 100.0));
        int visibleCount = token.Length - maskCount;

        int visibleFirst = visibleCount / 2;
        int visibleLast = visibleCount - visibleFirst;

        string masked = new string('*', maskCount);

        return token.Substring(0, visibleFirst)
             + masked
             + token.Substring(token.Length - visibleLast);
    }

    public static string RemoveEmojis(string input)
    {
        if (string.IsNullOrWhiteSpace(input))
            return input;

        // \p{Cs} matches surrogate halves, so every character outside the Basic Multilingual Plane
        // is removed, not just emoji. Emoji inside that plane stay; only the joiner and variation
        // selector around them go.
        var emojiRegex = new Regex(@"[\p{Cs}\u200d\uFE0F]+");
        return emojiRegex.Replace(input, string.Empty);
    }

    public static string Slugify(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return string.Empty;

        {
            // FormD splits accented letters into a base letter plus a NonSpacingMark, which is
            // skipped below, so "é" becomes "e".
            var normalized = text.ToLowerInvariant().Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();

            foreach (var c in normalized)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory == UnicodeCategory.NonSpacingMark)
                    continue;

                // Only the plain space is kept as a separator; tabs, punctuation and existing
                // hyphens are dropped, so "a-b" becomes "ab".
                if (char.IsLetterOrDigit(c) || c == ' ')
                    sb.Append(c);
            }

            // Runs of spaces become a single hyphen and edge hyphens are trimmed: "Café  Noir "
            // becomes "cafe-noir".
            return Regex.Replace(sb.ToString(), @"\s+", "-").Trim('-');
        }
    }

    /// <summary>
    /// Returns first 155 trimmed characters excluding HTML tags of provided text.
    /// </summary>
    /// <param name="text"></param>
    /// <returns>First 155 trimmed characters excluding HTML tags</returns>
    public static string TemporaryTrimForSeoDescription(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return null;

        // Extract text from HTML using existing helper
        var extractedText = ExtractTextFromHtml(text);

        // If extracted text is empty or only whitespace, return null
        if (string.IsNullOrWhiteSpace(extractedText))
            return null;

        // Trim to maximum 155 characters, and trim whitespace
        if (extractedText.Length <= 155)
            return extractedText;

        // Trimming after the cut can leave fewer than 155 characters.
        return extractedText.Substring(0, 155).Trim();
    }

    /// <summary>
    /// Returns first 65 trimmed characters excluding HTML tags of provided text.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="minusLength">Characters count to remove from default 65 for SEO title</param>
    /// <returns>First 65 trimmed characters excluding HTML tags</returns>
    public static string TemporaryTrimForSeoTitle(string text, int minusLength = 0)
    {
        // A minusLength of 66 or more makes the limit negative, and Substring then throws.
        var seoTitleMaxLength = 65 - minusLength;
        if (string.IsNullOrWhiteSpace(text))
            return null;

        // Extract text from HTML using existing helper
        var extractedText = ExtractTextFromHtml(text);

        // If extracted text is empty or only whitespace, return null
        if (string.IsNullOrWhiteSpace(extractedText))
            return null;

        // Trim to maximum 65 characters, and trim whitespace
        if (extractedText.Length <= seoTitleMaxLength)
            return extractedText;

        return extractedText.Substring(0, seoTitleMaxLength).Trim();
    }

    /// <summary>
    /// Format file size in a human-readable way.
    /// </summary>
    /// <param name="bytes">Size in bytes.</param>
    /// <returns>Human-readable size string, e.g. "1024KB", "2MB", "500Bytes".</returns>
    public static string FormatBytes(long bytes)
    {
        string[] units = { "Bytes", "KB", "MB", "GB", "TB" };
        double size = bytes;
        int unitIndex = 0;

        // Each step divides the already-truncated value, so rounding can land on 1024 of the lower
        // unit. For example, 1048575 bytes gives "1024KB", and 1536 gives "2KB" because Math.Round
        // rounds 1.5 to even.
        while (unitIndex < units.Length - 1 && bytes >= 1024)
        {
            size = bytes / 1024d;
            bytes /= 1024;
            unitIndex++;
        }

        return $"{Math.Round(size):0}{units[unitIndex]}";
    }

    #endregion
}
