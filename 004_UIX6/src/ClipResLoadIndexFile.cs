/*
 * Keeps a table of file names and priorities, read from and written to a text file of
 * "name,priority" lines. Load fills the table and marks it loaded, and the lookups then read that
 * table; a priority of -1 marks a file as not in the load list.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;

public class ClipResLoadIndexFile
{
	private bool _isLoaded = false;
	public bool isLoaded
	{
		get { return _isLoaded; }
	}
	protected string _filePath;
	public Dictionary<string, int> filePriority = new Dictionary<string, int>();

	public ClipResLoadIndexFile()
	{ }

	public ClipResLoadIndexFile(string filePath)
	{
		this._filePath = filePath;
	}

	public virtual void Load(string filePath)
	{
		this._filePath = filePath;

		StreamReader reader = File.OpenText(filePath);
		string str = reader.ReadLine();
		while (str != null)
		{
			string[] arr = str.Split(',');
			// Each line must contain a comma followed by a value that fits a short. A missing
			// field, a bad number or a repeated name throws, and the loaded flag then stays false.
			filePriority.Add(arr[0], short.Parse(arr[1]));
			str = reader.ReadLine();
		}
		reader.Close();
		this._isLoaded = true;
	}

	public void Save(string filePath)
	{
		StringBuilder sb = new StringBuilder();
		foreach (KeyValuePair<string, int> pair in filePriority)
		{
			sb.Append(pair.Key);
			sb.Append(",");
			sb.Append(pair.Value);
			sb.Append("\n");
		}

		File.WriteAllText(filePath, sb.ToString());
	}

	/// <summary>
	/// 判断文件是否在加载列表
	/// </summary>
	public bool IsInLoadList(string fileName)
	{
		// Until Load succeeds, every name counts as absent, even a name added through AddFile.
		if (!_isLoaded) return false;
		if (!filePriority.ContainsKey(fileName)) return false;
		if (filePriority[fileName] == -1) return false;		
		return true;
	}

	/// <summary>
	/// 获取文件优先级
	/// </summary>
	public int GetPriority(string fileName)
	{
		if (!filePriority.ContainsKey(fileName))
			return 0;
		return filePriority[fileName];
	}

	/// <summary>
	/// 添加文件优先级
	/// </summary>
	public void AddFile(string fileName, int priority)
	{
		if (filePriority.ContainsKey(fileName))
			return;
		filePriority[fileName] = priority;
	}

	/// <summary>
	/// 该文件存在于安装包(不参与热更新)
	/// </summary>
	public void SetFileInApk(string fileName)
	{
		filePriority[fileName] = -1;
	}

}
