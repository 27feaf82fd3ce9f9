namespace FMProXml
{
    public static class StringExtensions
    {
        /// <summary>
        /// The integer value of the text, or 0 when the text is absent or not an integer.
        /// </summary>
        public static int AsInteger(this string str)
        {
            int value;
            return int.TryParse(str, out value) ? value : 0;
        }
    }
}
