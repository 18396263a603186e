// Stand-in for the Unity local-notification plugin (LocalNotification): records the notifications scheduled and
// cancelled, shows nothing. Scheduled, Cancelled and ResetRecords are for tests, not the plugin's API.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
    static readonly object sLock = new object();
    static readonly List<Notification> sScheduled = new List<Notification>();
    static readonly List<int> sCancelled = new List<int>();
    static int sNextId = 1;

    /// <summary>A scheduled notification: when it would show (Delay from the call) and how often it repeats (zero: once).</summary>
    public class Notification
    {
        public int Id { get; internal set; }
        public TimeSpan Delay { get; internal set; }
        public TimeSpan Repeat { get; internal set; }
        public string Title { get; internal set; }
        public string Message { get; internal set; }
        public Color32 BgColor { get; internal set; }
    }

    /// <summary>For tests: the notifications scheduled and not cancelled or cleared.</summary>
    public static IReadOnlyList<Notification> Scheduled
    {
        get
        {
            lock (sLock)
            {
                return sScheduled.ToArray();
            }
        }
    }

    /// <summary>For tests: the ids given to CancelNotification, in order.</summary>
    public static IReadOnlyList<int> Cancelled
    {
        get
        {
            lock (sLock)
            {
                return sCancelled.ToArray();
            }
        }
    }

    /// <summary>For tests: forgets everything recorded.</summary>
    public static void ResetRecords()
    {
        lock (sLock)
        {
            sScheduled.Clear();
            sCancelled.Clear();
            sNextId = 1;
        }
    }

    static int Schedule(int id, TimeSpan delay, TimeSpan repeat, string title, string message, Color32 bgColor)
    {
        lock (sLock)
        {
            sScheduled.RemoveAll(n => n.Id == id);
            sScheduled.Add(new Notification { Id = id, Delay = delay, Repeat = repeat, Title = title, Message = message, BgColor = bgColor });
            if (id >= sNextId) sNextId = id + 1;
        }
        return id;
    }

    static int NewId()
    {
        lock (sLock)
        {
            return sNextId++;
        }
    }

    public static void SendNotification(int id, TimeSpan delay, string title, string message, Color32 bgColor)
    {
        Schedule(id, delay, TimeSpan.Zero, title, message, bgColor);
    }

    /// <summary>Returns the id given to the notification.</summary>
    public static int SendRepeatingNotification(TimeSpan delay, TimeSpan timeout, string title, string message, Color32 bgColor)
    {
        return Schedule(NewId(), delay, timeout, title, message, bgColor);
    }

    /// <summary>delay and timeout are milliseconds.</summary>
    public static void SendRepeatingNotification(int id, long delay, long timeout, string title, string message, Color32 bgColor)
    {
        Schedule(id, TimeSpan.FromMilliseconds(delay), TimeSpan.FromMilliseconds(timeout), title, message, bgColor);
    }

    public static void CancelNotification(int id)
    {
        lock (sLock)
        {
            sCancelled.Add(id);
            sScheduled.RemoveAll(n => n.Id == id);
        }
    }

    public static void ClearNotifications()
    {
        lock (sLock)
        {
            sScheduled.Clear();
        }
    }
}
