// Stand-in for the iTween tweening script: Hash builds the argument table and MoveTo moves an object
// to "position" over "time" seconds (local when "islocal" is true), easing out as iTween does by
// default, through an iTween behaviour that removes itself when it arrives.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from;
	Vector3 to;
	float startTime;
	float duration;
	bool isLocal;
	bool done;

	/// <summary>A table from name, value, name, value ... pairs.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hashTable = new Hashtable(args.Length / 2);
		if (args.Length % 2 != 0)
		{
			Debug.LogError("Tween Error: Hash requires an even number of arguments!");
			return null;
		}
		for (int i = 0; i < args.Length - 1; i += 2)
		{
			hashTable.Add(args[i], args[i + 1]);
		}
		return hashTable;
	}

	/// <summary>Moves target to args["position"] over args["time"] seconds (1 when not given).</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		bool local = args.ContainsKey("islocal") && Convert.ToBoolean(args["islocal"]);
		float time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
		Vector3 dest;
		if (args["position"] is Transform)
		{
			Transform t = (Transform)args["position"];
			dest = local ? t.localPosition : t.position;
		}
		else
		{
			dest = (Vector3)args["position"];
		}
		iTween tween = target.AddComponent<iTween>();
		tween.isLocal = local;
		tween.from = local ? target.transform.localPosition : target.transform.position;
		tween.to = dest;
		tween.duration = time;
		tween.startTime = Time.time;
		if (time <= 0f) tween.Step(1f);
	}

	void Update()
	{
		if (done) return;
		Step(duration > 0f ? (Time.time - startTime) / duration : 1f);
	}

	void Step(float t)
	{
		if (t >= 1f)
		{
			done = true;
			Place(to);
			Destroy(this);
			return;
		}
		// iTween's default ease, easeOutExpo.
		float k = (float)(1.0 - Math.Pow(2.0, -10.0 * t));
		Place(from + (to - from) * k);
	}

	void Place(Vector3 pos)
	{
		if (isLocal) transform.localPosition = pos;
		else transform.position = pos;
	}
}
