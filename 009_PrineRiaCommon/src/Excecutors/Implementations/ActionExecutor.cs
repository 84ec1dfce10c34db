using System;

namespace PrineRia.Common.Excecutors.Implementations
{
    /// <summary>
    /// Runs actions for a window (the plain form runs them at once).
    /// </summary>
    public class ActionExecutor
    {
        public void Execute(Action action)
        {
            action();
        }
    }
}
