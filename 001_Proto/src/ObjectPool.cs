using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Keeps instances handed back with push (reset first) and hands them out again with pop,
	/// making a new one when none is kept.
	/// </summary>
	public class ObjectPool<T> : IPool where T : IObjectInPool, new()
	{
		private Stack<T> m_free_list = new Stack<T>();

		// The factory is one for the process: the stand-in servers' threads share it with the client.
		public Object pop()
		{
			lock (m_free_list)
			{
				if (m_free_list.Count > 0)
				{
					return m_free_list.Pop();
				}
			}
			return new T();
		}

		public void push(T obj)
		{
			obj.reset();
			lock (m_free_list)
			{
				m_free_list.Push(obj);
			}
		}
	}
}
