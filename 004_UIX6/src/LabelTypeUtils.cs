using System.Collections.Generic;

/// <summary>
/// Lookup of the label presets that LabelTypeConfig fills in; the first lookup runs
/// LabelTypeConfig.Init if nobody has.
/// </summary>
public static class LabelTypeUtils
{
    public static Dictionary<string, object> defaultTypeConfig;
    public static Dictionary<UILabel.LabelType, Dictionary<string, object>> typeConfigMap;

    /// <summary>
    /// Null for a type without a preset.
    /// </summary>
    public static Dictionary<string, object> GetConfig(UILabel.LabelType t)
    {
        if (typeConfigMap == null)
        {
            LabelTypeConfig.Init();
        }
        Dictionary<string, object> config = null;
        typeConfigMap.TryGetValue(t, out config);
        return config;
    }

    /// <summary>
    /// A key the preset (which may be null) does not set comes from the default preset.
    /// </summary>
    public static object GetProperty(Dictionary<string, object> config, string key)
    {
        object val = null;
        if (config != null && config.TryGetValue(key, out val))
        {
            return val;
        }
        if (defaultTypeConfig == null)
        {
            LabelTypeConfig.Init();
        }
        defaultTypeConfig.TryGetValue(key, out val);
        return val;
    }
}
