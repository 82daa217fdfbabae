/*
 * Splits a string on every match of a regular expression and returns the text between matches plus
 * the tail after the last match. Each piece is optionally trimmed, and whitespace-only pieces are
 * optionally dropped. For example, "a , b,,c" split on \s*,\s* matches " , ", "," and ",", which
 * yields "a", "b", an empty piece that is dropped, and the tail "c".
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Mw3WaveReminder
{
    internal static class ExtensionMethods
    {
        public static string[] RegexSplit(this string text, string pattern, RegexOptions regexOptions = RegexOptions.None, bool removeEmpty = true, bool autoTrim = true)
        {
            var matches = Regex.Matches(text, pattern, regexOptions);
            var returnSet = new List<string>();
            var lastSliceStart = 0;

            if (matches.Count == 0)
            {
                // With no match, the text comes back whole and is not trimmed; whitespace-only
                // text yields an empty array when removeEmpty is set.
                return removeEmpty && string.IsNullOrWhiteSpace(text) ? new string[0] : new[] { text };
            }

            string chunk;
            foreach (Match match in matches)
            {
                chunk = text.Substring(lastSliceStart, match.Index - lastSliceStart);

                // Our new last split-start is the end of the pattern match.
                lastSliceStart = match.Index + match.Length;

                // The slice start has already moved past this match, so skipping an empty piece
                // leaves the next slice aligned.
                if (removeEmpty && string.IsNullOrWhiteSpace(chunk))
                {
                    continue;
                }

                if (autoTrim) chunk = chunk.Trim();
                returnSet.Add(chunk);
            }

            // Grab the tail end of the string
            var lastMatch = matches[matches.Count - 1];
            // The tail can be empty when the text ends with a match, and removeEmpty then drops
            // it.
            var trailingTextStart = lastMatch.Index + lastMatch.Length;
            var trailingTextLength = text.Length - trailingTextStart;
            var trailingText = text.Substring(trailingTextStart, trailingTextLength);

            if (removeEmpty && string.IsNullOrWhiteSpace(trailingText))
            {
                return returnSet.ToArray();
            }
            if (autoTrim) trailingText = trailingText.Trim();
            returnSet.Add(trailingText);
            return returnSet.ToArray();
        }
    }
}
