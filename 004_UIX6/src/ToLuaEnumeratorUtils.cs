/*
 * Exposes enumeration of a TMP_Style list as static calls: get an enumerator, call MoveNext until
 * it returns false, and read each Current cast to TMP_Style.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;

public static class ToLuaEnumeratorUtils
{
    public static bool IEnumerable_MoveNext(IEnumerator enumerator) {
        return enumerator.MoveNext();
    }

    public static IEnumerator TmpStyle_GetEnumerator(List<TMP_Style> styles) {
        return styles.GetEnumerator();
    }

    public static TMP_Style TmpStyle_Current(IEnumerator enumerator) {
        return (TMP_Style)enumerator.Current;
    }
}
