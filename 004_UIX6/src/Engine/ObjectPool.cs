using System.Collections.Generic;
using UnityEngine.Events;

namespace Engine {

	/// <summary>
	/// Stack of reusable objects. onGet runs on every object handed out, onRelease on every object
	/// handed back; an empty pool makes a new one.
	/// </summary>
	class ObjectPool<T> where T : new() {

		readonly Stack<T> _stack = new Stack<T>();
		readonly UnityAction<T> _onGet;
		readonly UnityAction<T> _onRelease;

		public ObjectPool(UnityAction<T> onGet, UnityAction<T> onRelease) {
			_onGet = onGet;
			_onRelease = onRelease;
		}

		public T Get() {
			T element = _stack.Count > 0 ? _stack.Pop() : new T();
			if (_onGet != null)
				_onGet(element);
			return element;
		}

		public void Release(T element) {
			// 防止重复回收
			if (_stack.Count > 0 && ReferenceEquals(_stack.Peek(), element)) {
				Logger.Error("Engine.ObjectPool: the object is already in the pool");
				return;
			}
			if (_onRelease != null)
				_onRelease(element);
			_stack.Push(element);
		}
	}
}
