namespace CustomDrawnFileDialog
{
    using System;
    using System.IO;

    public static class PathNavigator
    {
        // The parent directory; a root stays the root.
        public static String GetPreviousLevelDirectory(String sDirectory)
        {
            return Path.GetFullPath(Path.Combine(sDirectory, ".."));
        }
    }
}
