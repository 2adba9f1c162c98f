/*
 * Sizes scanned folders and saves the folder list. GetSize sums every file under a folder, at any
 * depth, and keeps each total per path string until Refresh clears them all.
 */
namespace VALSAFENOnlineBackup.Client.Library.Backup
{
    /// <summary>
    /// Keeps each folder's size from its first ask until <see cref="Refresh"/>.
    /// </summary>
    public static class FileSystemCache
    {
        private static readonly Dictionary<string, long> sizes = new Dictionary<string, long>();

        public static long GetSize(string folder)
        {
            if (!sizes.ContainsKey(folder))
            {
                // Example: files of 1 and 2 bytes, nested anywhere, give 3; keys match exactly as
                // written, so one folder spelled two ways is summed twice.
                sizes[folder] = new DirectoryInfo(folder).EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
            }
            return sizes[folder];
        }

        public static void Refresh() => sizes.Clear();
    }

    public class Scanner
    {
        public List<string> SmartScannerSettings { get; } = new List<string>();
    }

    public class ScannerRepository
    {
        private readonly string path;

        public ScannerRepository(string path) => this.path = path;

        /// <summary>
        /// Overwrites the file with one folder per line.
        /// </summary>
        public void Save(List<string> settings) => File.WriteAllLines(path, settings);
    }
}
