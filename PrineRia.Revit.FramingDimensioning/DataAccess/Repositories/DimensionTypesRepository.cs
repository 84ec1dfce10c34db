/*
 * Finds dimension types by id in the document given at construction.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Dimension types of one document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            // Null when the element is missing or is not a dimension type.
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
