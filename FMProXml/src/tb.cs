using System;

namespace FMProXml
{
    /// <summary>
    /// A pair of values compared by value, used as a grouping key.
    /// </summary>
    public class tb<T1, T2> : Tuple<T1, T2>
    {
        public tb(T1 item1, T2 item2) : base(item1, item2)
        {
        }
    }
}
