/*
 * Loads resources synchronously through Resources.Load instead of bundles and reports the outcome
 * at once through the success or failure callback. IsResExist always answers false.
 */
using System;
using UnityEngine;

namespace Res
{
	public class ResEditorLoader : ResLoader
	{
		public override LoaderType loaderType => LoaderType.EDITOR;

		public override bool IsResExist(string path, string resExtName)
		{
			return false;
		}

		public override void Load(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
		{
			string path = item.path;
			switch (item.format)
			{
			case ResFormat.SINGLE_ASSET:
			case ResFormat.DEPENT_SINGLE_ASSET:
				item.res = Resources.Load(path);
				break;
			case ResFormat.ASSET_ARRAY:
				item.res = Resources.LoadAll(path);
				break;
			case ResFormat.DEPENT_ASSET:
				// Dependency-only items carry no asset, so a placeholder value of true lets them
				// pass the non-null check in LoadResult.
				item.res = true;
				break;
			default:
				Logger.Error("EditorResLoader--not support res format:{0}", item.format);
				item.res = null;
				break;
			}
			LoadResult(item, succeedCB, failedCB);
		}

		protected void LoadResult(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB)
		{
			if (item.res != null)
			{
				succeedCB(item);
			}
			else
			{
				failedCB(item);
			}
		}
	}
}
