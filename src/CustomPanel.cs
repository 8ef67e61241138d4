namespace CustomDrawnFileDialog
{
    using System.Windows.Forms;

    // Takes the place of the designer's panel1 at the left of the dialog.
    public class CustomPanel : Panel
    {
    }
}
