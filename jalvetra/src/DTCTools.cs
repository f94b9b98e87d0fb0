/*
 * Reads a text stream line by line, splitting each line at its first space or tab into a code and
 * a trimmed name, and appends the name to the caller's dictionary when the code is among those
 * requested. Returns false on any exception, leaving entries added so far in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;


namespace jalvetra
{
	public class DTCTools
	{
		static char[] DTC_Separators = new char[] { ' ', '\t' };

		public static bool Decode(Stream input, Dictionary<string, List<string>> result, IEnumerable<string> dtcs)
		{
			try {
				foreach (var v in dtcs)
					Logger.trace("DTCTool", "requested: " + v);
				var sr = new StreamReader(input);
				while (true) {
					var s = sr.ReadLine();
					if (s == null)
						break;
					int sep_pos = s.IndexOfAny(DTC_Separators);
					// Skips lines with no separator (-1) or one at position 0, since no code
					// precedes it.
					if (sep_pos < 1)
						continue;
					var dtc = s.Substring(0, sep_pos);
					if (dtcs.Contains(dtc)) {
						var name = s.Substring(sep_pos + 1).Trim();
						if (name.Length < 1)
							continue;
						if (!result.ContainsKey(dtc))
							result.Add(dtc, new List<string>());
						result[dtc].Add(name);
					}
				}
				sr.Close();
			} catch (Exception ex) {
				Logger.error("DTCTools", "failed", ex);
				return false;
			}
			return true;
		}
	}
}
