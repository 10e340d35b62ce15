/*
 * TVAEnabled always returns false and consults no stored setting.
 */
namespace TelreRio
{
    public class Setting
    {
        public static bool TVAEnabled()
        {
            return false;
        }

    }
}
