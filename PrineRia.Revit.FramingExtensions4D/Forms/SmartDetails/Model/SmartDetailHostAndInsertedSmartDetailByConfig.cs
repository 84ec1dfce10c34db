/*
 * Pairs a smart detail host with the insertion group recorded for it, storing both references as
 * given without any null checks.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHostAndInsertedSmartDetailByConfig
    {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;
        public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost,InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
        {
            this.SmartDetailHost = smartDetailHost;
            this.InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }
}
