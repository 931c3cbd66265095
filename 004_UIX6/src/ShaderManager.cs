using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Looks shaders up by name once and keeps them; the cache is dropped when the Lua state goes.
/// </summary>
public class ShaderManager
{
    protected static ShaderManager _instance;

    public static ShaderManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ShaderManager();
            }
            return _instance;
        }
    }

    protected Dictionary<string, Shader> _shaderDict = new Dictionary<string, Shader>();

    /// <summary>
    /// Null when no shader has this name; a miss is not cached.
    /// </summary>
    public Shader GetShader(string name)
    {
        Shader shader = null;
        if (_shaderDict.TryGetValue(name, out shader) && shader != null)
        {
            return shader;
        }
        shader = Shader.Find(name);
        if (shader == null)
        {
            Logger.Error("ShaderManager.GetShader not found: " + name);
            return null;
        }
        _shaderDict[name] = shader;
        return shader;
    }

    public void OnDestroy()
    {
        _shaderDict.Clear();
    }
}
