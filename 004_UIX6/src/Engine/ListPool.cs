/*
 * Keeps one static pool of List<T> for each element type, built with an action that clears a list;
 * Get and Release hand straight through to it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;


namespace Engine {

	static class ListPool<T> {

		// 对象池实例
		static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(null, l => l.Clear());

		public static List<T> Get() {
			return s_ListPool.Get();
		}

		public static void Release(List<T> toRelease) {
			s_ListPool.Release(toRelease);
		}
	}
}
