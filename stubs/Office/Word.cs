// Stand-in for Microsoft.Office.Interop.Word (Word automation through COM). It keeps the document
// the code opens or adds and the mail merge data source it attaches; when the code makes Word
// visible it opens the document with the desktop's handler for it (see ShellOpen.cs).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Documents.Open and Add record the document as ActiveDocument, and MailMerge.OpenDataSource
    /// records its file's name; both ignore every other argument, and a missing file throws
    /// FileNotFoundException, where Word's interop raises a COMException.
    /// </summary>
    public enum WdDocumentType { wdTypeDocument = 0, wdTypeTemplate = 1, wdTypeFrameset = 2 }
    public enum WdViewType { wdNormalView = 1, wdOutlineView = 2, wdPrintView = 3, wdPrintPreview = 4, wdMasterView = 5, wdWebView = 6, wdReadingView = 7 }

    public class View
    {
        public WdViewType Type { get; set; } = WdViewType.wdPrintView;
    }

    public class Window
    {
        public View View { get; } = new View();
    }

    public class MailMerge
    {
        /// <summary>The data file attached with OpenDataSource.</summary>
        public string DataSourceName { get; private set; } = "";

        public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly,
            ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection,
            ref object SQLStatement, ref object SQLStatement1)
        {
            if (!System.IO.File.Exists(Name))
                throw new System.IO.FileNotFoundException("'" + Name + "' could not be found.", Name);
            // Only the name is kept: no fields or records are read, whereas Word connects to the
            // data file.
            DataSourceName = Name;
        }
    }

    public interface _Document
    {
        string FullName { get; }
        MailMerge MailMerge { get; }
    }

    public class Document : _Document
    {
        internal Document(string fullName)
        {
            FullName = fullName ?? "";
        }

        public string FullName { get; }
        public MailMerge MailMerge { get; } = new MailMerge();
    }

    public class Documents
    {
        private readonly ApplicationClass app;

        internal Documents(ApplicationClass app)
        {
            this.app = app;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible)
        {
            string path = System.Convert.ToString(FileName);
            if (!System.IO.File.Exists(path))
                throw new System.IO.FileNotFoundException("'" + path + "' could not be found.", path);
            Document doc = new Document(path);
            app.ActiveDocument = doc;
            return doc;
        }

        /// <summary>A new, unsaved document: it has no file to show.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document doc = new Document("");
            app.ActiveDocument = doc;
            return doc;
        }
    }

    public class ApplicationClass
    {
        private bool visible;

        public ApplicationClass()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }
        public Document ActiveDocument { get; internal set; }
        public Window ActiveWindow { get; } = new Window();

        public bool Visible
        {
            get { return visible; }
            set
            {
                bool show = value && !visible;
                visible = value;
                if (show && ActiveDocument != null)
                    ShellOpen.Show(ActiveDocument.FullName);
            }
        }
    }
}
