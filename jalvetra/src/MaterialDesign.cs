/*
 * Serves files by relative name, from a root directory overlaid by extra directories, or from a
 * primary provider backed by a fallback. A relative-name-to-absolute-path map is rebuilt by Exists
 * and List. OpenRead, OpenWrite and Delete read the last built map, so they see new files only
 * after one of those calls.
 */
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
	public class MultipathOverrideStreamProvider : IStreamProvider
	{

		List<string> _paths = new List<string>();

		Dictionary<string, string> pathMappings = new Dictionary<string, string>();

		public MultipathOverrideStreamProvider(string rootPath, string[] extraPaths)
		{
			_paths.Add(rootPath);
			_paths.AddRange(extraPaths);
			SetupPathMappings();
		}

		void SetupPathMappings()
		{
			pathMappings.Clear();

			foreach (string path in _paths)
			{
				string[] fileSystemEntries = System.IO.Directory.GetFileSystemEntries(path, "*", System.IO.SearchOption.AllDirectories);

				foreach (string file in fileSystemEntries)
				{
					// Strips the directory and its separator. For path "/data" and file
					// "/data/img/a.png", the key is "img/a.png".
					string mapping = file.Remove(0, path.Length + 1);

					if (path == _paths[0])
					{
						// FileSystemEntries contains file names with absolute path
						// If the file path contains any of rootpath's' additional paths, then skip processing this file as these files will
						// taken care as part of processing of rest of the rootpath.
						var list = _paths.GetRange(1, _paths.Count - 1);
						// Root entries under an extra path are skipped, so they get keys relative
						// to that extra path instead. This is a plain string prefix test, so
						// "/r/skin2/x" is also skipped when an extra path is "/r/skin".
						if (list.Where(p => file.StartsWith(p)).Any())
							continue;
					}
					// The indexer overwrites, so a later directory in the list wins for the same
					// relative name.
					pathMappings[mapping] = file;
				}
			}
		}

		public bool Exists(string filename)
		{
			//lets reset the pathMapping list
			SetupPathMappings();

			return pathMappings.ContainsKey(filename);
		}

		public string[] List(string dir, string suffix = null)
		{
			//lets reset the pathMapping list
			SetupPathMappings();

			if (dir == null) dir = "";
			// The trailing separator makes "img" match "img/a.png" but not "imgs/a.png". Deeper
			// names keep their subfolders, since the search covers all directories.
			if (dir.Length > 0)
			{
				dir += System.IO.Path.DirectorySeparatorChar;
			}

			return pathMappings.Keys
				.Where(s => s.StartsWith(dir))
				.Select(s => s.Substring(dir.Length))
				.Where(s => suffix == null || s.EndsWith(suffix))
				.ToArray();
		}

		public System.IO.Stream OpenRead(string filename)
		{
			// Throws KeyNotFoundException for a name missing from the current map.
			return System.IO.File.OpenRead(pathMappings[filename]);
		}

		public System.IO.Stream OpenWrite(string filename)
		{
			// FileMode.Create truncates the file, and the name must already be mapped.
			return System.IO.File.Open(pathMappings[filename], System.IO.FileMode.Create);
		}

		public void Delete(string filename)
		{
			System.IO.File.Delete(pathMappings[filename]);
		}
	}
	/// <summary>
	/// Sends each call to Primary when it has the file, and to Fallback otherwise.
	/// </summary>
	public class StreamWithFallbackProvider : IStreamProvider
	{
		IStreamProvider Primary;
		IStreamProvider Fallback;

		public StreamWithFallbackProvider(IStreamProvider primary, IStreamProvider fallback)
		{
			Primary = primary;
			Fallback = fallback;
		}

		public string[] List(string dir, string suffix = null)
		{
			// Primary's names come first. A name in both providers appears once.
			return Primary.List(dir, suffix).Concat(Fallback.List(dir, suffix)).Distinct().ToArray();
		}

		public bool Exists(string filename)
		{
			if (!Primary.Exists(filename))
				return Fallback.Exists(filename);
			return true;
		}

		public System.IO.Stream OpenRead(string filename)
		{
			if (!Primary.Exists(filename))
				return Fallback.OpenRead(filename);
			return Primary.OpenRead(filename);
		}

		public System.IO.Stream OpenWrite(string filename)
		{
			// A name that Primary lacks is written through Fallback.
			if (!Primary.Exists(filename))
				return Fallback.OpenWrite(filename);
			return Primary.OpenWrite(filename);
		}

		public void Delete(string filename)
		{
			if (!Primary.Exists(filename))
			{
				Fallback.Delete(filename);
				return;
			}
			Primary.Delete(filename);
		}
	}

}
