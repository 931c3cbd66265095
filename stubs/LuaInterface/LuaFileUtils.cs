// Stands in for tolua's LuaFileUtils: finds Lua source for require/DoFile under Application.dataPath/Lua and,
// once beZip is set, in the added bundles (each holds the game's LuaScriptsAsset of path -> source).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils _instance;

        public static LuaFileUtils Instance
        {
            get { return _instance ?? (_instance = new LuaFileUtils()); }
            protected set { _instance = value; }
        }

        public bool beZip = false;
        // bundle name -> the script assets found in it
        protected Dictionary<string, List<UnityEngine.Object>> zipMap = new Dictionary<string, List<UnityEngine.Object>>();

        public void AddSearchBundle(string name, AssetBundle bundle)
        {
            if (bundle == null) return;
            zipMap[name] = LoadScriptAssets(bundle);
        }

        /// <summary>"Base.Main", "Base/Main" or "Base/Main.lua" -> "Base/Main".</summary>
        static string ModulePath(string fileName)
        {
            fileName = fileName.Replace('\\', '/');
            if (fileName.EndsWith(".lua")) fileName = fileName.Substring(0, fileName.Length - 4);
            return fileName.Replace('.', '/');
        }

        public string FindFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return null;
            if (Path.IsPathRooted(fileName) && File.Exists(fileName)) return fileName;
            // Only Application.dataPath/Lua is searched, whereas tolua's FindFile walks the list
            // of search paths added through AddSearchPath.
            string path = Application.dataPath + "/Lua/" + ModulePath(fileName) + ".lua";
            return File.Exists(path) ? path : null;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            if (beZip)
            {
                byte[] b = ReadZipFile(fileName);
                if (b != null) return b;
            }
            // In tolua, beZip makes ReadFile read bundles only; here a script not found in any
            // bundle falls back to the file on disk.
            string path = FindFile(fileName);
            return path == null ? null : File.ReadAllBytes(path);
        }

        byte[] ReadZipFile(string fileName)
        {
            string name = ModulePath(fileName);
            List<string> keys = new List<string> { name + ".lua", name, name.ToLowerInvariant() + ".lua", name.ToLowerInvariant() };
            foreach (var kv in zipMap)
            {
                List<string> tried = keys;
                int slash = name.IndexOf('/');
                if (slash > 0 && string.Equals(name.Substring(0, slash), kv.Key, StringComparison.OrdinalIgnoreCase))
                {
                    string rest = name.Substring(slash + 1);
                    tried = new List<string>(keys) { rest + ".lua", rest };
                }
                foreach (UnityEngine.Object asset in kv.Value)
                {
                    MethodInfo get = asset.GetType().GetMethod("GetScriptBytes", new[] { typeof(string) });
                    if (get == null) continue;
                    foreach (string key in tried)
                    {
                        byte[] b = get.Invoke(asset, new object[] { key }) as byte[];
                        if (b != null) return b;
                    }
                }
            }
            return null;
        }

        /// <summary>The bundle's script assets: objects of the game's LuaScriptsAsset type.</summary>
        static List<UnityEngine.Object> LoadScriptAssets(AssetBundle bundle)
        {
            var result = new List<UnityEngine.Object>();
            Type scriptsType = null;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                scriptsType = asm.GetType("LuaScriptsAsset");
                if (scriptsType != null) break;
            }
            if (scriptsType != null) result.AddRange(bundle.LoadAllAssets(scriptsType));
            return result;
        }
    }
}
