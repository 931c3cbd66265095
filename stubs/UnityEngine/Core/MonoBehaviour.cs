// Stand-in for UnityEngine.MonoBehaviour: Unity messages found by reflection, coroutines, Invoke by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Started, m_On, m_StartCalling;

        internal override void ResetForClone(GameObject go)
        {
            base.ResetForClone(go);
            m_Awoken = m_Started = m_On = m_StartCalling = false;
        }

        internal override void OnActivate()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                StubPlayer.s_Behaviours.Add(this);
                Messages.Call(this, "Awake");
                if (m_Destroyed || m_GameObject == null || !m_GameObject.activeInHierarchy) return;
            }
            if (m_Enabled && !m_On)
            {
                m_On = true;
                Messages.Call(this, "OnEnable");
            }
        }

        internal override void OnDeactivate(bool gameObjectInactive)
        {
            if (m_On)
            {
                m_On = false;
                Messages.Call(this, "OnDisable");
            }
            if (gameObjectInactive) StopAllCoroutines();
        }

        internal override void OnDestroyMessage()
        {
            StopAllCoroutines();
            CancelInvoke();
            StubPlayer.s_Behaviours.Remove(this);
            if (m_Awoken) Messages.Call(this, "OnDestroy");
        }

        // coroutines
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_Destroyed || m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            StubPlayer.s_Coroutines.Add(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value == null ? 0 : 1);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var co = StartCoroutine((IEnumerator)m.Invoke(this, value == null ? null : new[] { value }));
            if (co != null) co.m_MethodName = methodName;
            return co;
        }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var co in StubPlayer.s_Coroutines.ToArray())
                if (co.m_Owner == this && co.m_Routine == routine) co.Stop();
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.m_Owner == this) routine.Stop(); }
        public void StopCoroutine(string methodName)
        {
            foreach (var co in StubPlayer.s_Coroutines.ToArray())
                if (co.m_Owner == this && co.m_MethodName == methodName) co.Stop();
        }
        public void StopAllCoroutines()
        {
            foreach (var co in StubPlayer.s_Coroutines.ToArray())
                if (co.m_Owner == this) co.Stop();
        }

        // Invoke by method name
        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            StubPlayer.s_Invokes.Add(new StubPlayer.InvokeEntry { owner = this, method = methodName, due = Time.time + Math.Max(0f, time), rate = repeatRate });
        }
        public void CancelInvoke() { StubPlayer.s_Invokes.RemoveAll(e => e.owner == this); }
        public void CancelInvoke(string methodName) { StubPlayer.s_Invokes.RemoveAll(e => e.owner == this && e.method == methodName); }
        public bool IsInvoking() { return StubPlayer.s_Invokes.Exists(e => e.owner == this); }
        public bool IsInvoking(string methodName) { return StubPlayer.s_Invokes.Exists(e => e.owner == this && e.method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    // Finds and calls message methods (public or private, declared on the type or a base type).
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            if (s_Cache.TryGetValue(key, out var mi)) return mi;
            for (var t = type; t != null && mi == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == argCount && !m.ContainsGenericParameters) { mi = m; break; }
            s_Cache[key] = mi;
            return mi;
        }

        internal static bool Has(MonoBehaviour mb, string name) { return Find(mb.GetType(), name, 0) != null; }

        // Calls a parameterless message; a returned IEnumerator (Start) runs as a coroutine.
        internal static void Call(MonoBehaviour mb, string name)
        {
            var m = Find(mb.GetType(), name, 0);
            if (m == null) return;
            try
            {
                var r = m.Invoke(mb, null);
                // This stub runs any parameterless message that returns an IEnumerator as a
                // coroutine, Awake and OnEnable included, unlike Unity, which reports an error
                // when those are written as coroutines.
                if (r is IEnumerator e && mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex, mb); }
        }

        internal static bool Send(MonoBehaviour mb, string name, object value)
        {
            var m = Find(mb.GetType(), name, 1) ?? Find(mb.GetType(), name, 0);
            if (m == null) return false;
            try { m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { value } : null); }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex, mb); }
            return true;
        }
    }
}
