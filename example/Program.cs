/*
 * Runs the dialog once from the console; a "preview" argument anywhere in args turns on Preview,
 * and after the modal dialog closes the result, FileName, each entry of FileNames and
 * ActualDirectory are printed.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.Windows.Forms;

    // Shows the dialog and prints what it hands back; "preview" turns the preview on.
    static class Program
    {
        [STAThread]
        static void Main(String[] args)
        {
            CustomFileDialog dialog = new CustomFileDialog();
            if (Array.IndexOf(args, "preview") >= 0)
            {
                dialog.Preview = true;
            }
            DialogResult result = dialog.ShowDialog();
            Console.WriteLine("DialogResult: " + result);
            Console.WriteLine("FileName: " + dialog.FileName);
            // FileNames can be null, as after a click that leaves nothing selected, so it is
            // checked before the loop.
            if (dialog.FileNames != null)
            {
                foreach (String sFileName in dialog.FileNames)
                {
                    Console.WriteLine("FileNames: " + sFileName);
                }
            }
            Console.WriteLine("ActualDirectory: " + dialog.ActualDirectory);
        }
    }
}
