/*
 * Exercises the licence gate around tool launches. A check that refuses shows a no-licence message
 * and stops the guarded action. Null actions do nothing and show nothing. Other exceptions reach
 * an error dialog that has no licence wording. Dialogs.Answer runs a block and collects the texts
 * of the message boxes shown while it runs. The last test reads a distributor settings file whose
 * entries keep file order and duplicate keys.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PrineRia.Licensing;
using PrineRia.Example;
using Xunit;

// Message boxes are application-wide forms, so tests that answer them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrineRia.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void ARefusedCheckWarnsAndNothingRuns()
        {
            var ran = false;
            // The sort-mark check refuses here and ends the action before ran is set, and its
            // warning is still shown.
            var shown = Dialogs.Answer(() => Licenses.LaunchProtectedTool(() => { Licenses.CheckForSortMarkLicense(); ran = true; }));
            Assert.False(ran);
            Assert.Contains(shown, t => t.Contains("You don't have a license for this feature"));

            // launched and valid start true, so the asserts prove both calls returned false; the
            // three refusals give three warnings.
            bool launched = true, valid = true, started = false;
            shown = Dialogs.Answer(() =>
            {
                launched = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForTrussRtLicense(); return true; });
                valid = Licenses.IsSpLicenceValid(Licenses.CheckForSortMarkLicense);
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForTrussRtLicense);
            });
            Assert.False(launched);
            Assert.False(valid);
            Assert.False(started);
            Assert.Equal(3, shown.Count(t => t.Contains("You don't have a license")));
        }

        [Fact]
        public void NullStartsDoNothingAndOtherFailuresGoToTheErrorDialog()
        {
            var shown = Dialogs.Answer(() =>
            {
                Licenses.LaunchProtectedTool(null);
                Assert.False(Licenses.LaunchProtectedToolFunction(null));
                Assert.False(Licenses.IsSpLicenceValid(null));
            });
            Assert.Empty(shown);

            shown = Dialogs.Answer(() => Assert.True(Licenses.LaunchProtectedToolFunction(() => true)));
            Assert.Empty(shown);

            // A failure that is not about licensing still surfaces: its message is shown, with no
            // licence wording added.
            shown = Dialogs.Answer(() => Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool failed")));
            Assert.Contains(shown, t => t.Contains("tool failed") && !t.Contains("license"));
        }

        [Fact]
        public void DistributorFileKeepsEntriesInOrderWithDuplicates()
        {
            // Key b appears twice, and both entries must survive deserialization in their file
            // order.
            const string xml = "<configuration><appSettings><add key=\"b\" value=\"2\"/><add key=\"a\" value=\"1\"/><add key=\"b\" value=\"3\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            Assert.Equal(new[] { "b=2", "a=1", "b=3" }, config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
