/*
 * Provides a 2D segment in the x-z plane built from two Vector3 endpoints whose y is ignored.
 * classifyPoint first tests nearness with pointToLine and then picks the side from the sign of
 * signedDistance, while intersection solves the two parametric line equations. The normal and the
 * slope coefficients are cached, and only setPointB clears both caches.
 */
using System;
using UnityEngine;
using Assets.scripts.dalvanex;

namespace dalvanex.geom
{
    public class Line2D
    {
        public Vector3 pointA;
        public Vector3 pointB;
        private Vector3 m_Normal= new Vector3();

        /// <summary>
        /// Mesh vertex indices of the endpoints, set by setPointIndex; isSameLine compares these,
        /// whereas equals compares coordinates.
        /// </summary>
        private int _paIndex;
        private int _pbIndex;

        private bool hasCDis = false;
        private float ca = 0;
        private float cb = -1;
        private float cc = 0;
        private float cDis = 0;
        public Line2D (Vector3 pa, Vector3 pb)
        {
            pointA = pa;
            pointB = pb;
            m_NormalCalculated = false;
        }
        
        /// <summary>
        /// Matches by vertex index in either order, so A-B equals B-A.
        /// </summary>
        public bool isSameLine(Line2D line)
        {
            if (line.paIndex == paIndex && line.pbIndex == pbIndex)
            {
                return true;
            }
            if (line.pbIndex == paIndex && line.paIndex == pbIndex)
            {
                return true;
            }
            return false;
        }

        public void setPointIndex(int pa,int pb)
        {
            _paIndex = pa;
            _pbIndex = pb;
        }
        
        public int paIndex
        {
            get
            {
                return _paIndex;
            }
        }

        public int pbIndex
        {
            get
            {
                return _pbIndex;
            }
        }

        /// <summary>
        /// Used to narrow a funnel leg; both cached values depend on pointB, so both are cleared.
        /// </summary>
        public void setPointB(Vector3 pb)
        {
            pointB = pb;
            m_NormalCalculated = false;
            hasCDis = false;
        }

        //Normal
        private bool m_NormalCalculated = false;
        /// <summary>
        /// Returns the cosine between the normal and the horizontal direction to the point, not a
        /// length; classifyPoint uses only its sign.
        /// </summary>
        public float signedDistance(Vector3 point)
        {
            if (!m_NormalCalculated)  
            {
                computeNormal();
            }
            Vector3 direction = point - pointA;
            Vector3 nor2D = new Vector3(direction.x, 0, direction.z);
            nor2D = nor2D.normalized;
            return (m_Normal.x * nor2D.x + m_Normal.z * nor2D.z);
        }

        /// <summary>
        /// Axis-aligned lines return the raw axis offset; other lines use z = ca*x + cc, cached
        /// once, giving (ca*x - z + cc) / sqrt(ca*ca + 1).
        /// </summary>
        public float pointToLine(Vector3 point)
        {
            if ((pointA.x - pointB.x) == 0)
            {
                return (point.x - pointA.x);
            }
            else if ((pointA.z - pointB.z) == 0)
            {
                return (point.z - pointA.z);
            }
            else
            {
                if (!hasCDis)
                {
                    hasCDis = true;
			        ca = (pointA.z-pointB.z)/(pointA.x-pointB.x);
			        cb = -1;
			        cc = pointA.z-pointA.x*ca;
			        cDis = (float)Math.Sqrt(ca*ca+cb*cb);
                }
                float dis = (point.x * ca + point.z * cb + cc) / cDis;
                return(dis);                                              
            }
        }
  
        public int classifyPoint(Vector3 point, float epsilon = 0.000001f)
        {
            int side = PointClassification.ON_LINE;
            float dTo = pointToLine(point);
            // Points within 0.01 of the line count as on it before any side test.
            if ((Math.Abs(dTo) * 100) < 1)
            {
                //文本保持的坐标可能有偏差
                return PointClassification.ON_LINE;
            }
            else {
                // Example: the line from (0,0,0) to (0,0,1) has normal (-1,0,0), and point
                // (1,0,0.5) gives about -0.894, so LEFT_SIDE.
                float d = signedDistance(point);
                if (d > epsilon)
                {
                    side = PointClassification.RIGHT_SIDE;
                }
                else if (d < -epsilon)
                {
                    side = PointClassification.LEFT_SIDE;
                }
            }
            return (side);
        }

        public Vector3 getDirection()
        {
            Vector3 cn = (pointB - pointA);
            Vector3 nor2D = new Vector3(cn.x, 0, cn.z);
            nor2D = nor2D.normalized;
            return nor2D;
        }
        /// <summary>
        /// Rotates the horizontal direction (x, z) to (-z, x).
        /// </summary>
        private void computeNormal()
        {
            m_Normal = getDirection();
            float tt = m_Normal.z;
            m_Normal.z =  m_Normal.x;
            m_Normal.x = -tt;
            m_NormalCalculated = true;
        }
        /// <summary>
        /// Endpoints must match within 0.001, in either order.
        /// </summary>
        public bool equals(Line2D t)
        {
            return ((MathUtil.isSamePoint(pointA, t.pointA, 0.001f) && MathUtil.isSamePoint(pointB, t.pointB, 0.001f))
                    || (MathUtil.isSamePoint(pointB, t.pointA, 0.001f) && MathUtil.isSamePoint(pointA, t.pointB, 0.001f)));
        }


        /// <summary>
        /// ua is the parameter along this line and ub along other; only x and z of pIntersectPoint
        /// are written. Example: this line (0,0)-(2,0) and other (1,-1)-(1,1) in x,z give
        /// denominator 4, ua = ub = 0.5, point (1, 0) and result 2.
        /// </summary>
        public int intersection(Line2D other, ref Vector3 pIntersectPoint)
        {
            float denominator = (other.pointB.z - other.pointA.z) * (pointB.x - pointA.x)
						   - (other.pointB.x - other.pointA.x) * (pointB.z - pointA.z);
            float ua = (other.pointB.x - other.pointA.x) * (pointA.z - other.pointA.z)
						   - (other.pointB.z - other.pointA.z) * (pointA.x - other.pointA.x);
            float ub = (other.pointA.x - pointA.x) * (pointB.z - pointA.z)
						   - (other.pointA.z - pointA.z) * (pointB.x - pointA.x);
            // A zero denominator means parallel: 0 (COLLINEAR) when the lines also coincide, else
            // 5 (PARALELL), and the point is not written.
            if (denominator == 0)
            {
                if (ua == 0 && ub == 0)
                {
                    return 0;
                }
                else
                {
                    return 5;//平行
                }
            }
            else
            {
                ua = ua / denominator;
                ub = ub / denominator;
                float vx = pointA.x + ua * (pointB.x - pointA.x);
                float vz = pointA.z + ua * (pointB.z - pointA.z);
                pIntersectPoint.x = vx;
                pIntersectPoint.z = vz;
                if (ua >= 0 && ua <= 1 && (ub >= 0 && ub <= 1))
                {
                    //交点，在两条线上
                    return PointClassification.SEGMENTS_INTERSECT;
                }
                else if (ub >= 0 && ub <= 1)
                {
                    // Only ub lies in range: the extension of this line meets the other segment.
                    return PointClassification.A_BISECTS_B;
                }
                else if (ua >= 0 && ua <= 1)
                {
                    return PointClassification.B_BISECTS_A;
                }
                else
                {
                    return PointClassification.LINES_INTERSECT;
                }

            }

        }

    }
}
