namespace PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split.Modify
{
    /// <summary>
    /// Layer metadata of a part split around an opening; only the opening settings apply.
    /// </summary>
    public class ModifyOpeningPartLayerMetadata : PartLayerMetadata
    {
    }
}
