/*
 * Extends Triangle into a navigation-mesh cell carrying neighbour links, per-side wall distances,
 * mesh vertex indices and scratch fields for a path search. Each three-slot list lines up with a
 * side in the order sides builds them: slot 0 is p1 to p2, slot 1 is p2 to p3, and slot 2 is p3 to
 * p1. setArrivalWallByCell records which side links to a given cell, and computeHeuristic supplies
 * h.
 */
using System.Collections.Generic;
using UnityEngine;
using dalvanex.geom;

namespace Assets.scripts.dalvanex
{
    public class Cell : global::dalvanex.geom.Triangle
    {
        public int areaId;

        public int index;

        private List<int> _links = null;

        //for pathfind
        public int sessionId;
        public int f;
        public int h;
        public Cell parent;
        public bool isOpen = false;
        //end for path find.

        public int areaValue;

        private int m_ArrivalWall;
        private List<int> m_WallDistance;

        public int p1_index;
        public int p2_index;
        public int p3_index;

        public Cell(Vector3 p1, Vector3 p2, Vector3 p3) : base(p1, p2, p3)
        {
            // One slot per side, each -1 until overwritten through the links list.
            _links = new List<int>();
            _links.Add(-1);
            _links.Add(-1);
            _links.Add(-1);

            m_WallDistance = new List<int>();
            m_WallDistance.Add(-1);
            m_WallDistance.Add(-1);
            m_WallDistance.Add(-1);

        }
        public List<int> wallDistance
        {
            get
            {
                return m_WallDistance;
            }
        }
        public List<int> links
        {
            get
            {
                return _links;
            }
        }

        private int getLink(int side)
        {
            return _links[side];
        }

        public int getWalkDistance(int side)
        {
            return m_WallDistance[side];
        }
        /// <summary>
        /// Checks sides 0, 1 and 2 in turn and returns the first whose link equals val, or -1 if
        /// none does; passing -1 matches the first side still at -1.
        /// </summary>
        public int getArrivalWall(int val)
        {
            if (val == links[0])
                return 0;
            else if (val == links[1])
                return 1;
            else if (val == links[2])
                return 2;
            return -1;
        }

        public void setArrivalWall(int val)
        {
            this.m_ArrivalWall = val;
        }

        public void setArrivalWallByCell(Cell c)
        {
            m_ArrivalWall = getArrivalWall(c.index);
        }

        /// <summary>
        /// Same sides as the base class, but each Line2D also gets the mesh indices of its end
        /// points. The list is built only once, so p1_index to p3_index must be set before the
        /// first read.
        /// </summary>
        public override List<Line2D> sides
        {
            get
            {
                if (_sides == null)
                {
                    _sides = new List<Line2D>();
                    _sides.Add(new Line2D(pointA, pointB));
                    _sides[0].setPointIndex(p1_index , p2_index);

                    _sides.Add(new Line2D(pointB, pointC));
                    _sides[1].setPointIndex(p2_index, p3_index);


                    _sides.Add(new Line2D(pointC, pointA));
                    _sides[2].setPointIndex(p3_index, p1_index);


                }

                return _sides;
            }
        }

        public int arrivalWall
        {
            get
            {
                return m_ArrivalWall;
            }
        }

        /// <summary>
        /// Manhattan distance on the x/z plane from the centre to the goal, truncated to int; e.g.
        /// centre (3,0,1) and goal (10,0,4) give 7 + 3 = 10.
        /// </summary>
        public void computeHeuristic(Vector3 goal)
        {
            float dx = Mathf.Abs(goal.x - this.center.x);
            float dz = Mathf.Abs(goal.z - this.center.z);
            h = (int)(dx + dz);
        }
    }
}
