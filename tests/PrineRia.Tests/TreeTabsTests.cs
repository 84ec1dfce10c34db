/*
 * Tests the framing configuration tree. It covers the node sets built per host type, material and
 * configuration kind, with their display names, visibility and image paths. It also covers how a
 * node set is pushed onto tree tabs, preview image keys, renaming of tab entries, and tabs whose
 * pictures change on mouse hover. Several results read the static GLOBAL_STATE host type and tool
 * material and the GLOBAL_SETTINGS open-all-tree flag. Tests that change these restore the
 * defaults through ResetState in a finally block. Image paths are WPF pack URIs into the framing
 * extension assembly.
 */
using System.Reflection;
using Autodesk.Revit.DB.Structure;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.Revit.FramingExtensions4D;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;
using PrineRia.Revit.FramingExtensions4D.Forms;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using PrineRia.Revit.FramingExtensions4D.Frame;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;
using PrineRia.Wpf.Extensions.ObservableCollections;
using Xunit;

// Tests in one class run one after another, so the static GLOBAL_STATE/GLOBAL_SETTINGS stay theirs.
public class TreeTabsTests
{
    /// <summary>
    /// Pack URI prefix of the tree node images; expected paths append the host folder and the file
    /// name.
    /// </summary>
    private const string Tree = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";
    /// <summary>
    /// Pack URI prefix of the part configuration resources; tab image paths add an image folder
    /// chosen by host and material.
    /// </summary>
    private const string Res = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

