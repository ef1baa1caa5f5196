/*
 * Reports how many bytes are available to the current user on the drive named by the argument.
 */
using System.IO;


namespace BranoVio
{
    public class DeviceInfoControler
    {
        public static ulong GetFreeSpace(string driveDirectoryName)
        {
            ulong FreeSpace = 0;
            DriveInfo drive = new DriveInfo(driveDirectoryName);
            FreeSpace = (ulong)drive.AvailableFreeSpace;
            return FreeSpace;
        }
    }
}
