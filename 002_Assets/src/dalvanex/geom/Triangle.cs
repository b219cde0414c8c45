/*
 * Holds a 3D triangle with lazily cached derived data: the centroid, x/z bounds padded by one
 * unit, a unit normal with its plane offset, and the three sides. Bounds use float.MaxValue as a
 * not-yet-computed marker, the centroid and normal use flags, and setPoints clears all of these.
 * pointInPoly rejects a point by padded bounds, then by distance from the plane, then by a
 * barycentric test. checkRayCollision uses it after intersecting a ray with the triangle's plane.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dalvanex.geom
{
    public class Triangle
    {
        /// <summary>
        /// Indices into sides, matching the build order AB, BC, CA.
        /// </summary>
        public const int SIDE_AB = 0;
        public const int SIDE_BC = 1;
        public const int SIDE_CA = 2;

        public Vector3 pointA;
        public Vector3 pointB;
        public Vector3 pointC;

        protected List<Line2D> _sides;

        protected Vector3 _center = Vector3.zero;

        /// <summary>
        /// Edge vectors from pointA, taken in the constructor and in setPoints and used by the
        /// barycentric test in pointInPoly.
        /// </summary>
        private Vector3 _ba;
        private Vector3 _ca;

        private float _minX = float.MaxValue;
        private float _maxX = float.MaxValue;

        private float _minZ = float.MaxValue;
        private float _maxZ = float.MaxValue;

        private bool dataCalculated = false;
        private bool nor3dCalculated = false;

        /// <summary>
        /// pointInPoly reads dot00, dot01, dot11 and inverDeno, but nothing in this class assigns
        /// them, so they must be set for the current vertices before it is called.
        /// </summary>
        public float dot00;

        public float dot01;

        public float dot11;

        public float inverDeno;

        private Vector3 _noremal3D;

        private float _dis;

        public Triangle(Vector3 p1, Vector3 p2, Vector3 p3)
        {
            this.pointA = p1;
            this.pointB = p2;
            this.pointC = p3;
            this._ba = p2 - p1;
            this._ca = p3 - p1;
            this.dataCalculated = false;
        }

        public bool containPoint(Vector3 p)
        {
            // True only if p matches a vertex under MathUtil.isSamePoint with tolerance 0.001;
            // points inside an edge don't count.
            return MathUtil.isSamePoint(p, pointA, 0.001f) || MathUtil.isSamePoint(p, pointB, 0.001f) || MathUtil.isSamePoint(p, pointC, 0.001f);
        }
      

        /// <summary>
        /// Replaces the vertices and refreshes the edge vectors and cached centre, bounds, normal
        /// and sides; dot00, dot01, dot11 and inverDeno are left as they are.
        /// </summary>
        public void setPoints(Vector3 p1, Vector3 p2, Vector3 p3)
        {
            this.pointA = p1;
            this.pointB = p2;
            this.pointC = p3;
            this._ba = p2 - p1;
            this._ca = p3 - p1;
            _minX = _maxX = _minZ = _maxZ = float.MaxValue;
            this.nor3dCalculated = false;
            this._sides = null;
            this.dataCalculated = false;
        }

        public float minX
        {
            get
            {
                // Lowest vertex x minus one; e.g. x values 2, 5 and 3 give 1. The margin widens
                // the quick reject in pointInPoly.
                if (_minX == float.MaxValue)
                {
                    _minX = pointA.x < pointB.x ? pointA.x : pointB.x;
                    _minX = _minX < pointC.x ? _minX : pointC.x;
                    _minX -= 1.0f;
                }
                return _minX;
            }
        }

        public float maxX
        {
            get
            {
                if (_maxX == float.MaxValue)
                {
                    _maxX = pointA.x > pointB.x ? pointA.x : pointB.x;
                    _maxX = _maxX > pointC.x ? _maxX : pointC.x;
                    _maxX += 1.0f;
                }
                return _maxX;
            }
        }

        public float minZ
        {
            get
            {
                if (_minZ == float.MaxValue)
                {
                    _minZ = pointA.z < pointB.z ? pointA.z : pointB.z;
                    _minZ = _minZ < pointC.z ? _minZ : pointC.z;
                    _minZ -= 1.0f;
                }
                return _minZ;
            }
        }

        public float maxZ
        {
            get
            {
                if (_maxZ == float.MaxValue)
                {
                    _maxZ = pointA.z > pointB.z ? pointA.z : pointB.z;
                    _maxZ = _maxZ > pointC.z ? _maxZ : pointC.z;
                    _maxZ += 1.0f;
                }
                return _maxZ;
            }
        }

        /// <summary>
        /// Centroid as the mean of the vertices; e.g. (0,0,0), (3,0,0) and (0,0,3) give (1,0,1).
        /// </summary>
        protected void calculateData()
        {
             _center = Vector3.zero;

            _center += this.pointA;
            _center += this.pointB;
            _center += this.pointC;
            _center /= 3.0f;

            this.dataCalculated = true;
        }


        public Line2D getSide(int sideIndex)
        {
            if (!dataCalculated) calculateData();
            return this.sides[sideIndex];
        }

        public bool checkRayCollision(Vector3 pos, Vector3 dir, ref Vector3 outPos)
        {
            Vector3 crossPos = Vector3.zero;
            // Intersects the ray with the plane through pointA and keeps the hit only if it lies
            // inside the triangle; outPos is written only on success.
            bool rlt = MathUtil.getLineCrossPlane(pos, dir, noremal3D, this.pointA, ref crossPos, false);
            if (rlt)
            {
                if (pointInPoly(crossPos))
                {
                    outPos.Set(crossPos.x, crossPos.y, crossPos.z);
                    return true;
                }
            }
            return false;
        }

        public Vector3 noremal3D
        {
            get
            {
                if (!nor3dCalculated)
                {
                    // The normal is cross(B - A, C - B), normalized, so its direction follows the
                    // winding A, B, C; _dis, the plane offset n·A, is set only here.
                    Vector3 v1 = this.pointB - this.pointA;
                    Vector3 v2 = this.pointC - this.pointB;
                    _noremal3D = Vector3.Cross(v1, v2);
                    _noremal3D = _noremal3D.normalized;
                    _dis = _noremal3D.x * this.pointA.x + _noremal3D.y * this.pointA.y + _noremal3D.z * this.pointA.z;

                    nor3dCalculated = true;
                }
                return _noremal3D;
            }
        }
        /// <summary>
        /// Does not trigger the normal computation, so this reads 0 until noremal3D is first read,
        /// and after setPoints it keeps the old offset until the normal is recomputed.
        /// </summary>
        public float distance
        {
            get
            {
                return this._dis;
            }
        }


        public bool pointInPoly(Vector3 p)
        {
            if (p.x < minX || p.x > maxX || p.z < minZ || p.z > maxZ)
            {
                return false;
            }
            // Reading noremal3D here also refreshes _dis, so the next comparison uses the current
            // plane; points more than one unit off it are rejected.
            float dis = noremal3D.x * p.x + noremal3D.y * p.y + noremal3D.z * p.z;

            if (Math.Abs(dis - _dis) > 1.0f)
            {
                return false;
            }
            Vector3 v0 = this._ca;
            Vector3 v1 = this._ba;
            Vector3 v2 = p - this.pointA;

            float num2 = Vector3.Dot(v0, v2);
            float num3 = Vector3.Dot(v1, v2);

            // If dot00, dot01 and dot11 hold ca·ca, ca·ba and ba·ba, and inverDeno holds
            // 1/(dot00·dot11 − dot01²), then num4 and num5 are the weights of p − A along ca and
            // ba.
            float num4 = (this.dot11 * num2 - this.dot01 * num3) * this.inverDeno;

            if (num4 < 0.0f || num4 > 1.0f)
            {
                return false;
            }

            float num5 = (this.dot00 * num3 - this.dot01 * num2) * this.inverDeno;

            if (num5 < 0.0f || num5 > 1.0f)
            {
                return false;
            }

            float num6 = num4 + num5;

            // Inside when both weights lie in [0,1] and their sum is at most 1; the 0.00001 slack
            // keeps points on edge BC from failing through rounding.
            bool rlt = num6 <= 1.00001f;
            return rlt;
        }

        public Vector3 center
        {
            get
            {
                if (!dataCalculated)
                {
                    calculateData();
                }
                return _center;
            }
        }

        /// <summary>
        /// Built on first read; setPoints sets _sides to null so the next read rebuilds them from
        /// the new vertices.
        /// </summary>
        public virtual List<Line2D> sides
        {
            get
            {
                if (_sides == null)
                {
                    _sides = new List<Line2D>();
                    _sides.Add(new Line2D(pointA, pointB));
                    _sides.Add(new Line2D(pointB, pointC));
                    _sides.Add(new Line2D(pointC, pointA));
                }

                return _sides;
            }
        }
    }
}
