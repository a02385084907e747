/*
 * Plain data holder for two string values, without any validation logic.
 */
namespace Azkary
{
    public class AzkarSleep
    {
        public string Zekr
        {
            get;
            set;
        }

        public string Num
        {
            get;
            set;
        }
    }
}
