namespace PrineRia.Common.Excecutors.Implementations
{
    /// <summary>
    /// Runs a window's actions in the host's context; handed to the smart details manager.
    /// </summary>
    public class ActionExecutor
    {
    }
}
