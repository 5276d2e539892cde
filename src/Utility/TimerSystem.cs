/*
 * The start-up's timer service. Nothing in the game sets a timer through it: Initialize is all the
 * start-up asks of it.
 */
namespace Utility
{
    public class TimerSystem : Weiqi.BelralorSingleton<TimerSystem>
    {
    }
}
