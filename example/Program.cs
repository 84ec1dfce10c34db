/*
 * Runs one add-in command outside the host. Main builds a document from the model file, sets the
 * selection and queued picks, loads the command through the manifest and calls Execute while
 * Dialogs closes any message boxes. Parameter snapshots taken before and after the call give the
 * printed changes. The exit code is 0 for Succeeded, 1 otherwise and 2 for too few arguments.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PrineRia.Example
{
    /// <summary>
    /// Does the host's part and no more: opens a model file into the stand-in document, selects the named
    /// elements, creates the named command from the add-in manifest, calls Execute and prints what changed.
    /// Usage: PrineRia.Example.exe model.xml CommandClassName [element name ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: PrineRia.Example.exe model.xml CommandClassName [element name ...]");
                return 2;
            }
            var doc = OpenModel(args[0]);
            var uiDoc = new UIDocument(doc);
            // An element is selected when its name is among the arguments from the third on, so
            // several elements sharing a name are all selected.
            uiDoc.Selection.SetElementIds(doc.Elements.Where(e => args.Skip(2).Contains(e.Name)).Select(e => e.Id).ToList());
            // A command that asks the user to pick gets the named elements as the user's clicks, in order.
            foreach (var name in args.Skip(2))
                uiDoc.Selection.QueuedPicks.Enqueue(doc.Elements.Where(e => e.Name == name).Select(e => new Reference(e)).FirstOrDefault());
            var command = CreateCommand(args[1]);
            var before = Snapshot(doc);

            string message = "";
            // result stays Failed if Execute throws, since the assignment inside the lambda never
            // runs.
            var result = Result.Failed;
            try
            {
                // The dialog texts are printed only after Execute returns; if Execute throws,
                // Answer throws too and no dialog text is printed.
                foreach (var shown in Dialogs.Answer(() => result = command.Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet())))
                    Console.WriteLine("Dialog: " + shown);
            }
            catch (Exception ex)
            {
                // The host reports a command's unhandled exception and goes on.
                message = ex.GetBaseException().Message;
            }

            Console.WriteLine("Result: " + result + (string.IsNullOrEmpty(message) ? "" : " (" + message + ")"));
            // A key is printed when it is new or its value text differs; parameters that vanished
            // are not listed.
            foreach (var change in Snapshot(doc).Where(kv => !before.TryGetValue(kv.Key, out var old) || old != kv.Value))
                Console.WriteLine("  " + change.Key + " = " + change.Value);
            return result == Result.Succeeded ? 0 : 1;
        }

        private static IExternalCommand CreateCommand(string className)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // The manifest must sit beside the executable, and commands are matched by the last
            // dot-separated part of FullClassName, so the first entry wins among same-named
            // classes.
            var entry = XDocument.Load(Path.Combine(dir, "PrineRia.addin")).Descendants("AddIn")
                .FirstOrDefault(a => ((string)a.Element("FullClassName")).Split('.').Last() == className)
                ?? throw new ArgumentException("No command " + className + " in PrineRia.addin");
            var assembly = Assembly.LoadFrom(Path.Combine(dir, (string)entry.Element("Assembly")));
            // GetType with true throws when the class is missing, and the cast fails if the class
            // is not an IExternalCommand.
            return (IExternalCommand)Activator.CreateInstance(assembly.GetType((string)entry.Element("FullClassName"), true));
        }

        /// <summary>
        /// Keys are the element name and parameter name joined by a dot; duplicate keys, as from
        /// same-named elements, keep the first value.
        /// </summary>
        private static Dictionary<string, string> Snapshot(Document doc) =>
            doc.Elements.SelectMany(e => e.Parameters.Select(p => (key: e.Name + "." + p.Definition.Name, value: p.AsValueString())))
                .GroupBy(x => x.key).ToDictionary(g => g.Key, g => g.First().value);

        /// <summary>
        /// Reads the model file: one &lt;element&gt; a line, with its name, category, optional family/type,
        /// location (x0 y0 z0 [x1 y1 z1]) and &lt;param&gt; children.
        /// </summary>
        public static Document OpenModel(string path)
        {
            var doc = new Document { Title = Path.GetFileNameWithoutExtension(path) };
            doc.ActiveView = doc.AddElement(new View { Name = "Level 1" });
            var symbols = new Dictionary<string, FamilySymbol>();
            foreach (var x in XDocument.Load(path).Root.Elements("element"))
            {
                Element e;
                var family = (string)x.Attribute("family");
                if (family != null)
                {
                    var typeName = (string)x.Attribute("type") ?? family;
                    // Symbols are cached by family:type, so elements sharing both reuse one
                    // symbol, while a second type of the same family still creates a new Family
                    // element.
                    if (!symbols.TryGetValue(family + ":" + typeName, out var symbol))
                    {
                        symbol = doc.AddElement(new FamilySymbol { Name = typeName, FamilyName = family, Family = doc.AddElement(new Family { Name = family }) });
                        symbols[family + ":" + typeName] = symbol;
                    }
                    e = new FamilyInstance { Symbol = symbol, TypeId = symbol.Id };
                }
                else e = new Element();
                e.Name = (string)x.Attribute("name");
                // A missing or unknown category name leaves Category unset.
                if (Enum.TryParse((string)x.Attribute("category"), out BuiltInCategory category)) e.Category = new Category(category);
                // Example: location "0 0 0 10 0 0" gives a line from the origin to (10,0,0); three
                // numbers give a point; any other count leaves no location.
                var at = ((string)x.Attribute("location") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (at.Length == 6) e.Location = new LocationCurve(Line.CreateBound(new XYZ(at[0], at[1], at[2]), new XYZ(at[3], at[4], at[5])));
                else if (at.Length == 3) e.Location = new LocationPoint(new XYZ(at[0], at[1], at[2]));
                foreach (var p in x.Elements("param"))
                {
                    var value = (string)p.Attribute("value");
                    var number = (string)p.Attribute("number");
                    // A param with a number attribute becomes a double whatever its value
                    // attribute says; otherwise it becomes a string from value, which may be null.
                    e.AddParameter(number != null
                        ? new Parameter((string)p.Attribute("name"), StorageType.Double, double.Parse(number, CultureInfo.InvariantCulture))
                        : new Parameter((string)p.Attribute("name"), StorageType.String, value));
                }
                doc.AddElement(e);
            }
            return doc;
        }
    }
}
