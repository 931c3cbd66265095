/*
 * Times nested code sections with a stack. StartWatch pushes and starts a point, and StopWatch
 * pops the latest one and logs its elapsed milliseconds and memory change, so calls pair in
 * last-in, first-out order. StartLog and StopLog switch Unity's profiler binary logging to a file
 * under Profiler/.
 */
using UnityEngine;
using UnityEngine.Profiling;
using System;
using System.Collections.Generic;


public class ProfilerTool
{
    private static Stack<ProfilePoint> watchList;

    public static void StartWatch(string tag)
    {
        if (watchList == null)
            watchList = new Stack<ProfilePoint>();

        var point = new ProfilePoint(tag);

        watchList.Push(point);
        point.Start();
    }

    public static void StopWatch()
    {
        // Extra StopWatch calls after the stack empties return without logging.
        if (watchList.Count == 0)
            return;

        var point = watchList.Pop();

        point.End();
    }

    public static void StartLog(string tag)
    {
        Profiler.logFile = "Profiler/" + tag + ".txt";
        Profiler.enableBinaryLog = true;
        Profiler.enabled = true;
    }

    public static void StopLog()
    {
        Profiler.enabled = false;
    }


    public class ProfilePoint
    {
        public string tag = "";
        public System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
        public long totalMemory;
        public ProfilePoint(string tagValue)
        {
            tag = tagValue;
        }

        public void Start()
        {

            watch.Reset();
            // The forced collection runs before watch.Start, and End stops the watch before its
            // own collection, so neither collection is counted in the time.
            totalMemory = GC.GetTotalMemory(true);
            watch.Start();
        }

        public void End()
        {
            watch.Stop();
            // Example: 3,145,728 more bytes after collection logs 3 M; the value is negative if
            // memory fell.
            double afterUsedMemory = (GC.GetTotalMemory(true) - totalMemory) / 1024f/1024f;
            Logger.Info(string.Format("Tag[{0}] performance ---> cost {1} ms, memory {2} M", tag, watch.ElapsedMilliseconds, afterUsedMemory));
        }
    }
}
