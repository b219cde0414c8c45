using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Keeps byte blocks handed back with push; pop gives a kept block at least as long as asked
	/// for, or a new one of exactly that size.
	/// </summary>
	public class BlockPool
	{
		private List<byte[]> m_free_list = new List<byte[]>();

		public byte[] pop(int size)
		{
			lock (m_free_list)
			for (int i = m_free_list.Count - 1; i >= 0; i--)
			{
				byte[] block = m_free_list[i];
				if (block.Length >= size)
				{
					m_free_list.RemoveAt(i);
					return block;
				}
			}
			return new byte[size];
		}

		public void push(byte[] block)
		{
			lock (m_free_list)
			m_free_list.Add(block);
		}
	}
}
