namespace Lottery.Common
{
    public static class TypeConverter
    {
        /// <summary>
        /// The value as an int, or 0 when it is null or not a whole number.
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            int value;
            return obj != null && int.TryParse(obj.ToString(), out value) ? value : 0;
        }
    }
}
