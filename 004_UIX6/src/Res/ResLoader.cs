/*
 * Base for resource loaders that check whether a resource exists and load a ResItem with success
 * and failure callbacks and a priority; three shared static instances exist.
 */
using System;

namespace Res
{
	public abstract class ResLoader
	{
		public enum LoaderType
		{
			EDITOR,
			STANDARD,
			WEBPLAYER
		}

		public abstract LoaderType loaderType { get; }

		protected static ResEditorLoader _editorLoader = new ResEditorLoader();
		protected static ResStandardLoader _standardLoader = new ResStandardLoader();
		protected static ResWebPlayerLoader _webPlayderLoader = new ResWebPlayerLoader();

		public abstract bool IsResExist(string path, string resExtName);

		public abstract void Load(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority);

		/// <summary>
		/// Ignores type and always returns the standard loader.
		/// </summary>
		public static ResLoader Get(ResType type)
		{
			return _standardLoader;
		}

		/// <summary>
		/// By default nothing is cancelled and false is returned.
		/// </summary>
		public virtual bool Cancel(ResItem item)
		{
			return false;
		}

		public virtual void TryChangePriority(ResItem item, int priority)
		{
		}
	}
}
