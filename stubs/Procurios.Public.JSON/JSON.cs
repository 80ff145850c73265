// Stand-in for Procurios.Public.JSON (outside code that no registry here serves): only JsonDecode,
// as the wizard calls it. Objects come back as Hashtable, arrays as ArrayList, numbers as double,
// then string, bool and null; bad input gives null.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Procurios.Public
{
	public class JSON
	{
		public static object JsonDecode(string json)
		{
			if (json == null)
				return null;
			int i = 0;
			bool ok = true;
			object value = Parse(json, ref i, ref ok);
			SkipSpace(json, ref i);
			// Text left after the first value makes this return null; Procurios JSON returns the
			// value and ignores the rest.
			return ok && i == json.Length ? value : null;
		}

		static void SkipSpace(string s, ref int i)
		{
			while (i < s.Length && char.IsWhiteSpace(s[i]))
				i++;
		}

		static object Parse(string s, ref int i, ref bool ok)
		{
			SkipSpace(s, ref i);
			if (!ok || i >= s.Length) {
				ok = false;
				return null;
			}
			char c = s[i];
			if (c == '{') {
				Hashtable table = new Hashtable();
				i++;
				SkipSpace(s, ref i);
				if (i < s.Length && s[i] == '}') {
					i++;
					return table;
				}
				while (ok) {
					SkipSpace(s, ref i);
					string key = i < s.Length && s[i] == '"' ? ParseString(s, ref i, ref ok) : null;
					SkipSpace(s, ref i);
					if (key == null || i >= s.Length || s[i++] != ':') {
						ok = false;
						break;
					}
					table[key] = Parse(s, ref i, ref ok);
					SkipSpace(s, ref i);
					if (i < s.Length && s[i] == ',') {
						i++;
						continue;
					}
					ok = ok && i < s.Length && s[i++] == '}';
					break;
				}
				return table;
			}
			if (c == '[') {
				ArrayList list = new ArrayList();
				i++;
				SkipSpace(s, ref i);
				if (i < s.Length && s[i] == ']') {
					i++;
					return list;
				}
				while (ok) {
					list.Add(Parse(s, ref i, ref ok));
					SkipSpace(s, ref i);
					if (i < s.Length && s[i] == ',') {
						i++;
						continue;
					}
					ok = ok && i < s.Length && s[i++] == ']';
					break;
				}
				return list;
			}
			if (c == '"')
				return ParseString(s, ref i, ref ok);
			foreach (string word in new string[] { "true", "false", "null" }) {
				if (string.CompareOrdinal(s, i, word, 0, word.Length) == 0) {
					i += word.Length;
					return word == "null" ? null : (object)(word == "true");
				}
			}
			int start = i;
			while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0)
				i++;
			double number;
			if (!double.TryParse(s.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				ok = false;
			return number;
		}

		static string ParseString(string s, ref int i, ref bool ok)
		{
			StringBuilder sb = new StringBuilder();
			i++;
			while (i < s.Length && s[i] != '"') {
				char c = s[i++];
				if (c != '\\') {
					sb.Append(c);
					continue;
				}
				if (i >= s.Length)
					break;
				c = s[i++];
				int n = "\"\\/bfnrt".IndexOf(c);
				if (n >= 0) {
					sb.Append("\"\\/\b\f\n\r\t"[n]);
				} else if (c == 'u' && i + 4 <= s.Length && int.TryParse(s.Substring(i, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) {
					sb.Append((char)n);
					i += 4;
				} else {
					ok = false;
					return null;
				}
			}
			if (i >= s.Length) {
				ok = false;
				return null;
			}
			i++;
			return sb.ToString();
		}
	}
}
