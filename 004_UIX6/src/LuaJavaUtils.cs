/*
 * Forwards calls to Java objects and classes through Unity's AndroidJavaObject.Call and
 * AndroidJavaClass.CallStatic, with one wrapper per return type. It also defines ObjectBox, which
 * lets a caller pass an array or value as a single argument. Each wrapper runs its arguments
 * through ObjectBox.WrapArgs, which replaces every top-level ObjectBox with its contents before
 * the Java call.
 */
using UnityEngine;

public static class LuaJavaUtils
{
    /// <summary>
    /// Example: a string[] {"a","b"} passed here directly binds as the params array itself, so Java
    /// receives two String arguments. Passing ObjectBox.BoxStringArr of it gives a param of length
    /// one, which WrapArgs unwraps, so Java receives one String[] argument.
    /// </summary>
    public static void CallObjectVoid(AndroidJavaObject obj, string func, params object[] param) {
        obj.Call(func, ObjectBox.WrapArgs(param));
    }
    public static int CallObjectInt(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<int>(func, ObjectBox.WrapArgs(param));
    }
    public static long CallObjectLong(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<long>(func, ObjectBox.WrapArgs(param));
    }
    public static bool CallObjectBool(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<bool>(func, ObjectBox.WrapArgs(param));
    }
    public static float CallObjectFloat(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<float>(func, ObjectBox.WrapArgs(param));
    }
    public static double CallObjectDouble(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<double>(func, ObjectBox.WrapArgs(param));
    }
    public static string CallObjectString(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<string>(func, ObjectBox.WrapArgs(param));
    }
    public static AndroidJavaObject CallObjectObject(AndroidJavaObject obj, string func, params object[] param) {
        return obj.Call<AndroidJavaObject>(func, ObjectBox.WrapArgs(param));
    }

    /// <summary>
    /// Static counterparts of the wrappers above, with the same argument unwrapping but called on
    /// the class rather than an instance.
    /// </summary>
    public static void CallStaticVoid(AndroidJavaClass cls, string func, params object[] param) {
        cls.CallStatic(func, ObjectBox.WrapArgs(param));
    }
    public static int CallStaticInt(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<int>(func, ObjectBox.WrapArgs(param));
    }
    public static long CallStaticLong(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<long>(func, ObjectBox.WrapArgs(param));
    }
    public static float CallStaticFloat(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<float>(func, ObjectBox.WrapArgs(param));
    }
    public static double CallStaticDouble(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<double>(func, ObjectBox.WrapArgs(param));
    }
    public static bool CallStaticBool(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<bool>(func, ObjectBox.WrapArgs(param));
    }
    public static string CallStaticString(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<string>(func, ObjectBox.WrapArgs(param));
    }
    public static AndroidJavaObject CallStaticObject(AndroidJavaClass cls, string func, params object[] param) {
        return cls.CallStatic<AndroidJavaObject>(func, ObjectBox.WrapArgs(param));
    }
}

public class ObjectBox {
    /// <summary>
    /// Overwrites elements of the given array in place and returns that same array, so a caller who
    /// passes its own array sees the ObjectBox elements replaced. Null becomes the shared empty
    /// array. Only direct elements are unwrapped, not boxes nested inside arrays.
    /// </summary>
    public static object[] WrapArgs(object[] args) {
        object[] args2 = args ?? EMPTY_ARGS;
        for (int i = 0, len = args2.Length; i < len; ++i) {
            var objBox = args2[i] as ObjectBox;
            if (objBox != null) {
                args2[i] = objBox.Unbox();
            }
        }
        return args2;
    }

    /// <summary>
    /// Protected, so apart from subclasses, instances come only from the Box factories below. The
    /// value is stored as given.
    /// </summary>
    protected ObjectBox(object obj) {
        _obj = obj;
    }

    public object Unbox() {
        return _obj;
    }

    public static object BoxObjectArr(object[] arr) {
        return new ObjectBox(arr);
    }
    public static object BoxIntArr(int[] arr) {
        return new ObjectBox(arr);
    }
    public static object BoxStringArr(string[] arr) {
        return new ObjectBox(arr);
    }
    public static object BoxFloatArr(float[] arr) {
        return new ObjectBox(arr);
    }
    public static object BoxDoubleArr(double[] arr) {
        return new ObjectBox(arr);
    }

    // 基础类型的装箱
    public static object BoxInt(int val) {
        return new ObjectBox(val);
    }
    public static object BoxFloat(float val) {
        return new ObjectBox(val);
    }
    public static object BoxDouble(double val) {
        return new ObjectBox(val);
    }

    protected object _obj;

    /// <summary>
    /// Shared by every call that passes null arguments. Its length is zero, so the WrapArgs loop
    /// never writes to it.
    /// </summary>
    private static object[] EMPTY_ARGS = new object[0];
}
