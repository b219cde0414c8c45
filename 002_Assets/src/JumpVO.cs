/*
 * Pairs a role id with the point it jumps to.
 */
using UnityEngine;

public class JumpVO
{
    public long roleId;
    public Vector3 targetPoint;
} 
