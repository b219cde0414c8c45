/*
 * Plain data for a role moving between walls: path points, direction, end flag and last position.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 两间墙的角色数据定义
/// </summary>
public class BlockPlayerMove {
    public List<Vector3> pointArr;
    public int toward;//移动方向
    public bool isEnd;
    public float lsatX;
    public float lsatY;
    public float lsatZ;
}
