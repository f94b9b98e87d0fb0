// Stand-in for the Java classes of the Android platform that the app names: java.io.File (a path
// on this machine's disk).
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string AbsolutePath => global::System.IO.Path.GetFullPath(Path);
    }
}
