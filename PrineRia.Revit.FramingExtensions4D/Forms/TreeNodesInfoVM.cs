/*
 * Builds the captions, image paths, preview keys and visibility flags for each node of a framing
 * settings tree, and applies them to the live tree tabs and their parameter names. The field
 * initializers and constructors set the defaults. Static factories then override them for each
 * host type and configuration type, and some factories are layered: GetSidingInfo starts from
 * GetLogInfo, and GetVerticalSidingInfo and GetBattenInfo start from GetSidingInfo, so the last
 * assignment in the chain wins. SetTo either shares the node objects with another instance or
 * pushes them onto tabs matched by TAG string. GetPreviewImage and SetTabNames use the chosen Ct
 * to build preview keys and localized names. Global state, such as the roof flag, the concrete
 * tool flag and OPEN_ALL_TREE, is read when an instance is constructed and again when visibility
 * is applied.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions.ObservableCollections;
using PrineRia.Revit.FramingExtensions4D.Frame;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;
using static PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace PrineRia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds twenty TreeNodeInfoVM nodes, one per tree branch, plus the host type (Ft) and
    /// configuration type (Ct) they were prepared for. Instances are normally obtained from the
    /// static factories rather than configured by hand.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Backing field for Ct. The factories assign it, and GetPreviewImage and SetTabNames read
        /// it to choose prefixes and names. With only the parameterless constructor it keeps its
        /// default enum value.
        /// </summary>
        private ConfigurationType ct;

        /// <summary>
        /// Host type the node set was prepared for. GetPreviewImage reads it only for the Wood
        /// configuration, where any host other than WallFrame adds the "Floor" prefix.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        public ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// The node properties have plain setters, so SetTo(TreeNodesInfoVM) can replace a whole
        /// node object. After that call, two instances point at the same node, and an edit made
        /// through either one is seen by both.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        /// <summary>
        /// Second nogging node. SetTo(ObservableCollectionEx) pushes it onto both the "Nogging2"
        /// and "Bridging2" tabs.
        /// </summary>
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Starts as FloorFrame even though the node defaults are wall-oriented. The two-argument
        /// constructor and the factories overwrite it.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Each node is built from a caption, a pack URI to its tree icon, a tag and a preview key.
        /// Localized captions are looked up once, when the instance is created, and fall back to an
        /// empty string when the key has no translation.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// This fixed English caption is replaced in the constructor by the host string followed by
        /// the localized "Framing" word, or by the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        /// <summary>
        /// The fixed captions for L and T connections are replaced in the constructor by localized
        /// strings.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection",
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Nogging and Nogging2 share the same default icon and differ only in caption and last
        /// argument. The two-argument constructor later changes both for steel material or for
        /// non-wall hosts.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// This node and the nodes after it all pass "Nogging" as their third argument, so several
        /// branches share that value.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        /// <summary>
        /// DetailsOnStud shares its last argument with DetailsOnHorElements, and its icon with
        /// VertHolesElements, until a factory changes them.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
            "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Runs after all field initializers and reads GLOBAL_STATE, so captions reflect the host
        /// and roof state at the moment of construction. Each factory calls this constructor,
        /// directly or through the two-argument one.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Combines the host string with the localized word; for example, a host string "Wall"
            // and a translation "Framing" give "Wall Framing".
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // For roofs, the composed caption is discarded and replaced with a single
            // roof-specific string.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // Replaces the fixed English connection captions from the initializers. VConnection is
            // looked up again with the same key it was given at initialization.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }
        /// <summary>
        /// Starts from the parameterless defaults and then adjusts for the host type and the
        /// material. Material defaults to Wood, so the steel branch runs only when Steel is passed
        /// explicitly.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set first so the instance records the host even when no floor or roof template is
            // copied in below.
            Ft = ft;
            // Walls keep the default nodes. Roofs use GetRoofInfo, and every other host type (not
            // only FloorFrame) uses GetFloorInfo.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // GetRoofInfo builds a separate instance with the parameterless constructor,
                    // so this does not recurse. SetTo then makes this instance share that
                    // instance's node objects, and its own field-initialized nodes are dropped.
                    // The steps below therefore edit the copied nodes.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Same sharing as the roof case, with floor icons, floor captions and
                    // "Floor"-prefixed preview keys.
                    GetFloorInfo().SetTo(this);
                }
            }
            // Steel swaps both nogging icons to the bridging image and sets their tag to
            // "Nogging". Nogging's preview key becomes "Bridging", replacing the value copied from
            // the floor or roof template.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every host and material. Nogging2's preview key ends up as "Bridging",
            // which overwrites the prefixed key that GetFloorInfo or GetRoofInfo gave it.
            _nogging2.PreviewResourceImage = "Bridging";
            // For non-wall hosts the nogging icons come from a folder named after the host, and
            // this overwrites the steel bridging icon set just above. Example: RoofFrame with
            // Steel gives Nogging the icon "Tree\RoofFrame\Noging.png" but keeps preview key
            // "Bridging".
            if (ft != FrameHostType.WallFrame)
            {
                // The enum member name is used as the folder name, so FloorFrame maps to
                // "Tree\FloorFrame\" and RoofFrame to "Tree\RoofFrame\".
                string fr = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Builds a floor-host template: Ct is Wood, icons come from the FloorFrame folder,
        /// captions are floor-specific, and most preview keys get a "Floor" prefix. The
        /// two-argument constructor copies it in for any host other than wall or roof.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The parameterless constructor reads GLOBAL_STATE, so WallFraming's caption follows
            // the current global host, not the FloorFrame value set next.
            TreeNodesInfoVM tni = new TreeNodesInfoVM();
            tni.Ft = FrameHostType.FloorFrame;
            tni.Ct = Config.ConfigurationType.Wood;
            // DetailsOnStud is given the same DetailsOnHorizontal icon as DetailsOnHorElements
            // further down in this list.
            tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            tni.HorAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            tni.VerAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            tni.CutOpenings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            tni.DetailsOnHorElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tni.DetailsOnStud.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tni.VertHolesElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set outright rather than prefixed, because the loop of prefixes below does not
            // include CommonSettings.
            tni.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            tni.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tni.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tni.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tni.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tni.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Floors show windows and ridges but hide doors and the L, T and V connections. Nodes
            // not listed here keep the visibility they were constructed with.
            tni.WindowFraming.IsVisible = true;
            tni.DoorFraming.IsVisible = false;
            tni.Ridge.IsVisible = true;
            tni.LConnection.IsVisible = false;
            tni.TConnection.IsVisible = false;
            tni.VConnection.IsVisible = false;
            tni.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Each of the following lines prepends "Floor" to the node's current preview key. For
            // example, a key of "OpeningFrame" becomes "FloorOpeningFrame". Running this twice on
            // the same instance would give "FloorFloor…".
            string fr = "Floor";
            tni.WallFraming.PreviewResourceImage = fr + tni.WallFraming.PreviewResourceImage;
            tni.WindowFraming.PreviewResourceImage = fr + tni.WindowFraming.PreviewResourceImage;
            tni.DoorFraming.PreviewResourceImage = fr + tni.DoorFraming.PreviewResourceImage;
            tni.OpeningFraming.PreviewResourceImage = fr + tni.OpeningFraming.PreviewResourceImage;
            tni.LConnection.PreviewResourceImage = fr + tni.LConnection.PreviewResourceImage;
            tni.TConnection.PreviewResourceImage = fr + tni.TConnection.PreviewResourceImage;
            tni.FConnection.PreviewResourceImage = fr + tni.FConnection.PreviewResourceImage;
            tni.VConnection.PreviewResourceImage = fr + tni.VConnection.PreviewResourceImage;
            tni.Ridge.PreviewResourceImage = fr + tni.Ridge.PreviewResourceImage;
            tni.Nogging.PreviewResourceImage = fr + tni.Nogging.PreviewResourceImage;
            tni.Nogging2.PreviewResourceImage = fr + tni.Nogging2.PreviewResourceImage;
            tni.VerticalNogging.PreviewResourceImage = fr + tni.VerticalNogging.PreviewResourceImage;
            // Brace is assigned its own value, so its preview key stays unprefixed.
            tni.Brace.PreviewResourceImage = tni.Brace.PreviewResourceImage;
            return tni;
        }

        /// <summary>
        /// Roof version of GetFloorInfo. It uses icons from the RoofFrame folder and the "Roof"
        /// prefix, but the same visibility rules.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM tni = new TreeNodesInfoVM();
            tni.Ft = FrameHostType.RoofFrame;
            tni.Ct = Config.ConfigurationType.Wood;
            tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            tni.HorAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            tni.VerAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            tni.CutOpenings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            tni.DetailsOnHorElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tni.DetailsOnStud.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tni.VertHolesElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // The CommonSettings preview key is set outright because the prefix loop below does
            // not cover it.
            tni.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            // Roofs reuse the floor caption keys for these nodes and for the ridge.
            tni.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tni.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tni.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tni.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tni.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            tni.WindowFraming.IsVisible = true;
            tni.DoorFraming.IsVisible = false;
            tni.Ridge.IsVisible = true;
            tni.LConnection.IsVisible = false;
            tni.TConnection.IsVisible = false;
            tni.VConnection.IsVisible = false;
            tni.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Prepends "Roof" to the current preview keys. For example, "Nogging" becomes
            // "RoofNogging".
            string fr = "Roof";
            tni.WallFraming.PreviewResourceImage = fr + tni.WallFraming.PreviewResourceImage;
            tni.WindowFraming.PreviewResourceImage = fr + tni.WindowFraming.PreviewResourceImage;
            tni.DoorFraming.PreviewResourceImage = fr + tni.DoorFraming.PreviewResourceImage;
            tni.OpeningFraming.PreviewResourceImage = fr + tni.OpeningFraming.PreviewResourceImage;
            tni.LConnection.PreviewResourceImage = fr + tni.LConnection.PreviewResourceImage;
            tni.TConnection.PreviewResourceImage = fr + tni.TConnection.PreviewResourceImage;
            tni.FConnection.PreviewResourceImage = fr + tni.FConnection.PreviewResourceImage;
            tni.VConnection.PreviewResourceImage = fr + tni.VConnection.PreviewResourceImage;
            tni.Ridge.PreviewResourceImage = fr + tni.Ridge.PreviewResourceImage;
            tni.Nogging.PreviewResourceImage = fr + tni.Nogging.PreviewResourceImage;
            tni.Nogging2.PreviewResourceImage = fr + tni.Nogging2.PreviewResourceImage;
            tni.VerticalNogging.PreviewResourceImage = fr + tni.VerticalNogging.PreviewResourceImage;
            tni.Brace.PreviewResourceImage = tni.Brace.PreviewResourceImage;
            return tni;
        }
        /// <summary>
        /// Builds the wood-log template from a wall-host instance, whatever host is passed.
        /// GetSidingInfo, and through it the vertical-siding and batten factories, start from this
        /// result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The two-argument constructor with WallFrame and the default Wood material skips the
            // floor/roof copy, the steel branch and the host-folder icons. Only the "Bridging"
            // preview key for Nogging2 is applied, and the lines below replace it.
            TreeNodesInfoVM tni = new TreeNodesInfoVM(FrameHostType.WallFrame);
            tni.Ct = Config.ConfigurationType.WoodLog;
            tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            tni.CommonSettings.PreviewResourceImage = "LogWallFrame";
            tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            tni.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            tni.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            tni.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            tni.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tni.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tni.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // This fixed caption replaces the localized nogging caption. GetSidingInfo later
            // overwrites it again.
            tni.Nogging.DisplayName = "Wood Log";
            tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log walls hide brace, ridge, cut openings, details and vertical holes, and show all
            // four connection types and both additional-element nodes.
            tni.Brace.IsVisible = false;
            tni.Ridge.IsVisible = false;
            tni.LConnection.IsVisible = true;
            tni.TConnection.IsVisible = true;
            tni.VConnection.IsVisible = true;
            tni.FConnection.IsVisible = true;
            tni.CutOpenings.IsVisible = false;
            tni.HorAdditionalElements.IsVisible = true;
            tni.DetailsOnStud.IsVisible = false;
            tni.VerAdditionalElements.IsVisible = true;
            tni.VertHolesElements.IsVisible = false;
            tni.DetailsOnHorElements.IsVisible = false;
            // This replaces the "LogOpeningFrame" key given to DoorFraming earlier in this method;
            // only this later value remains.
            tni.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tni.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tni.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tni.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tni.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log-folder icon set for Nogging2 above with the generic tree nogging
            // icon.
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return tni;
        }

        /// <summary>
        /// Builds the nailer template from a wall-host instance, whatever host is passed. The
        /// caller supplies the configuration type, and that type is stored in Ct, so
        /// GetPreviewImage picks its prefix from it.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM tni = new TreeNodesInfoVM(FrameHostType.WallFrame);
            tni.Ct = cf;
            tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            tni.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            tni.Brace.IsVisible = false;
            // The horizontal nogging node is hidden only when the concrete tool is active and
            // OPEN_ALL_TREE is off.
            tni.Nogging.IsVisible = IsHorizontalNoggingVisible(tni.Ct);
            tni.Nogging2.IsVisible = true;
            // TConnection is hidden here and made visible again at the end of the method, so it
            // ends up visible.
            tni.TConnection.IsVisible = false;
            tni.DetailsOnStud.IsVisible = false;
            tni.CutOpenings.IsVisible = false;
            tni.HorAdditionalElements.IsVisible = true;
            tni.VerAdditionalElements.IsVisible = true;
            tni.VertHolesElements.IsVisible = false;
            tni.DetailsOnHorElements.IsVisible = false;
            tni.TConnection.IsVisible = true;
            return tni;
        }

        /// <summary>
        /// Starts from the siding template and switches Ct to VerticalSiding, so GetPreviewImage
        /// uses the "VerticalSiding" prefix. It then overrides previews and icons for every host
        /// type, including the flooring icons that GetSidingInfo sets for floors and roofs.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Inherits Ft as WallFrame from GetLogInfo through GetSidingInfo, whatever host is
            // passed.
            TreeNodesInfoVM tni = GetSidingInfo(ft);
            tni.Ct = Config.ConfigurationType.VerticalSiding;
            tni.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            tni.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tni.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tni.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tni.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tni.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Nogging2 gets the generic tree icon, and both nogging nodes share the log opening
            // preview.
            tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            tni.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tni.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // Overwrites the icon assigned on the previous line, so VerticalNogging ends with
            // VerticalNoging.png.
            tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings reuses the vertical nogging icon in place of any common-settings
            // image set earlier.
            tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return tni;
        }
        /// <summary>
        /// Builds the siding template on top of the log template. For non-wall hosts it swaps in
        /// flooring icons and captions; for walls it adjusts previews and connection visibility. Ft
        /// stays WallFrame from GetLogInfo, and the host argument only chooses folders, captions
        /// and visibility.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Everything not overwritten below, such as the Log-folder icons of a wall host, is
            // inherited from the log template.
            TreeNodesInfoVM tni = GetLogInfo(ft);
            tni.Ct = Config.ConfigurationType.Siding;
            tni.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Falls back to "Horizontal Siding" when the key has no translation.
            tni.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            tni.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // Any host other than WallFrame takes the flooring path. Only RoofFrame switches the
            // folder prefix to "Roof", and every other host uses "Floor".
            if (ft != FrameHostType.WallFrame)
            {

                string fr = "Floor";
                // The folder names are built from the prefix. For example, RoofFrame gives
                // "Tree\Roof_Flooring\Common_Settings.png".
                if (ft == FrameHostType.RoofFrame) fr = "Roof";
                tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Common_Settings.png";
                tni.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Wall_Framing.png";
                tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Window_Framing.png";
                tni.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Door_Framing.png";
                tni.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Opening_Framing.png";
                tni.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\L_Connections.png";
                tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\T_Connections.png";
                tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Free_End_Connection.png";
                tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\V_Connections.png";
                tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Ridge.png";
                tni.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes use the flooring common-settings icon in this branch.
                tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Common_Settings.png";
                tni.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Common_Settings.png";
                tni.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\FLFlooring.png";
                // Fixed English caption for Nogging2 on flooring hosts.
                tni.Nogging2.DisplayName = "Flooring";
                tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Flooring\\Bracing.png";

                tni.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                tni.WallFraming.IsVisible = true;
                tni.WindowFraming.IsVisible = true;
                tni.DoorFraming.IsVisible = false;
                tni.LConnection.IsVisible = false;
                tni.FConnection.IsVisible = true;
                // Ridge visibility depends only on the concrete-tool and OPEN_ALL_TREE globals.
                // The same call is made again after the branch, so the outcome is unchanged.
                tni.Ridge.IsVisible = IsRidgeVisible(tni.Ct);
                tni.VConnection.IsVisible = false;
                tni.TConnection.IsVisible = false;
                tni.Nogging2.IsVisible = true;
                tni.Brace.IsVisible = false;
                tni.VerticalNogging.IsVisible = true;
                // The horizontal flooring node follows the same global rule as ridge and brace.
                tni.Nogging.IsVisible = IsHorizontalNoggingVisible(tni.Ct);

                // Flooring hosts rename the vertical and horizontal nogging nodes as longitudinal
                // and transverse flooring.
                tni.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tni.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // These three icons come from the "FloorFrame" or "RoofFrame" folders, the same
                // ones GetFloorInfo and GetRoofInfo use.
                tni.VerAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "Frame\\AddVer.png";
                tni.HorAdditionalElements.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "Frame\\AddHor.png";
                tni.CutOpenings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "Frame\\CutOpenings.png";

            }
            else
            {
                // Wall host: the icon of VerticalNogging is set twice in this block, and the later
                // VerticalNoging.png assignment is the one kept.
                tni.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                tni.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                tni.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tni.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tni.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tni.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tni.VConnection.PreviewResourceImage = "LogOpeningFrame";
                tni.LConnection.IsVisible = true;
                tni.FConnection.IsVisible = true;
                tni.Ridge.IsVisible = IsRidgeVisible(tni.Ct);
                tni.TConnection.IsVisible = true;
            }
            // Applied after both branches, so every siding-based template shows cut openings and
            // additional elements and hides stud details, vertical holes and horizontal details.
            // Brace and ridge follow the global visibility rule.
            tni.CutOpenings.IsVisible = true;
            tni.Ridge.IsVisible = IsRidgeVisible(tni.Ct);
            tni.HorAdditionalElements.IsVisible = true;
            tni.VerAdditionalElements.IsVisible = true;
            tni.Brace.IsVisible = IsBraceVisible(tni.Ct);
            tni.DetailsOnStud.IsVisible = false;
            tni.VertHolesElements.IsVisible = false;
            tni.DetailsOnHorElements.IsVisible = false;
            return tni;
        }

        /// <summary>
        /// These three helpers return the same result. It depends only on global state, not on the
        /// configuration type passed in.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Shared visibility rule for ridge, brace and horizontal nogging. It is also public for
        /// other callers.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // The rule gives true outside the concrete tool, and true inside it when OPEN_ALL_TREE
            // is set. It gives false only in the concrete tool without that setting.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten template on top of the siding template. For non-wall hosts it uses
        /// batten folders and hides Nogging2; for walls it renames the nogging nodes as horizontal
        /// nailers. It finishes by resetting VerticalNogging's caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Inherits Ft as WallFrame and everything else from the siding template. That includes
            // the flooring settings for non-wall hosts, which are partly overwritten below.
            TreeNodesInfoVM tni = GetSidingInfo(ft);
            tni.Ct = Config.ConfigurationType.Batting;
            tni.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed English caption replaces the localized siding caption; both branches
            // below then replace it again.
            tni.Nogging.DisplayName = "Horizontal Siding";
            tni.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tni.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tni.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tni.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tni.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tni.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tni.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tni.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tni.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tni.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // The inner braces only group statements. As in GetSidingInfo, RoofFrame selects the
            // "Roof" folders and any other non-wall host selects "Floor".
            if (ft != FrameHostType.WallFrame)
            {
                {
                    string fr = "Floor";
                    if (ft == FrameHostType.RoofFrame) fr = "Roof";
                    tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Common_Settings.png";
                    tni.WallFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Wall_Framing.png";
                    tni.WindowFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Window_Framing.png";
                    tni.DoorFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Door_Framing.png";
                    tni.OpeningFraming.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Opening_Framing.png";
                    tni.LConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\L_Connections.png";
                    tni.TConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\T_Connections.png";
                    tni.FConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Free_End_Connection.png";
                    tni.VConnection.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\V_Connections.png";
                    tni.Ridge.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Ridge.png";
                    tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Noging.png";
                    tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Noging.png";
                    // VerticalNogging takes the FloorFrame or RoofFrame continuous nogging icon,
                    // not a batten-folder icon.
                    tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "Frame\\ContinuousNoging.png";
                    tni.Brace.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fr + "_Batten\\Bracing.png";

                    tni.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                    tni.Nogging.DisplayName = "Batten";
                    tni.LConnection.PreviewResourceImage = "BattenFreeEnd";
                    tni.TConnection.PreviewResourceImage = "BattenFreeEnd";
                    tni.FConnection.PreviewResourceImage = "BattenFreeEnd";

                    tni.WallFraming.IsVisible = true;
                    tni.LConnection.IsVisible = false;
                    tni.FConnection.IsVisible = true;
                    tni.Ridge.IsVisible = IsRidgeVisible(tni.Ct);
                    tni.TConnection.IsVisible = false;
                    // On floors and roofs Nogging2 is hidden, whereas the siding template showed
                    // it.
                    tni.Nogging2.IsVisible = false;
                    tni.VerticalNogging.IsVisible = true;
                }
            }
            else
            {
                // Wall host: VerticalNogging gets the log secondary nogging icon, and the nogging
                // nodes are captioned as horizontal nailers.
                tni.VerticalNogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                tni.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tni.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // Overwrites the generic icon assigned on the previous line, and CommonSettings
                // then takes the same HorizontalNailer icon.
                tni.Nogging.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                tni.CommonSettings.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                tni.Nogging2.ResourceImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                tni.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                tni.LConnection.IsVisible = true;
                tni.FConnection.IsVisible = true;
                tni.Ridge.IsVisible = IsRidgeVisible(tni.Ct);
            }
            // Runs for every host type and replaces both the siding caption and the longitudinal
            // flooring caption that were inherited.
            tni.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return tni;
        }
        /// <summary>
        /// Makes the target share this instance's Ct, Ft and all twenty node objects. The nodes are
        /// assigned by reference, so later edits through either instance affect both. A null target
        /// is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                // Assignments go through the target's property setters, which replace its backing
                // fields, so its own original nodes are no longer referenced by it.
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes node captions, icons and visibility onto the live tabs, matching each tab by its
        /// TAG string. Each lookup has its own try, so a failure on one tag does not stop the rest.
        /// A null collection makes every lookup throw, and each exception is caught, so nothing is
        /// changed. With duplicate tags, only the first matching tab is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // A tag with no matching tab yields null from FirstOrDefault, and the private SetTo
            // then skips it.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // "Bridging" and "Bridging2" tabs are fed from the same nodes as "Nogging" and
                // "Nogging2", so whichever of these tabs exist get identical captions and icons.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag here is "VerHoleElements", which differs from the property name
                // VertHolesElements.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies one node's caption and icon onto a tab. A null tab is skipped, and any exception,
        /// such as one from a null node, is caught, leaving the tab partly or wholly unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, this returns before visibility is copied, so each
                    // tab keeps whatever IsVisible it already had.
                    if (GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        return;
                    }
                    realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tag and a stud type to a preview image key. It prepends a prefix chosen from Ct,
        /// and for some cases falls back to a node's stored preview key. Example: Ct Batting, tag
        /// "DoorFraming", KingStud gives "BattenDoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, Revit.FramingExtensions4D.Classes.Mark.StudType studType)
        {
            // Stays empty for any configuration type not listed below, and for Wood on a wall
            // host, so those keys carry no prefix.
            string pf = "";
            switch (Ct)
            {
                case Config.ConfigurationType.WoodLog:
                    pf = "Log";
                    break;
                case Config.ConfigurationType.Siding:
                    pf = "Log";
                    break;
                case Config.ConfigurationType.VerticalSiding:
                    pf = "VerticalSiding";
                    break;
                case Config.ConfigurationType.Batting:
                    pf = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    // Both floor and roof hosts get "Floor". For example, Wood on RoofFrame with
                    // tag "WindowFraming" and KingStud gives "FloorWindowFraming_King_Studs".
                    if (Ft != FrameHostType.WallFrame) pf = "Floor";
                    break;
            }
            try
            {
                // A null tag matches no case label and goes to the default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.HeaderStud:
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return pf + "WindowFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return pf + "WindowFraming_King_Studs";
                            case Classes.Mark.StudType.SillStud:
                                return pf + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return pf + "WindowFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return pf + "WindowFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.BottomCripleStud:
                                return pf + "WindowFraming_Bottom_Cripple_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return pf + "WindowFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.BottomTrimmerStud:
                                return pf + "WindowFraming_Bottom_Trimmer_Studs";
                            // Stud types not listed return the window node's stored preview key as
                            // it is, without the prefix.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.HeaderStud:
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return pf + "DoorFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return pf + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill key. For example, Ct WoodLog gives
                            // "LogWindowFraming_Sill".
                            case Classes.Mark.StudType.SillStud:
                                return pf + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return pf + "DoorFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return pf + "DoorFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return pf + "DoorFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.BottomCripleStud:
                            case Classes.Mark.StudType.BottomTrimmerStud:
                            // Bottom cripple studs, bottom trimmer studs and every unlisted stud
                            // type return the door node's stored preview key without a prefix.
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopStud:
                                return pf + "WallFraming_Top_Plate";
                            case Classes.Mark.StudType.BottomStud:
                                // The tag is examined again here to choose a bottom-plate variant.
                                // For example, Ct Siding with tag "Bottom_Plate_Cut" gives
                                // "LogWallFraming_Bottom_Plate_Cut". The "Not_Cut" tag contains a
                                // double underscore and must match exactly.
                                switch(tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return pf + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return pf + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return pf + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the key. For example, Wood on FloorFrame with
                            // tag "Nogging" gives "FloorNogging"; with a null tag only the prefix
                            // is returned.
                            case Classes.Mark.StudType.NoggingStud:
                                return pf + tag;
                            case Classes.Mark.StudType.VerticalStud:
                                return pf + "WallFraming_Vertical_Stud";
                            case Classes.Mark.StudType.WallEndFEnd:
                            // WallEndFEnd and any unlisted stud type fall through to the prefixed
                            // opening-frame key.
                            default:
                                return pf + "OpeningFrame";
                        }
                }
            }
            catch { }
            // Each branch of the switch returns, so this line is reached only when something
            // inside the try throws. The opening node's stored preview key is then used.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule parameters under each tab to names looked up from the stud type,
        /// current Ct and material. It falls back to each parameter's GroupName, and the nested
        /// parameters of double-tab opening providers are renamed in the same way. A failure inside
        /// one tab skips the rest of that tab and moves on to the next.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                    foreach (var x in treeTabs)
                    {
                        try
                        {
                            // Tabs with no provider list are skipped, and so are null entries,
                            // through the null-conditional access.
                            if (x?.RuleParamProvider == null)
                                continue;
                            // Tabs with these five tags keep their existing parameter names.
                            if (x.TAG == "DetailsOnHorElements" || x.TAG == "VerHoleElements" || x.TAG == "DetailsOnStud" || x.TAG == "AdditionalDetails" || x.TAG == "HorAdditionalElements")
                                continue;
                            foreach (var y in x.RuleParamProvider)
                            {
                                // Parameters tagged CustomDisplayName are skipped entirely,
                                // including the nested pass below.
                                if (y.TAG == "CustomDisplayName")
                                    continue;
                                // These three tags keep their display names, but a provider
                                // carrying one of them can still have its nested parameters
                                // renamed below.
                                if (y.TAG != "CustomHeaderSill" && y.TAG != "JoinedOpeningBottomTrimmer" && y.TAG != "JoinedTrimmerCustomType")
                                {
                                    string name = GetTabName(Ct, y.TAG, y.GroupName, y.StudsType, mt);
                                    // Nogging entries append the suffix from
                                    // GetRomanNumberFromIndexSkipFirst for their Index, and
                                    // nogging blocks append their GetIndexString. This keeps
                                    // repeated entries with the same base name apart.
                                    if (y is Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM ni)
                                        y.DisplayName = name + Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni.Index);
                                    else if (y is Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nb)
                                        y.DisplayName = name + nb.GetIndexString();
                                    else
                                        y.DisplayName = name;
                                }
                                // Runs after the rename above and independently of it, so a
                                // double-tab provider can be renamed itself and also have its
                                // nested list renamed.
                                if (y is Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase ro)
                                    try
                                    {
                                        foreach (var rp in ro.RuleParameters)
                                        {
                                            // Only rule parameters whose value is a collection of
                                            // extended providers are walked; other values are left
                                            // alone.
                                            if (rp.ValueObject is ObservableCollectionEx<Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider> rpo)
                                            {
                                                foreach (var rpoo in rpo)
                                                {
                                                    // The nested pass skips nulls, CustomHeaderSill and
                                                    // CustomDisplayName, but it renames
                                                    // JoinedOpeningBottomTrimmer and
                                                    // JoinedTrimmerCustomType entries, which the outer
                                                    // pass skips.
                                                    if (rpoo == null || rpoo.TAG == "CustomHeaderSill" || rpoo.TAG == "CustomDisplayName") continue;
                                                    string nameRp = GetTabName(Ct, rpoo.TAG, rpoo.GroupName, rpoo.StudsType, mt);
                                                    if (rpoo is Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM ni2)
                                                        rpoo.DisplayName = nameRp + Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni2.Index);
                                                    else if (rpoo is Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nb2)
                                                        rpoo.DisplayName = nameRp + nb2.GetIndexString();
                                                    else
                                                        rpoo.DisplayName = nameRp;
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                            }
                        }
                        catch { }
                    }
            }
            catch { }
        }
        /// <summary>
        /// Returns the name from StudTypeUtilities.GetEnumName when the stud type is valid and the
        /// result is not blank. Otherwise, or when the lookup throws, it returns the supplied
        /// default, which callers pass as the parameter's GroupName.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, StructuralMaterialType mt)
        {
            try
            {
                // An INVALID stud type skips the lookup and goes straight to the default name.
                if (st != Classes.Mark.StudType.INVALID)
                {
                    var name = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (string.IsNullOrWhiteSpace(name) == false) return name;
                }
            }
            catch { }
            // Also reached when GetEnumName returns null, an empty string or only whitespace.
            return defaultValue;
        }
    }
}
