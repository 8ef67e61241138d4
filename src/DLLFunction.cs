/*
 * Imports ShellExecute from shell32, with SW_SHOW as the only show command declared for it.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.Runtime.InteropServices;

    public static class DLLFunction
    {
        public enum ShowCommands : int
        {
            SW_SHOW = 5
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, String lpOperation, String lpFile, String lpParameters, String lpDirectory, ShowCommands nShowCmd);
    }
}
