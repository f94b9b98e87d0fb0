using System.IO;

namespace jalvetra
{
	/// <summary>
	/// A store of files named by relative path (MaterialDesign.cs).
	/// </summary>
	public interface IStreamProvider
	{
		string[] List(string dir, string suffix = null);
		bool Exists(string filename);
		Stream OpenRead(string filename);
		Stream OpenWrite(string filename);
		void Delete(string filename);
	}
}
