/*
 * Keeps one combined handler per EventKey in a static singleton; addEvent and removeEvent add or
 * drop delegates in the key's slot, and dispatchEvent calls every handler there with the object
 * and number, doing nothing if none is set.
 */
using System;

public enum EventKey { closesound, pausesound }

public class EventManager
{
    static EventManager instance = new EventManager();
    Action<object, int>[] events = new Action<object, int>[Enum.GetValues(typeof(EventKey)).Length];

    public static EventManager GetInstance()
    {
        return instance;
    }

    public void addEvent(EventKey key, Action<object, int> handler)
    {
        events[(int)key] += handler;
    }

    public void removeEvent(EventKey key, Action<object, int> handler)
    {
        events[(int)key] -= handler;
    }

    public void dispatchEvent(EventKey key, object o, int t)
    {
        if (events[(int)key] != null)
            events[(int)key](o, t);
    }
}
