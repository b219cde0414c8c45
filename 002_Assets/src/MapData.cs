/*
 * Parses a binary navigation-mesh blob into vertices, triangle cells and a NavMesh with its BSP
 * tree. read consumes one ByteArray in a fixed order: version, vertices, cells, then the tree.
 * Each section's layout must match exactly, or every later field is misread. Versions above 1 add
 * one byte per vertex and one byte per cell.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.scripts.dalvanex;

public class MapData {

	private int version;
	private List<Cell> _cellList;
	private List<Vector3> _verList;
	private List<int> _allInAreaList;

	public NavMesh nav;

	/// <summary>
	/// Each call replaces all three lists and nav.
	/// </summary>
	public void read(byte[] br){
		_verList = new List<Vector3>();
		_cellList = new List<Cell>();
		_allInAreaList = new List<int> ();
		ByteArray data = new ByteArray(br);

		//顶点数
		version = data.readInt8 ();
		int point_num = data.readInt32();
		int inAreaLen = 0;
		for( int i = 0; i < point_num; i++ )
		{
			Vector3 vec = new Vector3(data.readInt32(),data.readInt32(),data.readInt32());
			if (version > 1) {
				int wa = data.readByte ();
				_allInAreaList.Add (wa);
				if (wa == 1)
					inAreaLen++;
			}
			_verList.Add( vec );
		}

		//格子数
		point_num = data.readInt32();
		for( int i = 0; i < point_num; i++ )
		{
			int areaId = data.readInt16 ();

			int p1_index = data.readInt16();
			int p2_index = data.readInt16();
			int p3_index = data.readInt16();

			// Each vertex index must be below the vertex count read earlier, or the list lookup
			// throws.
			Cell c = new Cell(_verList[p1_index],
			                  _verList[p2_index],
			                  _verList[p3_index]);

			c.p1_index = p1_index;
			c.p2_index = p2_index;
			c.p3_index = p3_index;

			c.areaId = areaId;
			c.index = i;
			c.links[0] = data.readInt16();
			c.links[1] = data.readInt16();
			c.links[2] = data.readInt16();
			c.dot00 = data.readFloat32();
			c.dot01 = data.readFloat32();
			c.dot11 = data.readFloat32();
			c.inverDeno = data.readFloat32();
			if (version > 1) {
				c.areaValue = data.readByte ();
			}
			c.wallDistance[0] = data.readInt16();
			c.wallDistance[1] = data.readInt16();
			c.wallDistance[2] = data.readInt16();
			_cellList.Add( c );
		}

		nav = new NavMesh ();
		nav.setData (_cellList,_allInAreaList);

		nav.rootNode = new Bsp2dTreeNode ();
		// The tree is decoded from the same stream, starting right after the last cell, so this
		// step must run last.
		nav.rootNode.decode (data, nav);
	}

	public List<Cell> cellList{ get{ return _cellList; }}
	public List<Vector3> verList{ get{ return _verList; }}

}
