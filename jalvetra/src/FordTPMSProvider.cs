/*
 * Registers four tire sensors, each tagged with this provider's name and an index from 0 to 3,
 * into a sensor registry when the provider is activated.
 */
using Fleux.Core;
using Android.Content;
using Android.OS;

namespace jalvetra
{
	public class FordTPMSProvider: SensorProvider
	{
		public const string NS = "FordTPMS";
		
		public FordTPMSProvider ()
		{
		}		
		
		public string GetName() { return NS; }			
		public string GetDescription() {return "ford native TPMS sensor provider";}
		
		public void Activate(SensorRegistry registry)
		{
			// Each sensor's index matches its array slot; the loop below adds them in this order,
			// LF, RF, LR, RR.
			TireSensor[] sensors = {
				new TireSensor("TireSensorLF", NS, 0),
				new TireSensor("TireSensorRF", NS, 1),
				new TireSensor("TireSensorLR", NS, 2),
				new TireSensor("TireSensorRR", NS, 3)
			};

			int i = 0;
			while (i < sensors.Length) {
				registry.Add(sensors[i]);
				i++;				
			}
		}
	}
}
