// Stand-in for the SimpleDiskUtils plugin (free disk space in MB), read from the file system with
// System.IO.DriveInfo.
using System;
using System.IO;

namespace SimpleDiskUtils
{
    public static class DiskUtils
    {
        /// <summary>
        /// Free space in MB of the drive at drivePath; where no such drive exists (as "C:/" on a
        /// phone or Linux), the drive that holds the working folder.
        /// </summary>
        public static int CheckAvailableSpace(string drivePath)
        {
            DriveInfo drive;
            try
            {
                drive = new DriveInfo(drivePath);
                if (!drive.IsReady)
                {
                    drive = DriveOf(Environment.CurrentDirectory);
                }
            }
            catch (ArgumentException)
            {
                drive = DriveOf(Environment.CurrentDirectory);
            }

            return (int)(drive.AvailableFreeSpace / (1024 * 1024));
        }

        private static DriveInfo DriveOf(string path)
        {
            DriveInfo best = null;
            foreach (var d in DriveInfo.GetDrives())
            {
                if (d.IsReady && path.StartsWith(d.RootDirectory.FullName, StringComparison.Ordinal) &&
                    (best == null || d.RootDirectory.FullName.Length > best.RootDirectory.FullName.Length))
                {
                    best = d;
                }
            }

            return best ?? new DriveInfo(Path.GetPathRoot(path));
        }
    }
}
