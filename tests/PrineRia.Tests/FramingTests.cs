/*
 * Exercises the framing code against the in-memory host document. Frames are built as plain
 * objects, saved on a wall with PersistOn and read back through FramingHost. Beams point at their
 * wall through a parameter holding the wall's UniqueId, and commands get queued picks in place of
 * clicks. The tests cover the opening frame-end reverse command, the bracing-group selection
 * filter, the gathering of vertical free nogging lines, custom join symbol choice by depth, the
 * end and T-connection marks of profile segments, and a few settings and type-info comparisons.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Revit.FramingExtensions4D.Commands;
using Xunit;

namespace PrineRia.Tests
{
    public class FramingTests
    {
        /// <summary>
        /// Creates a wall carrying an empty string parameter under FramingHost's frames name; the
        /// tests read that parameter back to see the saved frames as raw text.
        /// </summary>
        static Element Wall(Document doc)
        {
            var wall = doc.AddElement(new Element { Name = "Wall" });
            wall.AddParameter(new Parameter(FramingHost.FramesParameterName, StorageType.String));
            return wall;
        }

        /// <summary>
        /// Ties a beam to its host only by storing the host's UniqueId in the host parameter; the
        /// wall's own parameters are not touched.
        /// </summary>
        static FamilyInstance Beam(Document doc, Element host)
        {
            var beam = doc.AddElement(new FamilyInstance());
            beam.AddParameter(new Parameter(FramingHost.HostParameterName, StorageType.String, host.UniqueId));
            return beam;
        }

        /// <summary>
        /// Builds a segment in the XZ plane (Y is always 0) from (x0, z0) to (x1, z1), linked to
        /// its beam by UniqueId; openingUid marks the segments that belong to an opening, such as a
        /// header.
        /// </summary>
        static FrameSegment Segment(string uid, Element beam, StudType type, double x0, double z0, double x1, double z1, string openingUid = null)
            => new FrameSegment { Uid = uid, BeamUid = beam.UniqueId, StudType = type, Start = new[] { x0, 0, z0 }, End = new[] { x1, 0, z1 }, OpeningUid = openingUid };

        /// <summary>
        /// Passes any family instance, so braced and unbraced beams both get through it, while the
        /// wall, a plain Element, does not; every reference is accepted.
        /// </summary>
        class StudFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem) => elem is FamilyInstance;
            public bool AllowReference(Reference reference, XYZ position) => true;
        }

        /// <summary>
        /// Queues the given elements as the user's coming picks, in order, then runs the reverse
        /// command once. With nothing queued, the stub's PickObject throws its cancel exception on
        /// the first pick.
        /// </summary>
        static Result Reverse(UIDocument uiDoc, params Element[] picks)
        {
            foreach (var e in picks) uiDoc.Selection.QueuedPicks.Enqueue(new Reference(e));
            string message = null;
            return new cReverseOpeningFrameEndIntersection().Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet());
        }

        [Fact]
        public void ReverseCommand_FlipsTheRule_PersistsAndUpdatesTheFrame()
        {
            var doc = new Document();
            var wall = Wall(doc);
            var opening = doc.AddElement(new FamilyInstance { Name = "Window" });
            var frameEnd = Beam(doc, wall);
            var header = Beam(doc, wall);
            var stud = Beam(doc, wall);
            var frame = new TotalFrame();
            // The opening spans x from -0.5 to 3 and z from 2 to 7, so the frame end at x = 0 runs
            // through it, while the stud at x = 5 stays clear of it.
            frame.Openings.Add(new FrameOpening { Uid = opening.UniqueId, Min = new[] { -0.5, -1, 2 }, Max = new[] { 3.0, 1, 7 } });
            frame.Segments.Add(Segment("end", frameEnd, StudType.WallEndFEnd, 0, 0, 0, 10));
            frame.Segments.Add(Segment("header", header, StudType.HeaderStud, 0.5, 7, 3, 7, opening.UniqueId));
            frame.Segments.Add(Segment("stud", stud, StudType.VerticalStud, 5, 0, 5, 10));
            frame.PersistOn(new FramingHost(wall), "Core");
            var uiDoc = new UIDocument(doc);

            // Picks the opening and then the wall. The first reverse sets DeleteOpeningElements:
            // the header, tagged with the opening's UniqueId, leaves the saved frame and its beam
            // leaves the document, while the frame end is kept.
            Assert.Equal(Result.Succeeded, Reverse(uiDoc, opening, wall));
            var saved = new FramingHost(wall).GetFrames().Single();
            Assert.Equal(OpeningFrameEndIntersectsResolveType.DeleteOpeningElements, saved.Openings[0].InstanceSettings.FrameEndIntersectionResolveType);
            Assert.Equal(new[] { "end", "stud" }, saved.Segments.Select(s => s.Uid));
            Assert.False(header.IsValidObject);

            // The second reverse switches to DeleteFrameEnd: the frame end and its beam are
            // removed, and the header does not come back, so only the stud is left.
            Assert.Equal(Result.Succeeded, Reverse(uiDoc, opening, wall));
            saved = new FramingHost(wall).GetFrames().Single();
            Assert.Equal(OpeningFrameEndIntersectsResolveType.DeleteFrameEnd, saved.Openings[0].InstanceSettings.FrameEndIntersectionResolveType);
            Assert.Equal(new[] { "stud" }, saved.Segments.Select(s => s.Uid));
            Assert.False(frameEnd.IsValidObject);
            Assert.True(stud.IsValidObject);
        }

        [Fact]
        public void ReverseCommand_NothingPickedOrOpeningNotInFrame_Cancelled()
        {
            var doc = new Document();
            var wall = Wall(doc);
            var other = doc.AddElement(new FamilyInstance { Name = "Door" });
            var frame = new TotalFrame();
            // The frame's only opening has the Uid "window", which matches no element, so picking
            // the door and the wall finds no opening of this frame.
            frame.Openings.Add(new FrameOpening { Uid = "window", Min = new[] { 0.0, 0, 0 }, Max = new[] { 1.0, 1, 1 } });
            frame.PersistOn(new FramingHost(wall), "Core");
            // Raw saved text, kept to show that the cancelled runs write nothing back.
            var xml = wall.LookupParameter(FramingHost.FramesParameterName).AsString();
            var uiDoc = new UIDocument(doc);

            Assert.Equal(Result.Cancelled, Reverse(uiDoc));
            Assert.Equal(Result.Cancelled, Reverse(uiDoc, other, wall));
            Assert.Equal(xml, wall.LookupParameter(FramingHost.FramesParameterName).AsString());
            // The document records every transaction started on it, so this asserts that exactly
            // one was started across the save and both cancelled runs.
            Assert.Single(doc.Transactions);
        }

        [Fact]
        public void BraceFilter_AcceptsOnlyStudsOfABracingGroup()
        {
            var doc = new Document();
            var wall = Wall(doc);
            var braced = Beam(doc, wall);
            var free = Beam(doc, wall);
            var frame = new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo() };
            // Only segment s1 is in a bracing group, so only the beam of s1 should pass the
            // filter.
            frame.CommonWallFrameInfo.BracingGroups.Add(new BracingGroup { SegmentUids = { "s1" } });
            frame.Segments.Add(Segment("s1", braced, StudType.VerticalStud, 0, 0, 0, 10));
            frame.Segments.Add(Segment("s2", free, StudType.VerticalStud, 2, 0, 2, 10));
            frame.PersistOn(new FramingHost(wall), "Core");
            var filter = new BraceGroupElementSelectionFilter(new StudFilter());

            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(free));
            Assert.False(filter.AllowElement(wall));
            // References are refused even for the braced beam, although the inner filter accepts
            // every reference.
            Assert.False(filter.AllowReference(new Reference(braced), XYZ.Zero));
        }

        [Fact]
        public void VerticalFreeNogging_LinesOfTheCurrentAndOfTheMainFrame()
        {
            var doc = new Document();
            var wall = Wall(doc);
            var host = new FramingHost(wall);
            var mainStud = Beam(doc, wall);
            var main = new TotalFrame();
            main.Segments.Add(Segment("main", mainStud, StudType.VerticalStud, 0, 0, 0, 10));
            main.Segments.Add(Segment("plate", Beam(doc, wall), StudType.BottomStud, 0, 0, 10, 0));
            main.PersistOn(host, "Core");
            var batten = new TotalFrame();
            batten.Segments.Add(Segment("batten", Beam(doc, wall), StudType.VerticalStud, 2, 0, 2, 10));
            // Only the batten frame gets free-nogging settings; the main frame saved on the host
            // has none assigned.
            batten.VerticalFreeNoggingManager.Settings.Settings = new VerticalFreeNogingInfo();

            // Passing true gives the lines of the current batten frame. Passing false gives those
            // of the main frame on the host, where only the vertical main stud comes back, not the
            // bottom plate, and it carries its beam.
            Assert.Equal("batten", new VerticalFreeNoggingCalculator(host, batten).GetMainFrameLines(true).Single().SegmentUid);
            var line = new VerticalFreeNoggingCalculator(host, batten).GetMainFrameLines(false).Single();
            Assert.Equal("main", line.SegmentUid);
            Assert.Same(mainStud, line.SegmentBeam);
            // Asked for its own lines, the main frame, which has no nogging settings, gives none.
            Assert.Empty(new VerticalFreeNoggingCalculator(host, main).GetMainFrameLines(true));
        }

        [Fact]
        public void CustomJoinSymbol_RotatedItemByConnectingLayer_ElseByCoreLayer()
        {
            var doc = new Document();
            FamilySymbol Symbol(double depth)
            {
                var s = doc.AddElement(new FamilySymbol { FamilyName = "Stud" });
                s.AddParameter(new Parameter(FramingTypeDefinition.DepthParameterName, StorageType.Double, depth));
                return s;
            }
            // Both symbols share the family name and differ only in their depth parameters, 0.3
            // and 0.5; neither matches the type's own depth of 0.4.
            var core = Symbol(0.3);
            var connecting = Symbol(0.5);
            var type = new FramingTypeDefinition { FamilyName = "Stud", Depth = 0.4 };
            var item = new CustomJoinItemWithType
            {
                JoinItemDefinition = new JoinItemDefinition { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
                TypeDefinition = type
            };
            var provider = new FamilySymbolAndDimensionDataProvider();

            // The item is turned 90° with its depth taken from the joining member, so with 0.3 and
            // 0.5 passed, the symbol of depth 0.5 is chosen.
            Assert.Same(connecting, provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol);
            Assert.False(type.IsDepthDefinedByExternalSources);
            type.IsDepthDefinedByExternalSources = true;
            // Once the type's depth is marked as set from outside and the second depth passed is
            // 0, the symbol of depth 0.3 is chosen instead.
            Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.3, 0).Symbol);
        }

        [Fact]
        public void LeftRightSetter_RightAngleAndSlopedAngle()
        {
            // Every test segment starts at the origin, so (x, z) alone sets its direction.
            ProfileSegment Seg(double x, double z) => new ProfileSegment { Start = XYZ.Zero, End = new XYZ(x, 0, z) };
            // Marks the horizontal segments after and before a perpendicular one.
            (ProfileSegment after, ProfileSegment before) Mark(ILeftRightSetter setter, ProfileSegment perpendicular)
            {
                var after = Seg(1, 0);
                var before = Seg(1, 0);
                setter.CurrentIsPerpendicularSetNext(perpendicular, after);
                setter.NextIsPerpendicularSetCurrent(before, perpendicular);
                return (after, before);
            }
            var standard = LeftRightSetterFactory.Create(true, false, XYZ.BasisZ, false, true, false);

            // A vertical segment (0, 0, 1) meets the horizontal ones at a right angle: the segment
            // after it gets an end on its left, and the segment before it gets a T connection at
            // its end.
            var right = Mark(standard, Seg(0, 1));
            Assert.True(right.after.IsEndLeft && !right.after.IsTConnectionStart);
            Assert.True(right.before.IsTConnectionEnd && !right.before.IsEndRight);

            // A 45° segment (1, 0, 1) swaps both marks: a T connection at the start of the segment
            // after it, and an end on the right of the one before it.
            var sloped = Mark(standard, Seg(1, 1));
            Assert.True(sloped.after.IsTConnectionStart && !sloped.after.IsEndLeft);
            Assert.True(sloped.before.IsEndRight && !sloped.before.IsTConnectionEnd);

            // Built with the second flag set and the normal (1, 0, 1), the setter gives the same
            // 45° segment the right-angle marks again.
            var alongSlope = Mark(LeftRightSetterFactory.Create(true, true, new XYZ(1, 0, 1), false, true, false), Seg(1, 1));
            Assert.True(alongSlope.after.IsEndLeft && !alongSlope.after.IsTConnectionStart);
            Assert.True(alongSlope.before.IsTConnectionEnd && !alongSlope.before.IsEndRight);

            // With this combination of flags the factory returns the setter that marks nothing.
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(true, false, XYZ.BasisZ, true, false, true));
        }

        [Fact]
        public void JoinedCrippleSettings_CopiesTheBaseValues()
        {
            // The type name and spacing carry over from the top cripple settings, and StartOffset
            // comes out as 0.
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { TypeName = "2x4", Spacing = 1.5 });
            Assert.Equal("2x4", joined.TypeName);
            Assert.Equal(1.5, joined.Spacing);
            Assert.Equal(0, joined.StartOffset);
        }

        [Fact]
        public void OriginalTypeInfo_IsEqaulTo_ByNameFamilyAndUid()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "2x4", "uid", 1, 2);
            // Equality ignores Width (9 here) and needs family, type name and type uid to match; a
            // different uid fails, and null gives false rather than an exception.
            Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = "uid", Width = 9 }));
            Assert.False(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = "other" }));
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
        }
    }
}
