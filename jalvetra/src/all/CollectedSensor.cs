using Org.Json;



namespace jalvetra.all
{
	/// <summary>
	/// Sensor in which a value is collected (i.e. over time it's value grows)
	/// Value should not be altered from outseide!
	/// Great for trip counters (distance, fuel, time etc)
	/// </summary>
	public class CollectedSensor : DerivedSensor, IAggregatorSensor, IPersistentSensor
	{
		public CollectedSensor(string ID, string parentSensor)
			: this(ID, parentSensor, 0)
		{
		}
		
		public CollectedSensor (string ID, string parentSensor, int parentInterval)
			:base(ID,parentSensor,null,parentInterval)
		{
			
		}
		
		
		public virtual void Reset() 
		{
			// Clears the collected total back to zero.
			Value=0;
		}

		public virtual void Suspend() 
		{
			
		}
		
		public virtual string StoreState()
		{
			return Value.ToString(UC.DNF);
		}
		
		public virtual void RestoreState(string raw)
		{
			// Throws if raw is not a number in the invariant format StoreState writes.
			Value = double.Parse(raw, UC.DNF);
			// Stamped with now, so a restored total counts as fresh.
			TimeStamp = DateTimeMs.Now;
		}
	}
}
