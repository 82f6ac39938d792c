/*
 * Wraps the folder-picking dialog nested inside the designer's FolderNameEditor so ordinary code
 * can show it. Deriving from the editor is what gives access to that protected nested dialog and
 * its style flags. Each instance owns one dialog, which the constructors set up to show a text
 * box. Callers set Description, call ShowDialog, then read DirectoryPath.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;


namespace CyraVan.Utils
{
    /// <summary>
    /// Summary description for OKDFolderBrowser.
    /// </summary>
    public sealed class OKDFolderBrowser : System.Windows.Forms.Design.FolderNameEditor
    {
        private FolderBrowser dlgBrowser = new FolderBrowser();

        public OKDFolderBrowser() : base()
        {
            dlgBrowser.Style = FolderBrowserStyles.ShowTextBox;
        }

        public OKDFolderBrowser(string description) : base()
        {
            dlgBrowser.Description = description;
            dlgBrowser.Style = FolderBrowserStyles.ShowTextBox;
        }

        public DialogResult ShowDialog()
        {
            return dlgBrowser.ShowDialog();
        }

        public string Description
        {
            get
            {
                return dlgBrowser.Description;
            }
            set
            {
                dlgBrowser.Description = value;
            }
        }

        public string DirectoryPath
        {
            get
            {
                return dlgBrowser.DirectoryPath;
            }
        }
    }
}
