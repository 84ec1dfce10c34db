// Stand-in for the host program's API (Revit): a plain in-memory document, its elements and parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId => new ElementId(-1);
        public int IntegerValue { get; }
        public ElementId(int id) { IntegerValue = id; }
        public ElementId(BuiltInCategory c) { IntegerValue = (int)c; }
        public bool Equals(ElementId o) => !(o is null) && o.IntegerValue == IntegerValue;
        public override bool Equals(object o) => Equals(o as ElementId);
        public override int GetHashCode() => IntegerValue;
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override string ToString() => IntegerValue.ToString();
    }

    public enum StorageType { Integer, Double, String }

    public partial class Definition { public string Name { get; internal set; } }

    public partial class Parameter
    {
        private object _value;
        public Element Element { get; internal set; }
        public Definition Definition { get; }
        public bool IsReadOnly { get; set; }
        public Parameter(string name, StorageType type, object value = null)
        {
            Definition = new Definition { Name = name };
            _value = value;
        }
        public string AsString() => _value as string;
        /// <summary>
        /// Gives the plain ToString of the stored value, whereas Revit's AsValueString formats the
        /// value with the document's display units.
        /// </summary>
        public string AsValueString() => _value?.ToString();
        public double AsDouble() => _value is double d ? d : _value is int i ? i : 0;
        public int AsInteger() => _value is int i ? i : 0;
        public bool Set(string v) => SetValue(v);
        public bool Set(int v) => SetValue(v);
        private bool SetValue(object v)
        {
            if (IsReadOnly) return false;
            Element?.Document?.CheckModifiable();
            _value = v;
            return true;
        }
    }

    public partial class Category
    {
        public ElementId Id { get; }
        public Category(BuiltInCategory c) { Id = new ElementId(c); }
    }

    public partial class CategorySet { }

    public abstract partial class Location { }
    public partial class LocationCurve : Location
    {
        public LocationCurve(Curve c) { Curve = c; }
        public Curve Curve { get; set; }
    }
    public partial class LocationPoint : Location
    {
        public LocationPoint(XYZ p) { Point = p; }
        public XYZ Point { get; set; }
    }

    public partial class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();
        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; }
        public virtual string Name { get; set; } = "";
        public Category Category { get; set; }
        public Location Location { get; set; }
        public ElementId TypeId { get; set; } = ElementId.InvalidElementId;
        public bool IsValidObject => Document != null && Document.Contains(this);
        public IEnumerable<Parameter> Parameters => _parameters;
        public Parameter AddParameter(Parameter p) { p.Element = this; _parameters.Add(p); return p; }
        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Definition.Name == name);
        /// <summary>
        /// Finds built-in parameters by display name through the map below, falling back to the
        /// enum member's name; Revit finds them by their built-in id, whatever the element's
        /// parameter names are.
        /// </summary>
        public Parameter get_Parameter(BuiltInParameter p) => LookupParameter(BuiltInNames.TryGetValue(p, out var n) ? n : p.ToString());
        private static readonly Dictionary<BuiltInParameter, string> BuiltInNames = new Dictionary<BuiltInParameter, string>
        {
            { BuiltInParameter.ALL_MODEL_MARK, "Mark" }, { BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, "Comments" },
            { BuiltInParameter.ALL_MODEL_TYPE_MARK, "Type Mark" }, { BuiltInParameter.CURVE_ELEM_LENGTH, "Length" },
        };
    }

    public partial class ElementType : Element
    {
        public string FamilyName { get; set; } = "";
    }

    public partial class Family : Element { }

    public partial class FamilySymbol : ElementType
    {
        public Family Family { get; set; }
    }

    public partial class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; set; }
    }

    public partial class ElementSet { }

    public partial class Document
    {
        private readonly Dictionary<ElementId, Element> _byId = new Dictionary<ElementId, Element>();
        private readonly Dictionary<string, Element> _byUid = new Dictionary<string, Element>();
        private int _nextId = 1000;
        internal Transaction OpenTransaction;
        public string Title { get; set; } = "Project";
        public List<Transaction> Transactions { get; } = new List<Transaction>();
        public List<TransactionGroup> TransactionGroups { get; } = new List<TransactionGroup>();
        public View ActiveView { get; set; }

        /// <summary>Adds an element to the document (the stand-in's own way to build a model).</summary>
        public T AddElement<T>(T e) where T : Element
        {
            if (e.Id == ElementId.InvalidElementId || _byId.ContainsKey(e.Id)) e.Id = new ElementId(_nextId++);
            else _nextId = Math.Max(_nextId, e.Id.IntegerValue + 1);
            e.UniqueId = e.UniqueId ?? Guid.NewGuid().ToString();
            e.Document = this;
            _byId[e.Id] = e;
            _byUid[e.UniqueId] = e;
            return e;
        }
        internal bool Contains(Element e) => e.Id != null && _byId.TryGetValue(e.Id, out var x) && ReferenceEquals(x, e);
        internal void CheckModifiable()
        {
            if (OpenTransaction == null) throw new Exceptions.InvalidOperationException("Attempt to modify the model outside of transaction.");
        }
        public Element GetElement(ElementId id) => id != null && _byId.TryGetValue(id, out var e) ? e : null;
        public Element GetElement(string uniqueId) => uniqueId != null && _byUid.TryGetValue(uniqueId, out var e) ? e : null;
        public Element GetElement(Reference r) => r == null ? null : GetElement(r.ElementId);
        public IEnumerable<Element> Elements => _byId.Values;
        /// <summary>
        /// Removes only the given element; Revit also deletes the elements that depend on it and
        /// returns their ids too.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId id)
        {
            CheckModifiable();
            if (!_byId.TryGetValue(id, out var e)) return new List<ElementId>();
            _byId.Remove(id);
            _byUid.Remove(e.UniqueId);
            return new List<ElementId> { id };
        }
    }

    public partial class Application
    {
        public const double ShortCurveTolerance = 0.00256026455729167;
    }

    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }

    public partial class Transaction : IDisposable
    {
        private readonly Document _doc;
        public TransactionGroup Group { get; private set; }
        public TransactionStatus Status { get; private set; } = TransactionStatus.Uninitialized;
        public Transaction(Document doc, string name) { _doc = doc; }
        public TransactionStatus Start()
        {
            if (_doc.OpenTransaction != null) throw new Exceptions.InvalidOperationException("A transaction is already open.");
            _doc.OpenTransaction = this;
            Group = _doc.TransactionGroups.LastOrDefault(g => g.Status == TransactionStatus.Started);
            _doc.Transactions.Add(this);
            return Status = TransactionStatus.Started;
        }
        public TransactionStatus Commit() { _doc.OpenTransaction = null; return Status = TransactionStatus.Committed; }
        /// <summary>
        /// Only closes the transaction, so values set while it was open stay as they are, whereas
        /// Revit undoes every change made in a rolled-back transaction.
        /// </summary>
        public TransactionStatus RollBack() { _doc.OpenTransaction = null; return Status = TransactionStatus.RolledBack; }
        public TransactionStatus GetStatus() => Status;
        public void Dispose() { if (Status == TransactionStatus.Started) RollBack(); }
    }

    public partial class TransactionGroup : IDisposable
    {
        private readonly Document _doc;
        public string Name { get; private set; }
        public TransactionStatus Status { get; private set; } = TransactionStatus.Uninitialized;
        public TransactionGroup(Document doc, string name) { _doc = doc; Name = name; }
        public TransactionStatus Start() { _doc.TransactionGroups.Add(this); return Status = TransactionStatus.Started; }
        /// <summary>
        /// Only changes the status; Revit merges the group's committed transactions into one undo
        /// step.
        /// </summary>
        public TransactionStatus Assimilate() => Status = TransactionStatus.Committed;
        /// <summary>
        /// Undoes nothing, unlike Revit, where rolling back a group reverts every transaction
        /// committed inside it.
        /// </summary>
        public TransactionStatus RollBack() => Status = TransactionStatus.RolledBack;
        public void Dispose() { if (Status == TransactionStatus.Started) RollBack(); }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class View : Element { }
}
