using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace RealEstate.Shared.Helpers
{
    public static class MarketingTextBoxWrapper
    {
        /// <summary>
        /// Empirical average advance width of a Latin glyph as a fraction of the
        /// rendered font size (Arial/Helvetica class sans-serif).
        /// </summary>
        private const double GlyphAdvanceFactor = 0.6;

        /// <summary>
        /// Approximation of a font's line height relative to its em size.
        /// Used to derive maxLines from the text-box height (data-height).
        /// </summary>
        private const double DefaultLineStepFactor = 1.25;

        /// <summary>
        /// Wraps all values whose key matches a &lt;text id="{key}" ...&gt; element
        /// in the SVG. Values that should NOT be wrapped (no text id, no container
        /// metrics, single line fits) are returned unchanged.
        /// </summary>
        public static Dictionary<string, string> WrapValuesForSvg(
            string? svgRaw,
            IReadOnlyDictionary<string, string> values)
        {
            // Copying leaves the caller's dictionary untouched and makes keys case-insensitive.
            // Input keys that differ only by case throw here.
            var result = new Dictionary<string, string>(values, StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrWhiteSpace(svgRaw) || values.Count == 0)
            {
                return result;
            }

            XDocument doc;
            try
            {
                doc = XDocument.Parse(svgRaw);
            }
            catch
            {
                // Unparsable SVG is not an error: every value comes back unwrapped.
                return result;
            }

            // id="..." -> <text> element (first occurrence wins on duplicates).
            var textById = doc.Descendants()
                .Where(e => string.Equals(e.Name.LocalName, "text", StringComparison.OrdinalIgnoreCase)
                            && !string.IsNullOrWhiteSpace(e.Attribute("id")?.Value))
                .GroupBy(e => e.Attribute("id")!.Value, StringComparer.Ordinal)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.Ordinal);

            var entries = values.ToArray();
            foreach ((string key, string value) in entries)
            {
                // Ids are matched case-sensitively, even though the result dictionary ignores
                // case.
                if (string.IsNullOrEmpty(key)
                    || string.IsNullOrEmpty(value)
                    || !textById.TryGetValue(key, out XElement? textEl))
                {
                    continue;
                }

                string wrapped = WrapForElement(textEl!, value);
                // Only values that actually changed are written back.
                if (!string.Equals(wrapped, value, StringComparison.Ordinal))
                {
                    result[key] = wrapped;
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps a single value based on the &lt;text&gt; element's container
        /// metadata. Returns the original value if wrapping is not applicable
        /// (no container metrics, single line fits, or value is multi-line).
        /// </summary>
        public static string WrapForElement(XElement textEl, string value)
        {
            if (textEl == null || string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            // A value that already contains a newline is treated as laid out.
            if (value.IndexOf('\n') >= 0)
            {
                return value;
            }

            // Already wrapped once on the server; do not re-wrap.
            if (!string.IsNullOrWhiteSpace(textEl.Attribute("data-wrap-source")?.Value))
            {
                return value;
            }

            double width = ParseDouble(textEl.Attribute("data-width")?.Value);
            double fontSize = ParseDouble(textEl.Attribute("font-size")?.Value);
            // The negated comparisons also reject NaN from missing or unparsable attributes.
            if (!(width > 0d) || !(fontSize > 0d))
            {
                return value;
            }

            // A missing spacing gives NaN. Wrap treats NaN and negative spacing as 0.
            double letterSpacing = ParseDouble(textEl.Attribute("data-letter-spacing")?.Value);
            int maxLines = ResolveMaxLines(
                ParseDouble(textEl.Attribute("data-height")?.Value),
                fontSize);

            if (maxLines < 2)
            {
                return value;
            }

            return Wrap(value, width, fontSize, letterSpacing, maxLines);
        }

        /// <summary>
        /// Word-wrap algorithm.
        /// Last line absorbs the overflow instead of producing an N+1 line.
        /// </summary>
        public static string Wrap(string value, double width, double fontSize, double letterSpacing, int maxLines)
        {
            if (string.IsNullOrEmpty(value) || maxLines < 2 || !(width > 0d) || !(fontSize > 0d))
            {
                return value ?? string.Empty;
            }

            // Example: font-size 20 and spacing 2 give 20*0.6+2 = 14 per character. A width of 150
            // then gives floor(10.7) = 10 characters per line.
            double charAdvance = (fontSize * GlyphAdvanceFactor)
                                 + (letterSpacing > 0d ? letterSpacing : 0d);
            if (!(charAdvance > 0d))
            {
                return value;
            }

            int maxCharsPerLine = (int)Math.Floor(width / charAdvance);
            if (maxCharsPerLine < 1)
            {
                maxCharsPerLine = 1;
            }

            // Length counts UTF-16 units, spaces included.
            if (value.Length <= maxCharsPerLine)
            {
                return value;
            }

            // Only spaces split words, and runs of spaces collapse. A single over-long word is
            // never broken mid-word.
            var words = value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length <= 1)
            {
                return value;
            }

            var lines = new List<string>();
            var current = new StringBuilder();

            foreach (string word in words)
            {
                // Once maxLines-1 lines are filled, all remaining words go on the last line, which
                // may exceed maxCharsPerLine.
                if (lines.Count == maxLines - 1)
                {
                    // Last slot: dump everything left on this line.
                    if (current.Length > 0)
                    {
                        current.Append(' ');
                    }

                    current.Append(word);
                    continue;
                }

                if (current.Length == 0)
                {
                    current.Append(word);
                    continue;
                }

                // The 1 is the joining space. A word longer than the limit still takes a line of
                // its own.
                if (current.Length + 1 + word.Length <= maxCharsPerLine)
                {
                    current.Append(' ').Append(word);
                    continue;
                }

                lines.Add(current.ToString());
                current.Clear();
                current.Append(word);
            }

            if (current.Length > 0)
            {
                lines.Add(current.ToString());
            }

            // If everything ends up on one line, the original value, spacing included, is
            // returned.
            return lines.Count > 1 ? string.Join("\n", lines) : value;
        }

        /// <summary>
        /// Derives maximum number of lines from the text-box height and font
        /// size. Returns 1 when height is missing (legacy templates with no
        /// text-box) or font-size is invalid -- caller treats that as
        /// "no wrap, single line".
        /// </summary>
        private static int ResolveMaxLines(double height, double fontSize)
        {
            if (!(height > 0d) || !(fontSize > 0d))
            {
                return 1;
            }

            double lineStep = fontSize * DefaultLineStepFactor;
            if (!(lineStep > 0d))
            {
                return 1;
            }

            // Example: height 50 and font-size 16 give a step of 20. 2.5 rounds away from zero to
            // 3 lines.
            int lines = (int)Math.Round(height / lineStep, MidpointRounding.AwayFromZero);
            return Math.Max(1, lines);
        }

        private static double ParseDouble(string? raw)
        {
            // Invariant culture parses "12.5" on any server locale. Failure yields NaN rather than
            // 0, so the callers' > 0 checks reject it.
            return double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out double value)
                ? value
                : double.NaN;
        }
    }
}
