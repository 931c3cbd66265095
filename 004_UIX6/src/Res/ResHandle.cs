/*
 * Pairs a resource item with success and failure callbacks and calls whichever one fits, based on
 * whether the item loaded.
 */
using System;
using UnityEngine;

namespace Res
{
	public class ResHandle
	{
		public ResItem item;

		public Action<ResItem> succeedCB;

		public Action<ResItem> failedCB;

		public bool realTime;

		public ResHandle(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB)
		{
			this.item = item;
			this.succeedCB = succeedCB;
			this.failedCB = failedCB;
		}

		public void Result()
		{
			try
			{
				bool loaded = false;
				// Scenes count as loaded when their bundle is present, and other formats when res
				// is set. Exceptions thrown by callbacks are logged, not rethrown.
				loaded = ((item.format != ResFormat.SCENE) ? (item.res != null) : (item.bundle != null));
				if (!loaded && failedCB != null)
				{
					failedCB(item);
				}
				if (loaded && succeedCB != null)
				{
					succeedCB(item);
				}
			}
			catch (Exception ex)
			{
				Debug.LogError("ResHandle.Result Error " + item?.path);
				Debug.LogException(ex);
			}
		}
	}
}
