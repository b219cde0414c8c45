/*
 * Component that holds a pooled object reference and a pool-entry flag.
 */
using UnityEngine;

public class PoolConnect : MonoBehaviour
{
	public IPoolable poolTarget;		// 关联了的对象池对象
	public bool isPool = true; 			// 允许进入池子

	public PoolConnect ()
	{
	}
}
