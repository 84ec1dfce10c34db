using System;
using System.Reflection;

namespace PrineRia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target weakly unless keepTargetAlive is set; a collected target
    /// makes Execute return the default value.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly Func<TResult> _func;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false)
        {
            if (keepTargetAlive || func.Target == null)
            {
                _func = func;
                return;
            }
            _target = new WeakReference(func.Target);
            _method = func.Method;
        }

        public TResult Execute()
        {
            if (_func != null)
                return _func();
            object target = _target.Target;
            return target == null ? default(TResult) : (TResult)_method.Invoke(target, null);
        }
    }
}
