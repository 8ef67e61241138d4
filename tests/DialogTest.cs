[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CustomDrawnFileDialog
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    // Each test gets a dialog started in a new folder holding "Ordner", "a.txt" and "b.txt", and
    // works it through the controls and handlers that the dialog itself wires up.
    public abstract class DialogTest : IDisposable
    {
        protected readonly String m_sDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly CustomFileDialog m_Dialog;

        protected DialogTest()
        {
            Directory.CreateDirectory(Path.Combine(m_sDirectory, "Ordner"));
            File.WriteAllText(Path.Combine(m_sDirectory, "a.txt"), "a");
            File.WriteAllText(Path.Combine(m_sDirectory, "b.txt"), "b");
            Environment.CurrentDirectory = m_sDirectory;
            m_Dialog = new CustomFileDialog();
        }

        public void Dispose()
        {
            m_Dialog.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(m_sDirectory, true);
        }

        protected T Get<T>(String sField)
        {
            return (T)typeof(CustomFileDialog).GetField(sField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Dialog);
        }

        protected CustomListView List
        {
            get { return Get<CustomListView>("m_CustomListView"); }
        }

        protected String FileNameBox
        {
            get { return Get<ComboBox>("cobFileName").Text; }
        }

        protected String[] Names()
        {
            return List.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(s => s).ToArray();
        }

        // Raises a control's event as a user's action would, e.g. Raise(List, "OnClick", EventArgs.Empty).
        protected static void Raise(Control control, String sMethod, EventArgs e)
        {
            typeof(Control).GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        protected ListViewItem Item(String sName)
        {
            return List.Items.Cast<ListViewItem>().First(item => item.Text == sName);
        }

        // A click on the named item; with bControl the other selected items stay selected.
        protected void ClickItem(String sName, bool bControl = false)
        {
            if (!bControl)
                List.SelectedItems.Clear();
            ListViewItem item = Item(sName);
            item.Selected = !bControl || !item.Selected;
            Raise(List, "OnClick", EventArgs.Empty);
        }

        protected void Type(String sText)
        {
            ComboBox box = Get<ComboBox>("cobFileName");
            box.Text = sText;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        protected void Menu(String sItem)
        {
            Get<ToolStripMenuItem>(sItem).PerformClick();
        }

        // Shows the dialog modally, runs the user's actions once it is shown, and returns its result.
        protected DialogResult ShowDialog(Action actions)
        {
            Exception error = null;
            m_Dialog.Shown += delegate
            {
                try
                {
                    actions();
                }
                catch (Exception e)
                {
                    error = e;
                    m_Dialog.DialogResult = DialogResult.Abort;
                }
            };
            DialogResult result = m_Dialog.ShowDialog();
            if (error != null)
                throw new Exception("The actions failed", error);
            return result;
        }
    }
}
