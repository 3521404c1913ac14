// Stand-in for Microsoft.Office.Interop.Excel (Excel automation through COM). It keeps the workbook
// the code opens, and when the code makes Excel visible it opens that file with the desktop's
// handler for it (see ShellOpen.cs).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Workbooks.Open only checks that the file exists and records it as ActiveWorkbook, ignoring
    /// every other argument; the window view and the sheet are settings without effect.
    /// </summary>
    public enum XlWindowView { xlNormalView = 1, xlPageBreakPreview = 2, xlPageLayoutView = 3 }

    public class Window
    {
        public XlWindowView View { get; set; } = XlWindowView.xlNormalView;
    }

    public class Worksheet
    {
        public string Name { get; set; } = "Sheet1";
    }

    public class Workbook
    {
        internal string FullName { get; }
        public string Path { get; }
        public string Name { get; }
        public object ActiveSheet { get; } = new Worksheet();

        internal Workbook(string fileName)
        {
            FullName = fileName ?? "";
            Path = System.IO.Path.GetDirectoryName(FullName) ?? "";
            Name = System.IO.Path.GetFileName(FullName);
        }

        internal bool Active { get; private set; }

        public void Activate()
        {
            Active = true;
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // A missing file throws FileNotFoundException here, where Excel's interop reports it
            // as a COMException.
            if (!System.IO.File.Exists(Filename))
                throw new System.IO.FileNotFoundException("'" + Filename + "' could not be found.", Filename);
            Workbook book = new Workbook(Filename);
            app.ActiveWorkbook = book;
            return book;
        }
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; set; }
        Window ActiveWindow { get; }
        bool Visible { get; set; }
    }

    public class ApplicationClass : Application
    {
        private bool visible;

        public ApplicationClass()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; set; }
        public Window ActiveWindow { get; } = new Window();

        public bool Visible
        {
            get { return visible; }
            set
            {
                bool show = value && !visible;
                visible = value;
                if (show && ActiveWorkbook != null)
                    ShellOpen.Show(ActiveWorkbook.FullName);
            }
        }
    }
}
