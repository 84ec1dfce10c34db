using Autodesk.Revit.DB;

namespace PrineRia.ElementUtils.StorageClasses
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public interface ISerializableCurve
    {
        /// <exclude />
        Curve GetCurve();
    }
}
