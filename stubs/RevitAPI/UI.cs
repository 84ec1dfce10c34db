// Stand-in for the host program's API (Revit): the UI session, the selection and the command interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Reference
    {
        public Reference(Element e) { ElementId = e.Id; }
        public ElementId ElementId { get; }
        /// <summary>
        /// Always null here, while a reference picked in Revit carries the clicked point.
        /// </summary>
        public XYZ GlobalPoint { get; }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public partial class UIApplication
    {
        public UIApplication(UIDocument uiDoc) { ActiveUIDocument = uiDoc; }
        public UIDocument ActiveUIDocument { get; }
    }

    public partial class UIDocument
    {
        public UIDocument(Document doc) { Document = doc; Selection = new Selection.Selection(); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView { get => Document.ActiveView; set => Document.ActiveView = value; }
    }

    public partial class ExternalCommandData
    {
        public ExternalCommandData(UIApplication app) { Application = app; }
        public UIApplication Application { get; }
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    /// <summary>The host's task dialog: prints what it was asked to show.</summary>
    public partial class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Element = 1, LinkedElement = 5 }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private readonly List<ElementId> _ids = new List<ElementId>();

        /// <summary>The user's coming clicks, in order (null for a cancelled pick).</summary>
        public Queue<Reference> QueuedPicks { get; } = new Queue<Reference>();

        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> ids) { _ids.Clear(); _ids.AddRange(ids); }

        /// <summary>
        /// Returns the next queued reference at once and ignores the object type and prompt; an
        /// empty queue or a queued null throws the cancel exception that Revit raises when a pick
        /// is aborted.
        /// </summary>
        public Reference PickObject(ObjectType type, string prompt)
        {
            var r = QueuedPicks.Count > 0 ? QueuedPicks.Dequeue() : null;
            return r ?? throw new Exceptions.OperationCanceledException("The user aborted the pick operation.");
        }
    }
}
