// Stand-in for UnityEngine.AsyncOperation and UnityEngine.SceneManagement: one scene; LoadScene(Single) destroys
// the roots not marked DontDestroyOnLoad and raises sceneLoaded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done;
        Action<AsyncOperation> m_Completed;

        public bool isDone { get { Poll(); return m_Done; } }
        /// <summary>
        /// Here progress is 0 until the operation is done and 1 after it, while Unity reports the
        /// values in between as the work goes on.
        /// </summary>
        public virtual float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public event Action<AsyncOperation> completed
        {
            add { if (isDone) value?.Invoke(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }

        int m_ReadyFrame;
        // Subclasses check their work here and call SetDone when it has finished.
        internal virtual void Poll()
        {
            if (m_ReadyFrame > 0 && Time.frameCount >= m_ReadyFrame) SetDone();
        }
        // Done at the next frame (completed is raised from the frame loop).
        internal void CompleteNextFrame()
        {
            m_ReadyFrame = Time.frameCount + 1;
            Track();
        }
        // Polled by the frame loop until done.
        internal void Track() { StubPlayer.s_Pending.Add(this); }
        internal void SetDone()
        {
            if (m_Done) return;
            m_Done = true;
            var c = m_Completed;
            m_Completed = null;
            c?.Invoke(this);
        }
        internal static AsyncOperation Done() { var op = new AsyncOperation(); op.m_Done = true; return op; }
    }

    public partial class Object
    {
        internal bool m_DontDestroyOnLoad;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal int m_Handle;
        internal string m_Name;
        public int handle { get { return m_Handle; } }
        public string name { get { return m_Name ?? ""; } set { m_Name = value; } }
        public string path { get { return "Assets/Scenes/" + name + ".unity"; } }
        /// <summary>
        /// Always 0 in this stub, unlike Unity, which gives the scene's index in the build
        /// settings, or -1 for a scene not in them.
        /// </summary>
        public int buildIndex { get { return 0; } }
        public bool isLoaded { get { return m_Handle != 0; } }
        public bool isDirty { get { return false; } }
        public bool IsValid() { return m_Handle != 0; }
        public static bool operator ==(Scene a, Scene b) { return a.m_Handle == b.m_Handle; }
        public static bool operator !=(Scene a, Scene b) { return a.m_Handle != b.m_Handle; }
        public override bool Equals(object o) { return o is Scene s && s == this; }
        public override int GetHashCode() { return m_Handle; }
    }

    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Handle = 1, m_Name = "Main" };
        static int s_NextHandle = 2;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene("Scene" + sceneBuildIndex, mode); }
        /// <summary>
        /// Unity completes a LoadScene call on the next frame, but this stub destroys the old roots
        /// and raises sceneLoaded before returning, and it loads any name it is given.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (var t in Transform.s_Roots.ToArray())
                    if (!t.gameObject.m_DontDestroyOnLoad) Object.DestroyImmediate(t.gameObject);
                s_Active = new Scene { m_Handle = s_NextHandle++, m_Name = sceneName };
            }
            sceneLoaded?.Invoke(mode == LoadSceneMode.Single ? s_Active : new Scene { m_Handle = s_NextHandle++, m_Name = sceneName }, mode);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { return LoadSceneAsync("Scene" + sceneBuildIndex, mode); }
        /// <summary>
        /// The load has finished before this returns, and the operation it returns is already done,
        /// while Unity loads the scene over later frames.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            LoadScene(sceneName, mode);
            return AsyncOperation.Done();
        }
    }
}
