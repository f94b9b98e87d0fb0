/*
 * Holds an access key; CreateNew returns 2 unless forced, and when forced clears the key and
 * returns 0.
 */
namespace jalvetra
{
	public class NetworkDataManager
	{
		private string AccessKey;

		public NetworkDataManager(string AccessKey)
		{
			this.AccessKey = AccessKey;
		}

		public int CreateNew(bool force, string VehicleName, string VehicleType, string vin, string Lang)
		{
			if(!force)
				return 2;
			
			AccessKey = "";
			
			return 0;
		}

		public int Validate() {	return 0; }
	}
}
