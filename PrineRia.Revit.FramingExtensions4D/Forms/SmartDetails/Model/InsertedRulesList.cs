/*
 * Holds one inserted rule instance (the rule, the placed family symbol and the element IDs it
 * created), and GetInsertedDetails turns those IDs back into elements of a Revit document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PrineRia.Repository.Configuration;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
	public class InsertedRulesList
	{
		public ConfigurationNameAndGuid DetailsConfigurationId = new ConfigurationNameAndGuid();

		public InsertedRulesList()
		{
		}

		public string RuleInsatnceGUID { get; set; }

		public SDRule Rule { get; set; }

		public string InsertedFramilySymbolGUID { get; set; }
		public List<string> InsertedElementGUIDS { get; set; }

		/// <summary>
		/// IDs that resolve to nothing or to an invalid element are skipped; a null document, a
		/// null ID list or any exception gives an empty list instead.
		/// </summary>
		public List<Element> GetInsertedDetails(Document doc)
		{
			try
			{
				if (doc != null && InsertedElementGUIDS != null)
					return InsertedElementGUIDS
						.Select(doc.GetElement)
						.Where(e => e != null && e.IsValidObject)
						.ToList();
			}
			catch
			{
			}

			return new List<Element>();
		}
	}
}
