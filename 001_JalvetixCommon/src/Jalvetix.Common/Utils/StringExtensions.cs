/*
 * String helpers for lowercase dash-separated slugs, accent and HTML removal, camel casing and an
 * MD5 hex fingerprint. Slugify runs RemoveAccent first so its regex filters see reduced
 * characters.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalvetix.Common.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// For example, "  Hello,  World! " becomes "  hello  world " after filtering, then "hello
        /// world", then "hello-world".
        /// </summary>
        public static string Slugify(this string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            var result = RemoveAccent(input).ToLower();
            result = Regex.Replace(result, @"[^a-z0-9\s-]", ""); // remove invalid characters
            result = Regex.Replace(result, @"\s+", " ").Trim(); // collapse whitespace, remove leading and trailing spaces
            // The trim after the 45-character cut keeps a cut that ends on a space from leaving a
            // trailing dash.
            result = result.Substring(0, result.Length <= 45 ? result.Length : 45).Trim(); // cut and trim
            result = Regex.Replace(result, @"\s", "-"); // replace spaces by dashes

            return result;
        }

        public static string RemoveAccent(this string txt)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return txt;
            }

            // Encodes with the named code page and decodes the bytes as ASCII, so any character
            // that round trip cannot carry is lost or replaced.
            var bytes = Encoding.GetEncoding("Cyrillic").GetBytes(txt);

            return Encoding.ASCII.GetString(bytes);
        }

        public static string StripHtml(this string input)
        {
            // Removes tags, then lines left blank or whitespace-only, then trailing newlines.
            return Regex.Replace(Regex.Replace(input, @"<[^>]*>", string.Empty), @"^\s*$\n", string.Empty, RegexOptions.Multiline).TrimEnd('\n');
        }

        public static string ToCamelCase(this string input)
        {
            // An empty separator array splits on whitespace; each word's first letter is
            // capitalized, so "hello big world" becomes "HelloBigWorld" before the first letter is
            // lowered.
            var output = String.Join(String.Empty, input.Split(new char[0], StringSplitOptions.RemoveEmptyEntries).Select(i => $"{char.ToUpperInvariant(i[0])}{i.Substring(1)}"));

            if (!string.IsNullOrEmpty(output) && output.Length > 1)
            {
                return $"{char.ToLowerInvariant(output[0])}{output.Substring(1)}";
            }

            return output.ToLowerInvariant();
        }

        public static string ToMd5Fingerprint(this string s)
        {
            // Hashes UTF-16LE bytes, so the result differs from hashing UTF-8 text; the 16-byte
            // hash yields 32 uppercase hex characters.
            var bytes = Encoding.Unicode.GetBytes(s.ToCharArray());
            var hash = new MD5CryptoServiceProvider().ComputeHash(bytes);

            return hash.Aggregate(new StringBuilder(32), (sb, b) => sb.Append(b.ToString("X2"))).ToString();
        }
    }
}
