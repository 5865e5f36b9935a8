/*
 * Pairs an Action with an integer priority; nothing here runs or sorts them.
 */
using System;

public sealed class ScheduledAction
{
    public Action Callback;
    public int Priority;

    public ScheduledAction(Action callback, int priority)
    {
        Callback = callback;
        Priority = priority;
    }
}
