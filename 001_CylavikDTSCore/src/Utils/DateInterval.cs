/*
 * Names seven date and time units, numbered 0 to 6 from Year to Second.
 */
namespace Cylavik.DTS.Core.Utils
{
    public enum DateInterval
    {
        Year = 0,
        Month = 1,
        Weekday = 2,
        Day = 3,
        Hour = 4,
        Minute = 5,
        Second = 6
    }
}
