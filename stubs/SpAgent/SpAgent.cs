// Stand-in for the licence protection agent: it always refuses. Every feature check throws NotLicensedException.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string feature) : base("No licence for feature " + feature + ".") { }
    }
}

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>No licence store is installed here, so there is nothing to initialize.</summary>
        public void VerifyStoresInitialized() { }
    }

    public class DistributedLicensing
    {
        /// <summary>No licence server is reachable: nothing is acquired.</summary>
        public void Acquire(Func<string[], string[]> selectLicenses) { }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>Runs a protected feature check: refused, always.</summary>
        public static object ExecuteMethod(object instance, string featureId, string productId, object[] args, object a, object b)
        {
            throw new Sp.Agent.Execution.NotLicensedException(featureId);
        }
    }
}
