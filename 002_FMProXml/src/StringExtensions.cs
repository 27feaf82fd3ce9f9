namespace FMProXml
{
    public static class StringExtensions
    {
        /// <summary>
        /// The integer the text holds, or 0 when it holds none.
        /// </summary>
        public static int AsInteger(this string value)
        {
            int result;
            int.TryParse(value, out result);
            return result;
        }
    }
}
