/*
 * Each public CheckFor…License method forwards to a NoInlining twin, which calls
 * ExecutionServices.ExecuteMethod with an empty argument array, a hex identifier that varies per
 * check, and a second identifier shared by every check. The twin returns nothing, so a check
 * either completes or lets an exception escape to its caller. LaunchProtectedTool,
 * LaunchProtectedToolFunction and IsSpLicenceValid each take a caller-supplied delegate, return
 * early on null, run VerifyStores, then invoke the delegate inside try/catch. A
 * NotLicensedException or the nested LicenseProxyException raised while the delegate runs becomes
 * the same warning box. The first two launchers also send any other exception to
 * Ac.Gui.Forms.ExceptionHandler.Show. The class holds no fields, and the one ordering it imposes
 * is VerifyStores before the delegate.
 */
using System;
using System.Runtime.CompilerServices;
using PrineRia.Revit.Extentions.Utilities;
using Slps.Engine.Execution.Internal;

namespace PrineRia.Licensing
{
    /// <summary>
    /// Has no fields, so nothing here carries state between calls; whatever a check depends on
    /// lives behind ExecutionServices and SpAgent.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Public entry for this check; it takes no input, returns nothing and catches nothing, so
        /// whatever ExecuteMethod throws reaches the caller unchanged.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }

        #region -- CNCExport --

