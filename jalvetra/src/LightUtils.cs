/*
 * Carries data between a condition check and its callers: a sensor and tracker go in, and a
 * read-only list of warnings comes out. It also holds the event payloads for a raised warning and
 * for port discovery, plus a comparer that sorts ports. Every payload sets its properties only in
 * its constructor.
 */
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
	public class CheckConditionArgs
	{
		public Sensor Sensor { get; private set; }
		public WarningTracker Tracker { get; private set; }

		public CheckConditionArgs(Sensor sensor, WarningTracker tracker)
		{
			this.Sensor = sensor;
			this.Tracker = tracker;
		}
	}

	public class CheckConditionResult
	{
		public System.Collections.ObjectModel.ReadOnlyCollection<WarningData> Warnings { get; private set; }

		public CheckConditionResult(IList<WarningData> warnings)
		{
			// A null list becomes an empty collection. The collection wraps the given list, so
			// later changes to that list still show through.
			Warnings = new System.Collections.ObjectModel.ReadOnlyCollection<WarningData>(warnings ?? new WarningData[0]);
		}
	}

	public class WarningRaisedEventArgs : System.EventArgs
	{
		public WarningData WarningData { get; private set; }

		public WarningRaisedEventArgs(WarningData warningData)
		{
			this.WarningData = warningData;
		}
	}

	public class WarningData
	{
		public const string WARNING = "WARNING";
		public const string TPMS_CRITICAL = "TPMS_CRITICAL";
		public const string TPMS_WARNING = "TPMS_WARNING";
		public const string TPMS_NORMAL = "TPMS_NORMAL";
		public const string MIL = "MIL";
		public const string PMIL = "PMIL";

		public WarningData(string type, string name, double value, double thresholdValue)
		{
			this.Type = type;
			this.Name = name;
			this.Value = value;
			this.ThresholdValue = thresholdValue;
			// Uses the local clock at the moment the warning object is built.
			this.Date = System.DateTime.Now;
		}

		public string Type { get; private set; }
		public string Name { get; private set; }
		public double Value { get; private set; }
		public double ThresholdValue { get; private set; }
		public System.DateTime Date { get; private set; }

		/// <summary>
		/// A public field that the constructor leaves unset.
		/// </summary>
		public MILCode Source;

		public override string ToString()
		{
			// A Type of "WARNING" and a Name of "X" give "WARNING: X".
			return string.Format("{0}: {1}", Type, Name);
		}
	}

	public class OnDiscoveryEventArgs : System.EventArgs
	{
		public OnDiscoveryEventArgs(List<PortDesc> ports, System.Exception error)
		{
			Ports = ports;
			Error = error;
		}

		public List<PortDesc> Ports { get; private set; }

		public System.Exception Error { get; private set; }
	}

	/// <summary>
	/// Sorts ports whose names contain "OBD", "ELM" or "Scan" ahead of all others.
	/// </summary>
	class BTComparer : System.Collections.Generic.Comparer<PortDesc>
	{
		public override int Compare(PortDesc x, PortDesc y)
		{
			bool xIsOBD = x.Name.Contains("OBD") || x.Name.Contains("ELM") || x.Name.Contains("Scan");
			bool yIsOBD = y.Name.Contains("OBD") || y.Name.Contains("ELM") || y.Name.Contains("Scan");
			// The match is case-sensitive and throws if a Name is null. For "ELM327" and
			// "Headset", only x matches, so the result is -1. Two ports in the same group fall
			// back to ordinal name order.
			if (xIsOBD && yIsOBD || !xIsOBD && !yIsOBD) return string.CompareOrdinal(x.Name, y.Name);
			else return xIsOBD ? -1 : 1;
		}
	}
}
