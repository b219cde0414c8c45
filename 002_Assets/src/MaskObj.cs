/*
 * Draws a Plane or Quad mask mesh under content, hidden until the shared shader bundle loads and
 * its "mask" material is applied. SetRenderQueue ties the mask's render queue to a widget's draw
 * call (final queue plus offset). It reapplies this every 0.01 s through the frame timer until
 * dispose removes the callback.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;

/// <summary>
/// 遮罩实现，使用shader实现
/// </summary>
public class MaskObj : DisplayObject
{
	private GameObject panel;
	private int renderQueue;
	private UIWidget widget;
	private int offset;
	private Renderer renderer;
	/// <summary>
	/// 0 selects a Plane primitive, any other value a Quad.
	/// </summary>
	private int t = 0;
	public MaskObj(GameObject go,int t):base(go) 
	{
		this.t = t;
		buildShowItem();
	}
	
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		if( t == 0){
			panel = GameObject.CreatePrimitive(PrimitiveType.Plane);
		}else{
			panel = GameObject.CreatePrimitive(PrimitiveType.Quad);
		}
		panel.name = "MaskObj";
		panel.transform.parent = content.transform;
		panel.layer = content.layer;
		MeshCollider c = panel.GetComponent<MeshCollider>();
		// CreatePrimitive adds a MeshCollider; destroying it leaves the mask without a collider.
		Object.Destroy(c);
		panel.transform.localPosition = new Vector3(0,0,-10);
		panel.transform.localScale = Vector3.one;
		// A Plane lies in the XZ plane, so it is turned -90° about x; a Quad already lies in XY.
		panel.transform.localRotation = t == 0 ? Quaternion.Euler(-90,0,0) : Quaternion.identity;
		panel.SetActive(false);
		LoadManager.getInstance().LoadShader(UrlManager.fixFileSuffix("/shader/shader"),onShaderLoaded,null,null,null,300,60f,false);
	}
	
	public void SetDimensions(int w,int h)
	{
		// Scale goes on x and z for the Plane and on x and y for the Quad, matching their
		// orientation.
		panel.transform.localScale = t == 0 ? new Vector3(w,0,h) : new Vector3(w,h,1);
	}
	
	private void onShaderLoaded(LoadRequest param,System.Object paramObj)
	{
		ShaderLoadParam res = LoadManager.getInstance().getResource(param,"Map") as ShaderLoadParam;
		MeshRenderer mr = panel.GetComponent<MeshRenderer>();
		mr.material = res.getMaterial("mask");
		panel.SetActive(true);
	}
	
	/// <summary>
	/// 设置渲染队列，让遮罩总是在指定的组件下面显示
	/// </summary>
	/// <param name="sc"></param>
	/// <param name="offset">indicate the mask's render queue offset from the sprite</param>
	public void SetRenderQueue(SimpleComponent sc ,int offset =1)
	{
		if(sc == null || sc.widget == null)return;
		widget = sc.widget;
		this.offset = offset;
		ResetQueue();		
		FrameTimerManager.getInstance().add("UIEffect_SetRenderQueue",0.01f,ResetQueue);
	}
	
	private int FinalRenderQueue
	{
		get
		{
			if (this.widget != null && this.widget.drawCall != null)
			{
				// Example: finalRenderQueue 3005 with offset 1 gives 3006. Without a draw call the
				// last value is kept, starting at 0.
				renderQueue = this.widget.drawCall.finalRenderQueue + offset;
			}
			return renderQueue;
		}
	}
	
	float lastSetTime = 0;
	private void ResetQueue(float deltaTime = 0f)
	{
		if(panel== null || widget == null)return;
		int newQueue = FinalRenderQueue;
		// 0 means no draw call has been seen yet, so the material is left alone.
		if(newQueue == 0 )return;
		lastSetTime = Time.realtimeSinceStartup;
		if(renderer == null )
		{
			renderer = panel.GetComponent<Renderer>();
		}
		renderer.materials[0].renderQueue = newQueue;
	}

	public override void dispose ()
	{
		base.dispose ();
		FrameTimerManager.getInstance().removeCallback(ResetQueue);
	}

	
}
