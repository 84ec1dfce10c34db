namespace PrineRia.Utilities
{
    public static class ClassCopyExtensions
    {
        /// <summary>
        /// Copies the values of the base class's public properties from source onto target.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var p in typeof(TBase).GetProperties())
                if (p.CanRead && p.CanWrite)
                    p.SetValue(target, p.GetValue(source));
        }
    }
}
