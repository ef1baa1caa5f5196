// Stand-in for DevExpress: namespaces the program names in usings (and the hidden ribbon's repository items) with no
// behaviour of their own: splash screens, rich edit, scheduler, data.
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Splash and wait forms; the program shows none.</summary>
    public class SplashScreenManager : Component { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public interface Document { }
}

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemConditionalType : RepositoryItemComboBox { }
}

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
}

namespace DevExpress.XtraScheduler.UI
{
    public class RepositoryItemAppointmentStatus : RepositoryItemComboBox { }
    public class RepositoryItemAppointmentResource : RepositoryItemComboBox { }
}
