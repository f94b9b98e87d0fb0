using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace jalvetra
{
    /// <summary>
    /// The fuelings the user records, kept in "fuelings.xml" in the app's files folder: one
    /// "fueling" element each, with the report's column names as attributes: date (in
    /// UnitsConverter.DefaultDateWithTimeFormat), fuel-amount (litres), cost, odometer (km), notes
    /// and location ("longitude,latitude"); numbers culture-invariant.
    /// </summary>
    public static class Fuelings
    {
        const string FuelingsFile = "fuelings.xml";

        static string FilePath
        {
            get { return Path.Combine(JALVETRAFactory.config.Folder, FuelingsFile); }
        }

        /// <summary>
        /// The fuelings by odometer, each with its fuel economy in l/100 km, on the full-tank rule
        /// (a fueling refills what was burnt since the one before): fuel-economy over the last
        /// stretch, fuel-economy3 over the last three, fuel-economy-cum since the first fueling,
        /// which itself has none.
        /// </summary>
        public static List<IDictionary<string, string>> Rows()
        {
            var rows = !File.Exists(FilePath) ? new List<IDictionary<string, string>>() : XElement.Load(FilePath).Elements("fueling")
                .Select(e => (IDictionary<string, string>)e.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value))
                .OrderBy(r => Number(r, "odometer")).ToList();
            for (int i = 1; i < rows.Count; i++)
            {
                rows[i]["fuel-economy"] = Economy(rows, i, 1);
                if (i >= 3) rows[i]["fuel-economy3"] = Economy(rows, i, 3);
                rows[i]["fuel-economy-cum"] = Economy(rows, i, i);
            }
            return rows;
        }

        static double Number(IDictionary<string, string> row, string key)
        {
            return double.Parse(row[key], UC.DNF);
        }

        // The fuel of the last n fuelings up to i over the distance since the fueling before them.
        static string Economy(List<IDictionary<string, string>> rows, int i, int n)
        {
            double fuel = Enumerable.Range(i - n + 1, n).Sum(k => Number(rows[k], "fuel-amount"));
            return (fuel * 100 / (Number(rows[i], "odometer") - Number(rows[i - n], "odometer"))).ToString(UC.DNF);
        }
    }
}
