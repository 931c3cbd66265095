// Stand-in for Unity's player loop: StubPlayer.RunFrame() runs one frame (Start, Update, coroutines, Invoke,
// LateUpdate, end-of-frame coroutines, pending Destroy) and advances Time. Also Coroutine and the yield instructions.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class StubPlayer
    {
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        internal static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        internal static readonly List<AsyncOperation> s_Pending = new List<AsyncOperation>();
        static readonly List<(Object obj, float due)> s_Destroy = new List<(Object, float)>();
        static readonly ConcurrentQueue<Action> s_MainThread = new ConcurrentQueue<Action>();
        internal static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static double s_LastFrame = -1;
        static int s_MainThreadId = -1;
        internal static bool IsMainThread { get { return s_MainThreadId < 0 || System.Threading.Thread.CurrentThread.ManagedThreadId == s_MainThreadId; } }

        internal class InvokeEntry { public MonoBehaviour owner; public string method; public float due, rate; }

        // Raised once per frame after the MonoBehaviour Updates and coroutines (for stand-ins that tick: tweens, sockets).
        public static event Action FrameUpdate;
        // Raised once per frame after LateUpdate.
        public static event Action FrameLateUpdate;

        // Runs an action on the frame loop (at the start of the next frame); safe from any thread.
        public static void Post(Action action) { s_MainThread.Enqueue(action); }

        // Runs one frame; deltaTime is the real time since the previous frame.
        public static void RunFrame()
        {
            double now = s_Clock.Elapsed.TotalSeconds;
            float dt = s_LastFrame < 0 ? 0.02f : (float)(now - s_LastFrame);
            s_LastFrame = now;
            RunFrame(dt);
        }

        // Runs one frame with a given deltaTime (seconds).
        public static void RunFrame(float deltaTime)
        {
            if (s_LastFrame < 0) s_LastFrame = s_Clock.Elapsed.TotalSeconds;
            s_MainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            Time.Advance(deltaTime);
            while (s_MainThread.TryDequeue(out var a)) Guard(a);
            foreach (var op in s_Pending.ToArray())
            {
                try { if (op.isDone) s_Pending.Remove(op); }
                catch (Exception e) { s_Pending.Remove(op); Debug.LogException(e); }
            }

            var snapshot = s_Behaviours.ToArray();
            foreach (var mb in snapshot)
                if (mb.m_On && !mb.m_Started && !mb.m_Destroyed)
                {
                    mb.m_Started = true;
                    Messages.Call(mb, "Start");
                }
            foreach (var mb in snapshot)
                if (mb.m_On && mb.m_Started && !mb.m_Destroyed) Messages.Call(mb, "Update");

            ResumeCoroutines(false);
            RunInvokes();
            Guard(FrameUpdate);

            foreach (var mb in snapshot)
                if (mb.m_On && mb.m_Started && !mb.m_Destroyed) Messages.Call(mb, "LateUpdate");
            Guard(FrameLateUpdate);

            ResumeCoroutines(true);
            RunDestroys();
        }

        static void Guard(Action a)
        {
            if (a == null) return;
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        // Sends a message to every live MonoBehaviour (OnApplicationQuit, OnApplicationPause(bool), OnApplicationFocus(bool)).
        public static void Broadcast(string message, object arg = null)
        {
            foreach (var mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed) Messages.Send(mb, message, arg);
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var co in s_Coroutines.ToArray())
                if (!co.m_Done && (endOfFrame || co.m_StepFrame != Time.frameCount) && co.m_Ready(endOfFrame)) co.Step();
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        static void RunInvokes()
        {
            foreach (var e in s_Invokes.ToArray())
            {
                if (e.due > Time.time || !s_Invokes.Contains(e)) continue;
                if (e.owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (e.rate > 0f) e.due += e.rate; else s_Invokes.Remove(e);
                var m = Messages.Find(e.owner.GetType(), e.method, 0);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called."); continue; }
                try { m.Invoke(e.owner, null); }
                catch (System.Reflection.TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex, e.owner); }
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            s_Destroy.Add((obj, Time.time + delay));
        }

        static void RunDestroys()
        {
            if (s_Destroy.Count == 0) return;
            var due = s_Destroy.FindAll(d => d.due <= Time.time);
            s_Destroy.RemoveAll(d => d.due <= Time.time);
            foreach (var d in due)
            {
                try { if (d.obj) d.obj.DestroyNow(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    /// <summary>
    /// No FixedUpdate step runs in this stub, so a coroutine that yields this falls to the default
    /// case and resumes on the next frame, while Unity resumes it after the next physics step.
    /// </summary>
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_Until;
        public float waitTime { get; set; }
        /// <summary>
        /// In this stub the wait starts when the object is made, and setting waitTime later changes
        /// nothing, while Unity starts the wait on the first keepWaiting check and starts it again
        /// after Reset.
        /// </summary>
        public WaitForSecondsRealtime(float time) { waitTime = time; m_Until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_Until; } }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }

    // A running coroutine; it is also what StartCoroutine returns and can be yielded to wait for it.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal int m_StepFrame;
        internal Func<bool, bool> m_Ready = eof => !eof;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_Stack.Push(routine);
        }

        internal void Stop() { m_Done = true; m_Stack.Clear(); }

        internal void Step()
        {
            m_StepFrame = Time.frameCount;
            while (!m_Done)
            {
                if (m_Owner.m_Destroyed) { Stop(); return; }
                var top = m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e, m_Owner); Stop(); return; }
                if (!more)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) { m_Done = true; return; }
                    continue;
                }
                var y = top.Current;
                switch (y)
                {
                    case null: m_Ready = eof => !eof; return;
                    case WaitForSeconds w:
                        float until = Time.time + w.m_Seconds;
                        m_Ready = eof => !eof && Time.time >= until;
                        return;
                    case WaitForEndOfFrame _: m_Ready = eof => eof; return;
                    case Coroutine c: m_Ready = eof => !eof && c.m_Done; return;
                    case AsyncOperation op: m_Ready = eof => !eof && op.isDone; return;
                    case CustomYieldInstruction cy: m_Ready = eof => !eof && !cy.keepWaiting; return;
                    case IEnumerator nested: m_Stack.Push(nested); continue;
                    default: m_Ready = eof => !eof; return;
                }
            }
        }
    }
}
