/*
 * Holds a view, a list of elements or linked elements, and a tagging configuration together as
 * settable properties, with no logic of its own.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PrineRia.ElementExtentions.StorageClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

namespace PrineRia.Revit.SmartTags
{
    class ElementsToTag
    {
        public View View {  get; set; } 
        public List<ElementOrLinkedElement> ElementsComb {  get; set; }
        public TaggingConfiguration TagConfig { get; set; } 

    }
}
