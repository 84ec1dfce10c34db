using System;
using System.Reflection;

namespace PrineRia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly unless keepTargetAlive is set; a collected target
    /// makes Execute do nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _action;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action, bool keepTargetAlive = false)
        {
            if (keepTargetAlive || action.Target == null)
            {
                _action = action;
                return;
            }
            _target = new WeakReference(action.Target);
            _method = action.Method;
        }

        public void Execute(T parameter)
        {
            if (_action != null)
            {
                _action(parameter);
                return;
            }
            object target = _target.Target;
            if (target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }
}
