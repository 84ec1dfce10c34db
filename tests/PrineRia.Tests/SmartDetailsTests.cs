/*
 * Checks the smart-detail model pieces on a fake document. A detail finds its rule first by the
 * rule instance GUID, and otherwise by its element's UniqueId in a rule's inserted list.
 * Inserted-detail lookups drop deleted and unknown ids. Host info persists on the host element and
 * reloads on Refresh. The host filter accepts categories by configuration type, and the tool type
 * picks the MEP manager only for MEP hangers.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PrineRia.ElementExtentions.StorageClasses;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Xunit;

public class SmartDetailsTests
{
    /// <summary>
    /// Wraps the action in a started and committed transaction, since the delete and persist steps
    /// here each run inside one.
    /// </summary>
    private static void InTransaction(Document doc, System.Action action)
    {
        using (var t = new Transaction(doc, "test"))
        {
            t.Start();
            action();
            t.Commit();
        }
    }

    [Fact]
    public void DetailRuleIsFoundByRuleGuidElseByTheDetailsUniqueId()
    {
        var doc = new Document();
        var detail = doc.AddElement(new FamilyInstance());
        var byGuid = new InsertedRulesList { RuleInsatnceGUID = "r1" };
        var byUid = new InsertedRulesList { RuleInsatnceGUID = "r2", InsertedElementGUIDS = new List<string> { detail.UniqueId } };
        var group = new InsertedSmartDetailsByConfig { InsertedElementsToHost = { byGuid, byUid } };

        Assert.Same(byGuid, new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r1" }, null, group, detail, null).GetDetailRuleInHost());
        // With no info, the lookup falls back to the UniqueId, which is found in the second rule's
        // inserted list.
        Assert.Same(byUid, new InsertedDetailAndHost(null, null, group, detail, null).GetDetailRuleInHost());
        // A GUID that matches no rule gives null without falling back to the UniqueId, even though
        // r2 lists the detail.
        Assert.Null(new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r3" }, null, group, detail, null).GetDetailRuleInHost());
        Assert.Null(new InsertedDetailAndHost(null, null, null, detail, null).GetDetailRuleInHost());
    }

    [Fact]
    public void InsertedDetailsSkipDeletedAndUnknownElements()
    {
        var doc = new Document();
        var kept = doc.AddElement(new FamilyInstance());
        var deleted = doc.AddElement(new FamilyInstance());
        // The element is deleted inside a transaction, so its UniqueId still sits in the rule list
        // but no longer resolves.
        InTransaction(doc, () => doc.Delete(deleted.Id));
        var rule = new InsertedRulesList { InsertedElementGUIDS = new List<string> { kept.UniqueId, deleted.UniqueId, "unknown" } };

        Assert.Equal(new List<Element> { kept }, rule.GetInsertedDetails(doc));
        Assert.Empty(rule.GetInsertedDetails(null));
    }

    [Fact]
    public void HostInfoRoundTripsThroughTheHostElement()
    {
        var doc = new Document();
        var wall = doc.AddElement(new Element());
        var info = new IHInfo();
        info.HostInfo.UId = wall.UniqueId;
        var host = new SmartDetailHost(new ElementOrLinkedElement(wall), info, doc);

        InTransaction(doc, host.Persist);
        // Clearing HostInfo shows that Refresh reloads it from the element instead of keeping the
        // old object.
        host.HostInfo = null;
        host.Refresh();
        Assert.Equal(wall.UniqueId, host.HostInfo.HostInfo.UId);
        Assert.True(host.IsHostInfoIdEqualToHostElementId());
        // An element that was never persisted to gives null.
        Assert.Null(IHInfo.GetPersisted(new ElementOrLinkedElement(doc.AddElement(new Element()))));

        host.HostInfo.HostInfo.UId = "other";
        Assert.False(host.IsHostInfoIdEqualToHostElementId());
        // Refresh replaces the edited copy with the stored one, whose id matches the host again.
        host.Refresh();
        Assert.True(host.IsHostInfoIdEqualToHostElementId());
    }

    [Fact]
    public void HostFilterAcceptsTheSupportedCategoriesOfTheConfigurationType()
    {
        var wall = new Element { Category = new Category(BuiltInCategory.OST_Walls) };
        var pipe = new Element { Category = new Category(BuiltInCategory.OST_PipeCurves) };
        var details = new AvailableHostsFilter();
        Assert.True(details.AllowElement(wall));
        Assert.False(details.AllowElement(pipe));
        Assert.True(new AvailableHostsFilter(SmartDetailsConfigurationType.MepHangers).AllowElement(pipe));
        Assert.False(details.AllowReference(null, null));
    }

    [Fact]
    public void FactoryChoiceTakesTheMepManagerOnlyForTheMepHangersTool()
    {
        // Create itself names the WPF window in its signature, so only its choice runs here.
        Assert.True(SmartDetailsToolType.MepHangers.IsMepHanges());
        Assert.False(SmartDetailsToolType.Details.IsMepHanges());
    }
}
