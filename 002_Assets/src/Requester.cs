/*
 * Bundles the complete, error and progress callbacks with a custom parameter and a LoadRequest.
 */
using UnityEngine;

public struct Requester{
	public DownCompleteDelegate completeFun;
	public ErrorDelegate errorFun;
	public ProcessDelegate processFun;
	public object customParam;
	public LoadRequest loadRes;
}
