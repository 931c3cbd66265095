/*
 * Provides the shared empty lists used for blank list cells, and the loader hook that each
 * settings type's Get invokes with its type name.
 */
using System.Collections.Generic;   // 如果用到List或Dictionary 要打开

namespace Settings
{

// 默认值
public class DefaultValue
{
	public static List<string> ListString = new List<string>();
	public static List<int> ListInt = new List<int>();
	public static List<float> ListFloat = new List<float>();
}

// Tab文件处理工具
public class TabFileUtils
{
	public delegate void UseLoadTabFileAction(string className);
	public static UseLoadTabFileAction UseLoadTabFile;

}
}