    /// <summary>
    /// Restores wall frame, wood and a closed tree, the values the other tests expect when they
    /// build nodes without arguments.
    /// </summary>
    private static void ResetState()
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
        GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
        GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
    }

    [Fact]
    public void FloorAndRoofLayouts()
    {
        // A floor host hides door framing and the wall connections but shows window framing and
        // ridge, and several preview keys reuse the floor opening frame image.
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal(Config.ConfigurationType.Wood, floor.Ct);
        Assert.True(floor.WindowFraming.IsVisible && floor.Ridge.IsVisible);
        Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible || floor.TConnection.IsVisible || floor.VConnection.IsVisible);
        Assert.Equal("Wall Framing", floor.WallFraming.DisplayName);
        Assert.Equal("Ridge Joist", floor.Ridge.DisplayName);
        Assert.Equal("FloorWallFrame", floor.CommonSettings.PreviewResourceImage);
        Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
        Assert.Equal("FloorOpeningFrame", floor.WindowFraming.PreviewResourceImage);
        Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
        Assert.Equal(Tree + "FloorFrame\\Ridge.png", floor.Ridge.ResourceImage);
        Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);

        // The roof uses steel, and its nogging image comes from the RoofFrame folder, while a
        // steel wall uses the shared Bridging image.
        var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
        Assert.Equal(FrameHostType.RoofFrame, roof.Ft);
        Assert.Equal("RoofOpeningFrame", roof.Ridge.PreviewResourceImage);
        Assert.Equal("Bridging", roof.Nogging.PreviewResourceImage);
        Assert.Equal(Tree + "RoofFrame\\Noging.png", roof.Nogging.ResourceImage);
        Assert.Equal(Tree + "Bridging.png", new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).Nogging.ResourceImage);

        // The parameterless constructor follows GLOBAL_STATE, so setting a roof host renames wall
        // framing to Rafters and Plates.
        GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
        try { Assert.Equal("Rafters and Plates", new TreeNodesInfoVM().WallFraming.DisplayName); }
        finally { ResetState(); }
    }

    [Fact]
    public void LogSidingAndBattenLayouts()
    {
        // Log, siding and batten sets rename nogging nodes by host: the same batten nogging reads
        // Batten on a floor and Horizontal Nailer on a wall.
        var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
        Assert.Equal("Wood Log", log.Nogging.DisplayName);
        Assert.False(log.Brace.IsVisible || log.Ridge.IsVisible || log.CutOpenings.IsVisible);
        Assert.True(log.LConnection.IsVisible && log.TConnection.IsVisible && log.VConnection.IsVisible);
        Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.DoorFraming.PreviewResourceImage);
        Assert.Equal(Tree + "Log\\Wall_Framing.png", log.WallFraming.ResourceImage);

        // Siding on a floor gives the Siding kind, flooring names and a Floor_Flooring image
        // folder.
        var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
        Assert.Equal(Config.ConfigurationType.Siding, siding.Ct);
        Assert.Equal("Transverse Flooring", siding.Nogging.DisplayName);
        Assert.Equal("Longitudinal Flooring", siding.VerticalNogging.DisplayName);
        Assert.Equal("FlooringWallFrame", siding.CommonSettings.PreviewResourceImage);
        Assert.Equal(Tree + "Floor_Flooring\\Common_Settings.png", siding.CommonSettings.ResourceImage);
        Assert.False(siding.DoorFraming.IsVisible);
        Assert.True(siding.CutOpenings.IsVisible && siding.Ridge.IsVisible);

        var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
        Assert.Equal("Batten", batten.Nogging.DisplayName);
        Assert.Equal("Vertical Nogging", batten.VerticalNogging.DisplayName);
        Assert.False(batten.Nogging2.IsVisible);
        Assert.Equal("BattenFreeEnd", batten.FConnection.PreviewResourceImage);
        Assert.Equal("Horizontal Nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);
    }

    [Fact]
    public void ConcreteToolHidesRidgeBraceAndNoggingUnlessAllTreeIsOpen()
    {
        // Concrete tool material hides ridge and brace, and the open-all-tree flag brings ridge
        // back.
        GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
        try
        {
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible);
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        }
        finally { ResetState(); }
    }

    [Fact]
    public void SetToSharesNodesAndPushesThemOntoTheTreeTabs()
    {
        var floor = TreeNodesInfoVM.GetFloorInfo();
        var target = new TreeNodesInfoVM();
        // SetTo hands over the node objects themselves, so both sets share the same Ridge instance
        // as well as the host type.
        floor.SetTo(target);
        Assert.Same(floor.Ridge, target.Ridge);
        Assert.Equal(FrameHostType.FloorFrame, target.Ft);

        var ridge = new NameIRuleParameterProviderExtended { TAG = "Ridge", IsVisible = false };
        var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
        var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging2" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { ridge, door, bridging };
        // The overload taking the tab collection is not public, so it is found by reflection and
        // matched by its parameter type.
        MethodInfo setTo = typeof(TreeNodesInfoVM).GetMethod("SetTo", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { tabs.GetType() }, null);
        // Tabs are matched to nodes by TAG: ridge gets the floor name and image and turns visible,
        // door framing ends hidden because floors hide it, and Bridging2 takes the Nogging2 name.
        setTo.Invoke(floor, new object[] { tabs });
        Assert.Equal("Ridge Joist", ridge.Name);
        Assert.Equal(Tree + "FloorFrame\\Ridge.png", ridge.ImageResourceName);
        Assert.True(ridge.IsVisible);
        Assert.False(door.IsVisible);
        Assert.Equal(floor.Nogging2.DisplayName, bridging.Name);

        // With the tree fully open, door framing shows on the floor set too, under the name Door
        // Framing.
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        try
        {
            var wallDoor = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
            setTo.Invoke(floor, new object[] { new ObservableCollectionEx<NameIRuleParameterProviderExtended> { wallDoor } });
            Assert.True(wallDoor.IsVisible);
            Assert.Equal("Door Framing", wallDoor.Name);
        }
        finally { ResetState(); }
    }

    [Fact]
    public void PreviewImageKeysForWindowDoorAndWallTags()
    {
        var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
        // Keys join the set prefix with a part chosen from tag and stud type: a door sill still
        // maps to the window sill picture, and a bottom cripple stud falls back to the opening
        // frame key.
        Assert.Equal("BattenWindowFraming_King_Studs", batten.GetPreviewImage("WindowFraming", StudType.KingStud));
        Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
        Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
        // Wall keys carry no set prefix: a plain tag is appended to WallFraming_, and a floor
        // nogging stud gives FloorNogging.
        Assert.Equal("WallFraming_Bottom_Plate__Not_Cut", wall.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
        Assert.Equal("OpeningFrame", wall.GetPreviewImage("WindowFraming", StudType.BottomStud));
        Assert.Equal("FloorNogging", new TreeNodesInfoVM(FrameHostType.FloorFrame).GetPreviewImage("Nogging", StudType.NoggingStud));
    }

    [Fact]
    public void SetTabNamesRenamesEntriesByStudTypeKeepingNumbersAndSkips()
    {
        // Index 2 with a nogging stud type becomes Nogging III, one more than the index.
        var row = new NoggingInfoVM { TAG = "Row", StudsType = StudType.NoggingStud, Index = 2 };
        // A CustomDisplayName tag keeps its own name, an invalid stud type takes the group name,
        // and entries under a DetailsOnStud tab are skipped.
        var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.NoggingStud, DisplayName = "Mine" };
        var noName = new NoggingInfoVM { TAG = "Row", StudsType = StudType.INVALID, GroupName = "Group" };
        var skipped = new NoggingInfoVM { TAG = "Row", StudsType = StudType.KingStud, DisplayName = "Kept" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
        {
            new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { row, custom, noName } },
            new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { skipped } }
        };
        new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);
        Assert.Equal("Nogging III", row.DisplayName);
        Assert.Equal("Mine", custom.DisplayName);
        Assert.Equal("Group", noName.DisplayName);
        Assert.Equal("Kept", skipped.DisplayName);
    }

    [Fact]
    public void TabPicturesFollowHostToolAndPointer()
    {
        // Base of the sheathing dimension pictures for a wall host in wood; the _2D and _3D
        // suffixes pick the inner and outer image.
        string folder = Res + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1";
        try
        {
            var tab = new SheatingDimensionsTabProvider();
            Assert.Equal("SheathingDimensionsTree_Tab1", tab.TAG);
            Assert.Equal("Sheathing Dimensions", tab.DisplayName);
            Assert.Equal(folder + "_2D.png", tab.TabInnerImage);
            Assert.Equal(folder + "_3D.png", tab.TabOutterImage);

            // Hovering a caption appends its image names, and a blank secondary name leaves the
            // outer image as it was.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "a", DisplayImageSecondary = " " });
            Assert.Equal(folder + "_2D_a.png", tab.TabInnerImage);
            Assert.Equal(folder + "_3D.png", tab.TabOutterImage);
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "b" });
            Assert.Equal(folder + "_3D_b.png", tab.TabOutterImage);
            // A parameter that is not a caption leaves the outer image as the last hover set it.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(folder + "_3D_b.png", tab.TabOutterImage);
            // Leaving restores both base images.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(folder + "_2D.png", tab.TabInnerImage);
            Assert.Equal(folder + "_3D.png", tab.TabOutterImage);

            // Steel swaps the Images folder for ImagesM, a floor host in steel uses
            // ImagesFloorMetal, and a floor in wood uses ImagesFloorWood.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            Assert.Equal(Res + "ImagesM\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", new SheatingDimensionsTabProvider().TabInnerImage);
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            Assert.Equal(Res + "ImagesFloorMetal\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", new SheatingDimensionsTabProvider().TabInnerImage);
            // A tab given a folder under NonSheathingParts gets the same floor and metal folder
            // swap inside that path.
            var nonSheathing = new GenericMouseMoveChangeImageTabProviderBase("t", "d", Res + "NonSheathingParts\\Images\\X\\", "N");
            Assert.Equal(Res + "NonSheathingParts\\ImagesFloorMetal\\X\\N_2D.png", nonSheathing.TabInnerImage);
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            Assert.Equal(Res + "ImagesFloorWood\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_3D.png", new SheatingDimensionsTabProvider().TabOutterImage);
        }
        finally { ResetState(); }
    }

    [Fact]
    public void BuildersMakeConfiguredTabs()
    {
        var data = new object();
        // The builder sets tag, name, base image and data context; a CNC nailing tab takes its
        // images from the CNC folder and hides the outer image.
        var tab = new TreeConfigTabBuilder<CncNailingTab>().SetTagName("T").SetDisplayName("D").SetBaseImageName("X").SetDataContext(data).Build();
        Assert.Equal("T", tab.TAG);
        Assert.Equal("D", tab.DisplayName);
        Assert.Equal(Res + "Images\\Tabs\\CNC\\X_2D.png", tab.TabInnerImage);
        Assert.False(tab.TabOutterImageVisible);
        Assert.Same(data, tab.Data);

        TreeViewTabProviderWithAddRemove added = null;
        // The add action is wrapped in a weak action, and the add command passes the tab itself to
        // it, while remove cannot run on a fresh tab.
        var addRemove = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("A")
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t, true)).Build();
        Assert.Equal(Res + "Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png", addRemove.TabInnerImage);
        Assert.False(addRemove.TabOutterImageVisible);
        Assert.False(addRemove.RemoveTabCommand.CanExecute(null));
        addRemove.AddTabCommand.Execute(null);
        Assert.Same(addRemove, added);
    }

    [Fact]
    public void SmartDetailsTabsTakeTheAddRemoveDelegates()
    {
        TreeViewTabProviderWithAddRemove removed = null;
        // The third argument answers false and the add command cannot run, while remove passes the
        // tab to the second action.
        var tab = new PointSideFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(t => { }, true),
            new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t, true), new WeakFunc<bool>(() => false, true), null);
        Assert.Equal("PointSideFacesTab", tab.TAG);
        Assert.EndsWith("SmartDetails\\Resources\\Images\\Tabs\\PointSideFacesTree_Tab1_2D_X.png", tab.TabInnerImage);
        Assert.False(tab.AddTabCommand.CanExecute(null));
        tab.RemoveTabCommand.Execute(null);
        Assert.Same(tab, removed);
    }
}
