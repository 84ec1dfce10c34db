// Stand-in for the host program's API (Revit): the UI session, the selection and the command interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Automatic, Manual, ReadOnly }
    public enum RegenerationOption { Automatic, Manual }
    public enum JournalingMode { UsingCommandData, NoCommandData }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }
        public TransactionMode Mode { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { Option = option; }
        public RegenerationOption Option { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class JournalingAttribute : Attribute
    {
        public JournalingAttribute(JournalingMode mode) { Mode = mode; }
        public JournalingMode Mode { get; }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Reference
    {
        public Reference(Element e) { ElementId = e.Id; UniqueId = e.UniqueId; }
        public ElementId ElementId { get; }
        public string UniqueId { get; }
        public ElementId LinkedElementId { get; set; } = ElementId.InvalidElementId;
        public XYZ GlobalPoint { get; set; }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public partial class UIApplication
    {
        public UIApplication(DB.Application app) { Application = app; }
        public UIApplication(UIDocument uiDoc) : this(uiDoc.Document.Application) { ActiveUIDocument = uiDoc; }
        public DB.Application Application { get; }
        public UIDocument ActiveUIDocument { get; set; }
    }

    public partial class UIDocument
    {
        public UIDocument(Document doc) { Document = doc; Selection = new Selection.Selection(doc); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView { get => Document.ActiveView; set => Document.ActiveView = value; }
        public View ActiveGraphicalView => Document.ActiveView;
        public void RefreshActiveView() { }
        public void ShowElements(ElementId id) { }
    }

    public partial class ExternalCommandData
    {
        public ExternalCommandData(UIApplication app) { Application = app; }
        public UIApplication Application { get; }
        public View View => Application.ActiveUIDocument?.ActiveView;
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    /// <summary>The host's task dialog: records what it was asked to show.</summary>
    public partial class TaskDialog
    {
        public static List<string> Shown { get; } = new List<string>();
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Shown.Add(title + ": " + mainInstruction);
            Console.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Ok;
        }
    }

    public enum TaskDialogResult { None = 0, Ok = 1, Cancel = 2, Retry = 4, Yes = 6, No = 7, Close = 8 }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Nothing = 0, Element = 1, PointOnElement = 2, Edge = 3, Face = 4, LinkedElement = 5, Subelement = 6 }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private readonly Document _doc;
        private readonly List<ElementId> _ids = new List<ElementId>();
        public Selection(Document doc) { _doc = doc; }

        /// <summary>The user's coming clicks, in order (null for a cancelled pick).</summary>
        public Queue<Reference> QueuedPicks { get; } = new Queue<Reference>();

        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> ids) { _ids.Clear(); _ids.AddRange(ids); }

        public Reference PickObject(ObjectType type) => PickObject(type, null, null);
        public Reference PickObject(ObjectType type, string prompt) => PickObject(type, null, prompt);
        public Reference PickObject(ObjectType type, ISelectionFilter filter) => PickObject(type, filter, null);
        public Reference PickObject(ObjectType type, ISelectionFilter filter, string prompt)
        {
            // The user picks in turn; a pick the filter refuses is not taken, as the host would not let it be clicked.
            while (QueuedPicks.Count > 0)
            {
                var r = QueuedPicks.Dequeue();
                if (r == null) break;
                var e = _doc.GetElement(r);
                if (filter == null || (e != null && filter.AllowElement(e))) return r;
            }
            throw new Exceptions.OperationCanceledException("The user aborted the pick operation.");
        }
    }
}
