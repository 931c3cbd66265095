// The host: does Unity's part for the game and no more. It sets the platform and the folders,
// builds the first scene (UI/Canvas with a camera, and the GameStart object), runs frames until
// the game has started (Main called) or reported an error, and quits.
using System;
using System.IO;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Points the Unity stand-in at a project folder: Assets is the data path, as in the editor.
    /// </summary>
    public static void SetFolders(string projectRoot, RuntimePlatform platform, bool isEditor)
    {
        Application.platform = platform;
        Application.isEditor = isEditor;
        Application.dataPath = Path.Combine(projectRoot, "Assets");
        Application.streamingAssetsPath = Path.Combine(Application.dataPath, "StreamingAssets");
        Application.persistentDataPath = Path.Combine(projectRoot, "Build", "persistent");
        Directory.CreateDirectory(Application.persistentDataPath);
        Resources.rootPath = Path.Combine(Application.dataPath, "Resources");
    }

    /// <summary>
    /// The first scene: UI/Canvas whose worldCamera is a Camera, and the GameStart object.
    /// </summary>
    public static GameStart BuildFirstScene()
    {
        GameObject ui = new GameObject("UI");
        GameObject canvasObject = new GameObject("Canvas");
        canvasObject.transform.SetParent(ui.transform);
        Canvas canvas = canvasObject.AddComponent<Canvas>();
        // The UI camera: orthographic, in front of the canvas, which fills its view as a camera canvas does.
        Camera camera = new GameObject("UICamera").AddComponent<Camera>();
        camera.orthographic = true;
        camera.transform.position = new Vector3(0f, 0f, -100f);
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = camera;
        ((RectTransform)canvasObject.transform).sizeDelta = new Vector2(camera.pixelWidth, camera.pixelHeight);
        canvasObject.transform.localScale = Vector3.one * (2f * camera.orthographicSize / camera.pixelHeight);
        return new GameObject("GameStart").AddComponent<GameStart>();
    }

    /// <summary>
    /// Runs frames until Main has been called, an error was logged, or maxFrames ran out.
    /// Returns whether the game started.
    /// </summary>
    public static bool RunUntilStarted(int maxFrames)
    {
        bool failed = false;
        Application.LogCallback onLog = (msg, stack, type) =>
        {
            if (type == LogType.Error || type == LogType.Exception) failed = true;
        };
        Application.logMessageReceived += onLog;
        for (int i = 0; i < maxFrames && !failed && LuaModule.OnDestroyAction == null; i++)
        {
            StubPlayer.RunFrame();
            System.Threading.Thread.Sleep(1);
        }
        Application.logMessageReceived -= onLog;
        return !failed && LuaModule.OnDestroyAction != null;
    }

    // The project folder (with Game.csproj) above the working folder or above this program.
    static string FindProjectRoot()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (string dir = start; dir != null; dir = Path.GetDirectoryName(dir))
            {
                if (File.Exists(Path.Combine(dir, "Game.csproj"))) return dir;
            }
        }
        return Directory.GetCurrentDirectory();
    }

    public static int Main(string[] args)
    {
        string root = FindProjectRoot();
        SetFolders(root, RuntimePlatform.WindowsEditor, true);
        BuildFirstScene();
        bool started = RunUntilStarted(2000);
        StubPlayer.RunFrame();

        // The game writes its log (launch steps, Lua output) to log.txt beside Assets.
        string logPath = Path.Combine(root, "log.txt");
        if (File.Exists(logPath))
        {
            using (var reader = new StreamReader(new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Console.WriteLine(reader.ReadToEnd());
            }
        }
        Console.WriteLine(started ? "Game started." : "Game did not start.");
        Application.Quit();
        return started ? 0 : 1;
    }
}
