/*
 * Assigns each string a distinct nonzero int that stays fixed for the process, using static tables
 * shared by all callers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class UguiThemeUtils
{
    static Dictionary<string, int> s_hashDict = new Dictionary<string, int>();
    static HashSet<int> s_usedSet = new HashSet<int>();

    public static int TryAddStringHash(string name)
    {
        int hash = 0;
        if (s_hashDict.TryGetValue(name, out hash))
        {
            return hash;
        }
        hash = Animator.StringToHash(name);
        // Probes upward past zero and taken ids. If "a" holds 57 and "b" also hashes to 57, "b"
        // gets 58, so ids depend on registration order.
        while (s_usedSet.Contains(hash) || hash == 0) { hash++; }
        s_hashDict.Add(name, hash);
        s_usedSet.Add(hash);
        return hash;
    }

    /// <summary>
    /// Returns 0 for unregistered names and does not register them.
    /// </summary>
    public static int FindStringHash(string name)
    {
        int hash = 0;
        if (s_hashDict.TryGetValue(name, out hash))
        {
            return hash;
        }
        return 0;
    }
}
