/*
 * Static helpers that create string-keyed dictionaries and add, test, remove and update entries
 * through the non-generic IDictionary interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public static class TemplateUtils
{
    public static Dictionary<string, string> NewStrStrDict()
    {
        return new Dictionary<string, string>();
    }

    public static Dictionary<string, object> NewStrObjDict()
    {
        return new Dictionary<string, object>();
    }

    public static void DictAdd(IDictionary dict, object k, object v)
    {
        dict.Add(k, v);
    }

    public static bool DictContains(IDictionary dict, object k)
    {
        return dict.Contains(k);
    }

    public static void DictRemove(IDictionary dict, object k)
    {
        dict.Remove(k);
    }

    /// <summary>
    /// Removing first lets the key be set whether or not it already exists, whereas DictAdd throws
    /// on a duplicate key for a Dictionary.
    /// </summary>
    public static void DictUpdate(IDictionary dict, object k, object v)
    {
        if (dict.Contains(k)) {
            dict.Remove(k);
        }
        dict.Add(k, v);
    }
}
