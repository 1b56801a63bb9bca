// Replacement for the J# runtime's java.io.File (outside code that can't be had here):
// only the members the dialogs call. Like J# on Windows, which took '/' as well, it takes '\\'
// as a separator.
namespace java.io
{
    using System.IO;

    public class File
    {
        public static readonly string separator = Path.DirectorySeparatorChar.ToString();
        private readonly string path;

        public File(string pathname)
        {
            path = pathname.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The names in the folder, or null when it is missing or cannot be read.</summary>
        public string[] list()
        {
            try
            {
                string[] names = Directory.GetFileSystemEntries(path);
                for (int i = 0; i < names.Length; i++)
                    names[i] = Path.GetFileName(names[i]);
                return names;
            }
            catch (IOException) { return null; }
            catch (System.UnauthorizedAccessException) { return null; }
        }

        public bool delete()
        {
            if (!System.IO.File.Exists(path))
                return false;
            System.IO.File.Delete(path);
            return true;
        }
    }
}
