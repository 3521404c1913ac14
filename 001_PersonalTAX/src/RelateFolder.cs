using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Folder picker: ShowDialog lets the user choose a folder, and ReturnPath holds it after OK.
    /// </summary>
    public class RelateFolder
    {
        public string ReturnPath = "";

        public DialogResult ShowDialog()
        {
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            dlgFolder.ShowNewFolderButton = true;
            DialogResult result = dlgFolder.ShowDialog();
            if (result == DialogResult.OK)
            {
                ReturnPath = dlgFolder.SelectedPath;
            }
            dlgFolder.Dispose();
            return result;
        }
    }
}
