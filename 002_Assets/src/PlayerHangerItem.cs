/*
 * Loads one attachment's display settings from the "playerHanger" Lua table, by string key or by
 * int id through two parallel sets of methods. Besides plain fields, it builds four-entry lists of
 * position, scale and rotation. Index 0 holds a default read from wing_pos, wing_sca or wing_rot,
 * and indices 1 to 3 hold per-career values from keys such as wing_pos2, which fall back to that
 * default. The getCareer methods index these lists by career, and an effects list collects paths
 * from a 1-based Lua array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerHangerItem
{
	public string floder;
    public string fileName;
    public string modelName;
    public string hang;
	public string hideShader;
	public int actAdd;
	/// <summary>
	/// Appends to the lists instead of replacing them, so this must run once per instance. A second
	/// call would add entries 4 to 7 that the career getters never reach.
	/// </summary>
	public void fromConfig(string str)
	{
		floder = LuaConfigUtil.getConfigString("playerHanger", str, "floder");
		fileName = LuaConfigUtil.getConfigString("playerHanger", str, "fileName");
		modelName = LuaConfigUtil.getConfigString("playerHanger", str, "modelName");
		hang = LuaConfigUtil.getConfigString("playerHanger", str, "hang");
		hideShader = LuaConfigUtil.getConfigString("playerHanger", str, "hide_shader");
		actAdd = LuaConfigUtil.getConfigInt("playerHanger", str, "act_add");
		
		// Position defaults to zero when wing_pos is absent. Its three floats come from indices 1,
		// 2 and 3 of the Lua array.
		bool hasDefaultPos = LuaConfigUtil.hasConfig("playerHanger", str, "wing_pos");
		Vector3 defaultPos = Vector3.zero;
		if (hasDefaultPos) {
			defaultPos = new Vector3();
			defaultPos.x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 1);
			defaultPos.y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 2);
			defaultPos.z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 3);
		}
		// This order gives each index its meaning: 0 is the default, then careers 1, 2 and 3.
		posList.Add(defaultPos);
		posList.Add(genCareerPos(defaultPos, 1, str));
		posList.Add(genCareerPos(defaultPos, 2, str));
		posList.Add(genCareerPos(defaultPos, 3, str));
		
		
		// Scale defaults to one, not zero, so a hanger with no scale config keeps its size.
		Vector3 defaultSca = Vector3.one;
		bool hasDefaultSca = LuaConfigUtil.hasConfig("playerHanger", str, "wing_sca");
		if (hasDefaultSca) {
			defaultSca = new Vector3();
			defaultSca.x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 1);
			defaultSca.y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 2);
			defaultSca.z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 3);
		}
		scaList.Add(defaultSca);
		scaList.Add(genCareerSca(defaultSca, 1, str));
		scaList.Add(genCareerSca(defaultSca, 2, str));
		scaList.Add(genCareerSca(defaultSca, 3, str));
		
		
		// Rotation defaults to Direction2D.ZERO. Configured angles are Euler degrees, converted by
		// Quaternion.Euler.
		Quaternion defaultRot = Direction2D.ZERO;
		bool hasDefaultRot = LuaConfigUtil.hasConfig("playerHanger", str, "wing_rot");
		if (hasDefaultRot) {
			defaultRot = Quaternion.Euler(new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 1),
				y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 2),
				z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 3)});
		}
		rotList.Add(defaultRot);
		rotList.Add(genCareerRot(defaultRot, 1, str));
		rotList.Add(genCareerRot(defaultRot,2, str));
		rotList.Add(genCareerRot(defaultRot, 3, str));


		// A length of 0 or less adds no effects. A second fromConfig call would append duplicate
		// paths.
		int len = LuaConfigUtil.getConfigLen("playerHanger", str, "effects");
		if (len > 0) {
			for (int i = 1;i <= len;i++) {
				string path = LuaConfigUtil.getConfigString("playerHanger", str, "effects", i);
				effects.Add(path);
			} 
		}
	}

	/// <summary>
	/// These are initialized when the instance is created, before fromConfig runs, even though they
	/// are declared after it.
	/// </summary>
	private List<Vector3> posList = new List<Vector3>();
	private List<Quaternion> rotList = new List<Quaternion>();
	private List<Vector3> scaList = new List<Vector3>();
	public List<string> effects = new List<string>();

	/// <summary>
	/// After one fromConfig call, careers 0 to 3 map directly and career 5 returns the default at
	/// index 0. Before fromConfig the list is empty, so even index 0 throws, and a negative career
	/// also reaches the indexer and throws.
	/// </summary>
	public Vector3 getCareerPos(int career) {
		if (posList.Count <= career) {
			return posList[0];
		}
		return posList[career];
	}
	
	/// <summary>
	/// Uses the same fallback rule as getCareerPos, applied to rotations.
	/// </summary>
	public Quaternion getCareerRot(int career) {
		if (rotList.Count <= career) {
			return rotList[0];
		}
		return rotList[career];
	}
	
	/// <summary>
	/// Uses the same fallback rule as getCareerPos, applied to scales.
	/// </summary>
	public Vector3 getCareerSca(int career) {
		if (scaList.Count <= career) {
			return scaList[0];
		}
		return scaList[career];
	}
	
	/// <summary>
	/// Builds the key by appending the career number, so career 2 reads "wing_pos2". When that key
	/// is missing, the default passes through unchanged.
	/// </summary>
	private Vector3 genCareerPos(Vector3 pos, int career, string str) {
		string careerKey = "wing_pos" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return pos;
		}
		
		return new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)};
	}
	
	/// <summary>
	/// Reads "wing_sca" plus the career number, falling back to the default scale.
	/// </summary>
	private Vector3 genCareerSca(Vector3 sca, int career, string str) {
		string careerKey = "wing_sca" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return sca;
		}
		
		return new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)};
	}
	
	/// <summary>
	/// Reads "wing_rot" plus the career number as Euler degrees, falling back to the default
	/// rotation.
	/// </summary>
	private Quaternion genCareerRot(Quaternion rot, int career, string str) {
		string careerKey = "wing_rot" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return rot;
		}
		
		return Quaternion.Euler(new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)});
	}

	#region two key func
	/// <summary>
	/// The int-id overload of fromConfig. It uses the same keys, defaults and list order as the
	/// string version, so a change to one must be made to the other.
	/// </summary>
	public void fromConfig(int str)
	{
		floder = LuaConfigUtil.getConfigString("playerHanger", str, "floder");
		fileName = LuaConfigUtil.getConfigString("playerHanger", str, "fileName");
		modelName = LuaConfigUtil.getConfigString("playerHanger", str, "modelName");
		hang = LuaConfigUtil.getConfigString("playerHanger", str, "hang");
		hideShader = LuaConfigUtil.getConfigString("playerHanger", str, "hide_shader");
		actAdd = LuaConfigUtil.getConfigInt("playerHanger", str, "act_add");
		
		// Position defaults to zero when wing_pos is absent, matching the string overload.
		bool hasDefaultPos = LuaConfigUtil.hasConfig("playerHanger", str, "wing_pos");
		Vector3 defaultPos = Vector3.zero;
		if (hasDefaultPos) {
			defaultPos = new Vector3();
			defaultPos.x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 1);
			defaultPos.y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 2);
			defaultPos.z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_pos", 3);
		}
		// Index 0 is the default, and 1 to 3 are careers.
		posList.Add(defaultPos);
		posList.Add(genCareerPos(defaultPos, 1, str));
		posList.Add(genCareerPos(defaultPos, 2, str));
		posList.Add(genCareerPos(defaultPos, 3, str));
		
		
		// Scale defaults to one when wing_sca is absent.
		Vector3 defaultSca = Vector3.one;
		bool hasDefaultSca = LuaConfigUtil.hasConfig("playerHanger", str, "wing_sca");
		if (hasDefaultSca) {
			defaultSca = new Vector3();
			defaultSca.x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 1);
			defaultSca.y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 2);
			defaultSca.z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_sca", 3);
		}
		scaList.Add(defaultSca);
		scaList.Add(genCareerSca(defaultSca, 1, str));
		scaList.Add(genCareerSca(defaultSca, 2, str));
		scaList.Add(genCareerSca(defaultSca, 3, str));
		
		
		// Rotation defaults to Direction2D.ZERO when wing_rot is absent.
		Quaternion defaultRot = Direction2D.ZERO;
		bool hasDefaultRot = LuaConfigUtil.hasConfig("playerHanger", str, "wing_rot");
		if (hasDefaultRot) {
			defaultRot = Quaternion.Euler(new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 1),
				y = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 2),
				z = LuaConfigUtil.getConfigFloat("playerHanger", str, "wing_rot", 3)});
		}
		rotList.Add(defaultRot);
		rotList.Add(genCareerRot(defaultRot, 1, str));
		rotList.Add(genCareerRot(defaultRot,2, str));
		rotList.Add(genCareerRot(defaultRot, 3, str));


		// Effect paths are read from the 1-based effects array. A length of 0 adds nothing.
		int len = LuaConfigUtil.getConfigLen("playerHanger", str, "effects");
		if (len > 0) {
			for (int i = 1;i <= len;i++) {
				string path = LuaConfigUtil.getConfigString("playerHanger", str, "effects", i);
				effects.Add(path);
			} 
		}
	}
	
	/// <summary>
	/// Int-id version of the career position lookup, reading "wing_pos" plus the career number.
	/// </summary>
	private Vector3 genCareerPos(Vector3 pos, int career, int str) {
		string careerKey = "wing_pos" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return pos;
		}
		
		return new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)};
	}
	
	/// <summary>
	/// Int-id version of the career scale lookup, reading "wing_sca" plus the career number.
	/// </summary>
	private Vector3 genCareerSca(Vector3 sca, int career, int str) {
		string careerKey = "wing_sca" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return sca;
		}
		
		return new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)};
	}
	
	/// <summary>
	/// Int-id version of the career rotation lookup, reading "wing_rot" plus the career number as
	/// Euler degrees.
	/// </summary>
	private Quaternion genCareerRot(Quaternion rot, int career, int str) {
		string careerKey = "wing_rot" + career;
		bool hasConfig = LuaConfigUtil.hasConfig("playerHanger", str ,careerKey);
		if (!hasConfig) {
			return rot;
		}
		
		return Quaternion.Euler(new Vector3(){x = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 1),
			y = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 2),
			z = LuaConfigUtil.getConfigFloat("playerHanger", str, careerKey, 3)});
	}
	#endregion
}
