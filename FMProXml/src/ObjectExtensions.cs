using System;

namespace FMProXml
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// False for a null receiver, without calling the predicate.
        /// </summary>
        public static bool IsNotNullAnd<T>(this T obj, Predicate<T> func) where T : class
        {
            return obj != null && func(obj);
        }

        /// <summary>
        /// False for null or for a value of another type, without calling the predicate.
        /// </summary>
        public static bool IsOfTypeAnd<T>(this object obj, Predicate<T> func) where T : class
        {
            T o = obj as T;
            return o != null && func(o);
        }
    }
}