        /// <summary>
        /// NoInlining stops the JIT from folding this body into CheckForCncExporterLicense, so the
        /// ExecuteMethod call always runs from this method's own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // The array is empty rather than null; no check in this class passes any argument
            // through ExecuteMethod.
            var args = new object[]
            {
            };
            // Only the first identifier differs between checks; the null arguments, the empty
            // array and the second identifier are the same in every method of this class.
            ExecutionServices.ExecuteMethod(null, "0CAA8ECC9E104E56B8EED97F6E53B8FF", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Because its twin below is private, unlike every other WithoutProxy method here, this
        /// wrapper is the only way code outside the class can run the CNC metal check.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same call shape as the CNC exporter check; a different first identifier is the only
            // change.
            ExecutionServices.ExecuteMethod(null, "184A98FC895941C48738E16ECB06EADC", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Forwards straight to the twin; a normal return means ExecuteMethod completed without
        /// throwing.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // This identifier is the one thing that separates the Hundegger BVX check from its
            // neighbours.
            ExecutionServices.ExecuteMethod(null, "3DC86556EB264022AC90C231292A75DD", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- CutOpening --

        /// <summary>
        /// Public wrapper for the CutOpening Pro check; a separate Free variant,
        /// CheckForCutOpeningFreeLicense, calls ExecuteMethod with a different first identifier.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // No result is read back; success is signalled only by the absence of an exception.
            ExecutionServices.ExecuteMethod(null, "91BBC3FB238245C2B957E1525B5E6697", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- Excel --

        /// <summary>
        /// Entry point for the Excel2R check; callers get no return value to test, only a normal
        /// return or an exception.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Identical in form to every other twin, so copying this line for a new check needs
            // just a new first identifier.
            ExecutionServices.ExecuteMethod(null, "A176A545CA514E4E88C3179D9AE48E1A", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- FabWindow --

        /// <summary>
        /// Thin wrapper; adding logic here would run outside the NoInlining frame of its twin.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // FabWindow check: empty arguments and the shared second identifier, as everywhere
            // else.
            ExecutionServices.ExecuteMethod(null, "468074BA54974BB7A796ABA94082AC37", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- Families --

        /// <summary>
        /// Public entry for the SmartWindow check; it adds nothing to its twin.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The result of ExecuteMethod is ignored, so this method cannot report a value, only
            // succeed or throw.
            ExecutionServices.ExecuteMethod(null, "E0E3A55AD11D43A392985DE034BB245F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- Full Protection --

        /// <summary>
        /// Forwards to the SmartAssemblies twin without catching anything.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // SmartAssemblies call; only this first identifier changes relative to the other
            // checks.
            ExecutionServices.ExecuteMethod(null, "4DEA96B7AED84BF4A1BD22D5E0581403", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartHelp wrapper; any exception propagates unchanged to its caller.
        /// </summary>
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same shape as its neighbours, with its own first identifier.
            ExecutionServices.ExecuteMethod(null, "DACB59968A9646D99A4717188552FCDE", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Base SmartBrowser check; the Free, Power, Pro and Simple variants further down each have
        /// their own method and identifier.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Calling this does not also run any SmartBrowser variant check; each is a separate
            // ExecuteMethod call.
            ExecutionServices.ExecuteMethod(null, "BB016B40BA5343D195923FFCE902E025", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// BimTree wrapper; a plain pass-through to the twin below.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Parameterless call, so the outcome cannot depend on anything the caller passes.
            ExecutionServices.ExecuteMethod(null, "6B22AED1A9C64F3687B0030D8EA121B4", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// FloorPanelLayout wrapper; distinct from RoofPanelLayout, which has its own identifier.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Every call builds a fresh empty array, so nothing is shared between invocations on
            // this side.
            ExecutionServices.ExecuteMethod(null, "DEB12A5427F04BB5A3139AD62148370D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// PanelPacker wrapper; returns only after its twin's ExecuteMethod call finishes.
        /// </summary>
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // PanelPacker identifier; the trailing null, null pair is common to every check.
            ExecutionServices.ExecuteMethod(null, "A2D5F704D0B3483EA246A68592648D0D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// BeamReinforcement wrapper; the column and wall reinforcement checks are separate methods
        /// with separate identifiers.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // One ExecuteMethod call per invocation; repeated calls repeat the call, since nothing
            // here caches a result.
            ExecutionServices.ExecuteMethod(null, "2A40D3088A844F43970CE0FCD80721D5", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// BuildingEnergy wrapper; forwards without any condition.
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same pattern; only the first identifier marks this as the BuildingEnergy check.
            ExecutionServices.ExecuteMethod(null, "D5B17F2BEB6D402688A27542848E46D2", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WoodFramingClt wrapper; no argument can narrow which check runs.
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The second identifier here matches every other call in the class.
            ExecutionServices.ExecuteMethod(null, "2BA5CD4DE11B414E84DF01A54D1DA16E", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// ColumnReinforcement wrapper; the exceptions it may surface are the caller's to handle.
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Uses the standard empty-array, null-argument form.
            ExecutionServices.ExecuteMethod(null, "262A9AF7AEEF455BA75513E8E488BFD3", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartDocumentation wrapper with no added logic.
        /// </summary>
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The first identifier is the only value that separates this call from the
            // DynamicLegend check below.
            ExecutionServices.ExecuteMethod(null, "40826A49C2974336B16DCE67AD674B60", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// DynamicLegend wrapper; plain forwarding.
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Void call; its result is not read.
            ExecutionServices.ExecuteMethod(null, "982F399CA4B54A4AAAA3D00584A2E91A", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Base Floor check; FloorM, FloorC, FloorLt and FloorSip later in the class are separate
        /// calls and are not triggered by this one.
        /// </summary>
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Floor identifier; the rest of the call is the shared template.
            ExecutionServices.ExecuteMethod(null, "4F9B22E0A439424CBF577A0FCCC4F32B", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// InsertElements wrapper; nothing is caught, so failures propagate.
        /// </summary>
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Built the same way as every other twin.
            ExecutionServices.ExecuteMethod(null, "D6EAB2133E1A49399B1F7B0ECBFA95A4", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RasManager wrapper; forwards as is.
        /// </summary>
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The RasManager check differs from its neighbours only in this identifier.
            ExecutionServices.ExecuteMethod(null, "6961D5D4234D4A04B860862DA8552D9C", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Base Roof check; RoofM, RoofMSandwichPanels and RoofSip are separate methods below.
        /// </summary>
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template; its first identifier is unique within this region.
            ExecutionServices.ExecuteMethod(null, "D67C669D534949DCBA717557E642A77F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartConnections wrapper; pure pass-through.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // No arguments travel with this call.
            ExecutionServices.ExecuteMethod(null, "57B829DF224442C78A831433D1F4869B", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartDiffusers wrapper; returns normally only if its twin does.
        /// </summary>
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call shape with a check-specific first identifier.
            ExecutionServices.ExecuteMethod(null, "C88674773DA9423EBFA8E728DC701099", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartDimensions wrapper; no branching.
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Identifier aside, this line matches every other ExecuteMethod call here.
            ExecutionServices.ExecuteMethod(null, "4AC10C9907F84C8099E271B221A16B07", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartFloors wrapper; separate from the Floor family checks.
        /// </summary>
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // SmartFloors identifier with the shared tail of arguments.
            ExecutionServices.ExecuteMethod(null, "E1791348C4BF4369B10798D1262319A7", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartHangers wrapper; MepHangersNew further down is a different check.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The empty args array holds no state for ExecuteMethod to read.
            ExecutionServices.ExecuteMethod(null, "A4DA9B81C00F4E689505B43278975608", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartSelect wrapper; forwards directly.
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The same null first argument is passed here as in every other check.
            ExecutionServices.ExecuteMethod(null, "BF403B3C6C1849AF8EF82952D94385E6", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartSheets wrapper; adds no handling.
        /// </summary>
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Void call; a normal return is the only success signal.
            ExecutionServices.ExecuteMethod(null, "1FA5F7CEE10F411EAB4D65E8D2FDB49D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartSprinklers wrapper, forwarding unchanged.
        /// </summary>
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Follows the shared template.
            ExecutionServices.ExecuteMethod(null, "3E12F96D8E964445A2478D3B4A24DE4E", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartViews wrapper; CheckForSmartviewsSipLicense, with a different casing, is a separate
        /// check with its own identifier.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // SmartViews identifier; no relation to the Sip variant's call.
            ExecutionServices.ExecuteMethod(null, "EA9E975E918D4E948020266A431E397A", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartWalls wrapper; separate from the Wall family checks.
        /// </summary>
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard form with its own first identifier.
            ExecutionServices.ExecuteMethod(null, "2EFE74B8D6594CF99B961D431856170C", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SortCope wrapper; forwards without condition.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Shared template, check-specific identifier.
            ExecutionServices.ExecuteMethod(null, "EF9AC9B3E300484EBFA65F19899DF1A8", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SortMark wrapper; pass-through.
        /// </summary>
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The second identifier, like everywhere else, is the shared one.
            ExecutionServices.ExecuteMethod(null, "A3DAAC7BB193478FBFEB93CF17458D79", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// UValue wrapper; nothing is caught here.
        /// </summary>
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard ExecuteMethod call.
            ExecutionServices.ExecuteMethod(null, "F4319F910A2B47219B4450E966C4D37D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Base Wall check; the WallM, WallLt, WallSip, WallOak and other Wall variants below are
        /// independent calls.
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Only the first identifier sets this apart from the Wall variants.
            ExecutionServices.ExecuteMethod(null, "F1B07430055948DA9453828236C21E4C", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallReinforcement wrapper; forwards directly.
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same call template.
            ExecutionServices.ExecuteMethod(null, "5FB46AEB520C4A4BA023E6D03ED64E48", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RoofPanelLayout wrapper; a counterpart to FloorPanelLayout with a separate identifier.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Void result, empty arguments.
            ExecutionServices.ExecuteMethod(null, "5D883AC4646A42CD85105179DC30543D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RHeating wrapper; the name is used as it stands.
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Last check of the Full Protection region; same shape as the rest.
            ExecutionServices.ExecuteMethod(null, "F05C858EC8F44D6AAA775163E6CD789F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- HundeggerPanelingExporter --

        /// <summary>
        /// Paneling exporter check, kept separate from the plain Hundegger BVX exporter check near
        /// the top.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The Bvx2 paneling identifier differs from the Bvx one; each must be checked on its
            // own.
            ExecutionServices.ExecuteMethod(null, "C17EE27C5E9C412385EC482172D4334E", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- RandekExporter --

        /// <summary>
        /// RandekExporter wrapper; RandekCdt4 has its own region and identifier.
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call with the Randek exporter identifier.
            ExecutionServices.ExecuteMethod(null, "8558AB6B07A54B9A832781A9CA05569F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- WeinmannExporter --

        /// <summary>
        /// First of five Weinmann checks; each format (Btlx, Btl, BtlClt, Wup, WupMetal) has its
        /// own method.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Btlx identifier; passing this check says nothing about the other Weinmann checks.
            ExecutionServices.ExecuteMethod(null, "36298958D9A44A638C712AE0FFD725B2", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Weinmann Btl wrapper; forwards directly.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Differs from the Btlx call only in its first identifier.
            ExecutionServices.ExecuteMethod(null, "6C461FD27741427BB95B5F048BFC0EF8", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Weinmann BtlClt wrapper; a separate check from plain Btl.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template with the BtlClt identifier.
            ExecutionServices.ExecuteMethod(null, "84252679346E4082B01C2898BEC13A0F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Weinmann Wup wrapper; the metal variant follows.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Wup identifier; the shared second identifier follows it.
            ExecutionServices.ExecuteMethod(null, "25A9B11EC6464805A5413B01319BB823", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Weinmann WupMetal wrapper; forwards directly.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Last Weinmann call; only its first identifier marks it as the metal variant.
            ExecutionServices.ExecuteMethod(null, "55626D1FF9DB4351B934511335821C37", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- RandekCdt4Exporter --

        /// <summary>
        /// RandekCdt4 wrapper; independent of CheckForRandekExporterLicense.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template, Cdt4-specific identifier.
            ExecutionServices.ExecuteMethod(null, "5DE0B78CE3444898A01AD085008DBE45", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- EasyFrameExporter --

        /// <summary>
        /// Easyframe exporter wrapper; the Ezx variant is a separate check.
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call with its own identifier.
            ExecutionServices.ExecuteMethod(null, "9F7976F35C104441B4F06A9EF2D5B912", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- EasyFrameEzxExporter --

        /// <summary>
        /// EasyframeEzx wrapper; forwards directly.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Ezx identifier; otherwise identical to the Easyframe call.
            ExecutionServices.ExecuteMethod(null, "5F0662FC95334157B0239061F17200AE", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- SpidaSSFExporter --

        /// <summary>
        /// SpidaSsf wrapper; pass-through.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Template call with the SpidaSsf identifier.
            ExecutionServices.ExecuteMethod(null, "1030393E06BA4D06BE30884CE2F8E772", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- In4HornetSaw --

        /// <summary>
        /// In4HornetSaw wrapper; nothing added.
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same shape as all other checks.
            ExecutionServices.ExecuteMethod(null, "7C0995C357BC4C508EB7AAFD84F0C958", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- MitekEhxExporter --

        /// <summary>
        /// MitekEhx wrapper; forwards unchanged.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The MitekEhx identifier is the only distinguishing value.
            ExecutionServices.ExecuteMethod(null, "3014F13CCDFF4BA585FF42643B01629F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        #region -- PostBeamFraming --

        /// <summary>
        /// PostBeamFraming wrapper; last check inside a named region.
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template.
            ExecutionServices.ExecuteMethod(null, "640B9AD07AFB4A3D8A02712ADACAFA33", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        #endregion

        /// <summary>
        /// CutOpening Free wrapper, outside any region; a separate check from CutOpening Pro with a
        /// different identifier.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Completing this check does not imply the Pro check would pass.
            ExecutionServices.ExecuteMethod(null, "3934214BB7934E0184489AADD09BE22F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// FloorM wrapper; FloorC, FloorLt and FloorSip are its siblings below.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // FloorM identifier with the shared tail.
            ExecutionServices.ExecuteMethod(null, "A54C50D970C04D5CAFD299CC55C31B19", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// FloorC wrapper; forwards directly.
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template, own identifier.
            ExecutionServices.ExecuteMethod(null, "85FE85816C5641FAAC37EDE249D00AD9", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// FloorLt wrapper; pass-through.
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call.
            ExecutionServices.ExecuteMethod(null, "E68743BB53A945F9AC92B7A2EC16861A", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// FloorSip wrapper; forwards unchanged.
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // FloorSip identifier; the rest is shared.
            ExecutionServices.ExecuteMethod(null, "215EF72B274E48BE8112A820D1C79726", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RoofM wrapper; RoofMSandwichPanels is a separate, narrower-named check.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template with the RoofM identifier.
            ExecutionServices.ExecuteMethod(null, "FFBDDC738F154D77B4B5F8C86CE7C65F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RoofMSandwichPanels wrapper; independent of RoofM.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Differs from the RoofM call only in its first identifier.
            ExecutionServices.ExecuteMethod(null, "6E66CAA54E3F4DBD86410758B798F2FC", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RoofSip wrapper; forwards directly.
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template.
            ExecutionServices.ExecuteMethod(null, "495E03C0B1F4434B8D60448C9200B7B8", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartBrowser Free wrapper; one of four SmartBrowser variants alongside the base check.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Free variant identifier.
            ExecutionServices.ExecuteMethod(null, "1EB8E5235D4C42C3AEBBEE2DAE5A0CAD", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartBrowser Power wrapper; pass-through.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Power variant identifier; the call shape is unchanged.
            ExecutionServices.ExecuteMethod(null, "694195AEE95B4446B48817C0EDFCE0E3", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartBrowser Pro wrapper.
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Pro variant identifier.
            ExecutionServices.ExecuteMethod(null, "E2502ECCE9D048428472832431F5AA9B", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartBrowser Simple wrapper.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Simple variant identifier; it completes the set of SmartBrowser calls.
            ExecutionServices.ExecuteMethod(null, "8B7DC58502A94B22B12C4151A172F24B", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// LibraryManager wrapper; forwards unchanged.
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template.
            ExecutionServices.ExecuteMethod(null, "36BDA969BD504490B816E2C930AD5F8F", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// MepHangersNew wrapper; separate from SmartHangers.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Its own identifier, shared tail.
            ExecutionServices.ExecuteMethod(null, "B126DAB8942045D79044504DEF15A7A1", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartviewsSip wrapper; note the lower-case v, distinct from CheckForSmartViewsLicense.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // The Sip identifier differs from the SmartViews one.
            ExecutionServices.ExecuteMethod(null, "78B357ACB17A406298C6BC6C0DB9F8AB", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallM wrapper; its Rockzero, SandwichPanels, CurtainWalls and Ventilated variants are
        /// separate checks.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // WallM identifier.
            ExecutionServices.ExecuteMethod(null, "E889FED30BAE455C9CFD5F974273C300", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallLt wrapper; pass-through.
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call.
            ExecutionServices.ExecuteMethod(null, "69B64BCA46AE458498CBE48401D0F7E0", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallMRockzero wrapper; independent of WallM.
        /// </summary>
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Own identifier, same template.
            ExecutionServices.ExecuteMethod(null, "A4730C9828394956A2F9599A80424E38", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallMSandwichPanels wrapper.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Template call for the sandwich panel variant.
            ExecutionServices.ExecuteMethod(null, "37AE720968644F88A18895376FB1AF37", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallSip wrapper; forwards directly.
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // WallSip identifier.
            ExecutionServices.ExecuteMethod(null, "935397FD205D4561999A98DB89DF8E59", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallOak wrapper.
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same shape as the other Wall checks.
            ExecutionServices.ExecuteMethod(null, "DBC9D5B3FE894ADB83DB8F4F15E6D20B", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallMCurtainWalls wrapper; pass-through.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Own identifier, shared tail.
            ExecutionServices.ExecuteMethod(null, "7C862863C0A440349EEFECB499CEE6BC", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// WallMVentilated wrapper; the last Wall variant.
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template.
            ExecutionServices.ExecuteMethod(null, "80FA72587D6C49BF88D24F0C5A6D8C06", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// TrussRt wrapper; TrussM and TrussLt follow as separate checks.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // TrussRt identifier.
            ExecutionServices.ExecuteMethod(null, "A8BFE4CE689C4F5D893544CFFCD414E6", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// TrussM wrapper.
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template, own identifier.
            ExecutionServices.ExecuteMethod(null, "8F01EE84258E433EAA168B1785117CC1", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// TrussLt wrapper.
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call.
            ExecutionServices.ExecuteMethod(null, "713F8579A93F4CBAA742249D3A9CFCD3", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Rafter wrapper; RafterM is separate.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Rafter identifier.
            ExecutionServices.ExecuteMethod(null, "67323D1384A248B7B4308B4079774F72", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// RafterM wrapper.
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Differs from Rafter only in its first identifier.
            ExecutionServices.ExecuteMethod(null, "720630FD58D14CC8AF87456065A54E8C", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartCode wrapper; forwards unchanged.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard template.
            ExecutionServices.ExecuteMethod(null, "36658BC0F8A94CB18755FCBA1D9638FB", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartCoordinates wrapper.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Own identifier, shared second identifier.
            ExecutionServices.ExecuteMethod(null, "874723A88BA843EBA8BA90371AF19A48", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartFilter wrapper.
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Standard call.
            ExecutionServices.ExecuteMethod(null, "94EB605F512043ABA18FAE234D54240D", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// SmartReview wrapper; the last check method before the launchers.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            var args = new object[]
            {
            };
            // Same template as all other checks.
            ExecutionServices.ExecuteMethod(null, "44595BDB21F849F9B191354300353B3A", "675514C907776C6290CEEF015F17DC06", args, null, null);
        }

        /// <summary>
        /// Checks for the availability of the user license and starts the main method if the license is available.
        /// In case of errors or no license, the application does not start.
        /// </summary>
        /// <param name="startMethod">The main entry method of the application</param>
        public static void LaunchProtectedTool(Action startMethod)
        {
            // The null test, VerifyStores and the delegate all sit inside one try, so every step
            // shares the three handlers below.
            try
            {
                if (startMethod == null)
                {
                    // A null delegate returns silently before VerifyStores runs: no warning and no
                    // store access.
                    return;
                }

                // Runs before the delegate; VerifyStores swallows its own exceptions, so control
                // always reaches startMethod.
                VerifyStores();

                // If startMethod calls a CheckFor…License method that throws, the rest of
                // startMethod is skipped and one of the catches below runs.
                startMethod();
            }
            catch (Sp.Agent.Execution.NotLicensedException)
            {
                // NotLicensedException comes from Sp.Agent.Execution; its message matches the
                // LicenseProxyException branch word for word, so the user cannot tell which one
                // fired.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            catch (Exception ex)
            {
                // Any other exception, including one from the tool's own work after its check
                // passed, goes to ExceptionHandler.Show and does not propagate to the caller.
                Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
        }

        /// <summary>
        /// Checks for the availability of the user license and starts the main method if the license is available.
        /// In case of errors or no license, the application does not start.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            // Same structure as LaunchProtectedTool, but it reports through a bool whether
            // startMethod returned without throwing.
            try
            {
                // false if no method has been implemented
                if (startMethod == null)
                {
                    // A null delegate yields false without a warning, so callers cannot tell it
                    // apart from a licensing failure by the return value alone.
                    return false;
                }

                VerifyStores();

                // startMethod's own bool is discarded; if it returns false, this method still
                // returns true on the next line.
                startMethod();
                return true;
            }
            catch (Sp.Agent.Execution.NotLicensedException)
            {
                // Warning, then fall through to the final return false.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            catch (Exception ex)
            {
                // General errors are shown and also end in false, the same result as a missing
                // license.
                Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
            // Reached only after one of the three catch blocks, since both non-exception paths
            // return earlier.
            return false;
        }

        /// <summary>
        /// Differs from LaunchProtectedToolFunction by taking an Action and by having no general
        /// Exception handler: only the two license exceptions become a warning and false, and any
        /// other exception propagates to the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // false if no method has been implemented
                if (checkLicence == null)
                {
                    // Null returns false silently, skipping VerifyStores.
                    return false;
                }

                // Prepares the stores before checkLicence, as in the other launchers.
                VerifyStores();

                checkLicence();
                // True means only that checkLicence returned without throwing.
                return true;
            }
            catch (Sp.Agent.Execution.NotLicensedException)
            {
                // Shows the warning, then the method returns false below.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Warning, true, false);
            }
            // Reached only through the two license catches; other exceptions never get here.
            return false;
        }

        /// <summary>
        /// Prepares SpAgent before a launcher runs its delegate; the empty catch discards any
        /// failure from either call, so each launcher continues regardless.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs first; if it throws, Acquire is skipped because both calls share one try.
                Sp.Agent.SpAgent.Configuration.VerifyStoresInitialized();
                // The selector ignores its argument and returns an empty array on every call.
                Sp.Agent.SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            { }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// Private exception type that each launcher catches next to NotLicensedException and
        /// answers with the same warning.
        /// </summary>
        private class LicenseProxyException : Exception
        {
        }
    }
}
