// Stand-in for the SimpleDiskUtils plugin (DiskUtils): the free space, in megabytes, of the drive that holds
// Application.persistentDataPath, read from the file system.
using System.IO;
using UnityEngine;

namespace SimpleDiskUtils
{
    public static class DiskUtils
    {
        /// <summary>Megabytes free for the app on the drive of persistentDataPath (the flag picks external storage on a device: one drive here).</summary>
        public static long CheckAvailableSpace(bool isExternalStorage = true)
        {
            string path = Path.GetFullPath(Application.persistentDataPath);
            DriveInfo best = null;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string root = drive.RootDirectory.FullName;
                if (!IsUnder(path, root)) continue;
                if (best == null || root.Length > best.RootDirectory.FullName.Length)
                {
                    try
                    {
                        if (drive.IsReady) best = drive;
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            if (best == null) best = new DriveInfo(Path.GetPathRoot(path));
            return best.AvailableFreeSpace / (1024 * 1024);
        }

        static bool IsUnder(string path, string root)
        {
            if (root.Length == 0) return false;
            string dir = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            var comparison = Path.DirectorySeparatorChar == '\\' ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal;
            return path.StartsWith(dir, comparison) || string.Equals(path, root, comparison);
        }
    }
}
