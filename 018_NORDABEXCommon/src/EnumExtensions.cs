/*
 * Returns the DescriptionAttribute text of an enum value, or its ToString name when no description
 * is set.
 */
namespace NORDABEX.Common
{
    public static class EnumExtensions
    {
        public static string DescriptionAttr<T>(this T value)
        {
            // Combined flags or undefined values match no field, so GetField returns null here.
            var attributes = (System.ComponentModel.DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return attributes?.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
