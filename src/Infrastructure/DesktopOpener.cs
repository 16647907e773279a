using System;
using System.Diagnostics;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Opens a file or an internet address with the program that the desktop has for it.
    /// </summary>
    internal static class DesktopOpener
    {
        public static void Open(string fileOrAddress)
        {
            // Mono does not hand a document or an address to the desktop's opener itself, so
            // outside Windows it goes to xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + fileOrAddress + "\"");
            }
            else
            {
                Process.Start(fileOrAddress);
            }
        }
    }
}
