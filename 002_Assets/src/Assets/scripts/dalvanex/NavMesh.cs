/*
 * Finds walkable cells and paths on a mesh of three-sided cells joined by neighbour indices. A BSP
 * tree of cell-index lists narrows the cells tested when a ray along the Y axis locates the cell
 * under a point. findPath resolves both ends to cells, buildPath runs a best-first search from the
 * end cell back toward the start cell, and getPath turns the resulting cell chain into points by
 * repeatedly pulling a funnel taut through each cell's exit wall. Several walkers follow a 2D
 * segment from cell to cell through the side it crosses. setData must run before any query, and
 * every search reuses openList, closeList and per-cell fields, so only one search can be in
 * progress at a time.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.scripts.dalvanex;
using dalvanex.geom;

namespace Assets.scripts.dalvanex
{
    public class NavMesh 
    {
        /// <summary>
        /// Cells stored by position; cell.index, the entries of links[] and the BSP cell ids are
        /// all used as indexes into this list.
        /// </summary>
        private List<Cell> _cellVector;
        /// <summary>
        /// Per-vertex flags indexed by a waypoint's posIndex; a value of 1 makes getPath replace
        /// the cells around that waypoint with the cells a straight line crosses, and an empty list
        /// turns that step off.
        /// </summary>
        private List<int> _allInAreaList;
        /// <summary>
        /// Search frontier ordered by compare; rebuilt by setData and cleared at the start of each
        /// buildPath.
        /// </summary>
        private Heap openList;
        /// <summary>
        /// Cells in the order they left the frontier; after a successful search its last entry is
        /// the start cell, which getCellPath walks back from.
        /// </summary>
        private List<Cell> closeList;
        /// <summary>
        /// Chooses how getPath emits points: 1 intersects each exit wall with a plane along the
        /// current leg, any other value emits the funnel waypoints. It starts at 2, which takes the
        /// waypoint branch.
        /// </summary>
        private int findType = 2;
        /// <summary>
        /// Must be assigned before the directional findClosestCell, which descends it without a
        /// null check.
        /// </summary>
        public Bsp2dTreeNode rootNode;

        public NavMesh()
        {
            closeList = new List<Cell>();
        }
        public void setData(List<Cell> cells, List<int> aList)
        {
            _cellVector = cells;
            _allInAreaList = aList;
            // Capacity equals the cell count because buildPath puts a cell on the heap only when
            // its sessionId differs from the current one, so each cell goes on at most once per
            // search.
            openList = new Heap(_cellVector.Count, new HeapCompareFun(compare));
        }
        public Cell getCell(int index)
        {
            return _cellVector[index];
        }
        public CrossPlaneData findClosestCell(Vector3 pt, int areaId = -1)
        {
            // Uses Y_AXIS as the ray direction, so it returns the highest cell hit along that axis
            // from pt.
            return findClosestCell(pt, Direction2D.Y_AXIS, areaId);
        }
        /// <summary>
        /// Same selection rule as the BSP-based findClosestCell, but every cell is tested, so the
        /// cost grows with the whole mesh rather than one BSP leaf.
        /// </summary>
        public CrossPlaneData findClosestCellmmm(Vector3 pt, Vector3 dir, int areaId = -1)
        {
            Vector3 cp = new Vector3();
            // Starting value for the best height; only a hit above it can become the result.
            float closestPointY = -100000000;
            CrossPlaneData result = null;
            for (int i = 0; i < _cellVector.Count; i++)
            {
                Cell cell = _cellVector[i];
                if (areaId == -1 || cell.areaId == areaId)
                {
                    bool check = cell.checkRayCollision(pt, dir, ref cp);
                    if (check)
                    {
                        if (closestPointY < cp.y)
                        {
                            closestPointY = cp.y;
                            result = new CrossPlaneData(cell, cp);
                        }
                    }
                }
            }
            return result;
        }
        public CrossPlaneData findClosestCell(Vector3 pt, Vector3 dir, int areaId = -1)
        {
            // Candidate indices come from the BSP leaf that holds pt; null means the descent
            // reached a missing child, and the method returns null without testing any cell.
            List<int> cellV = rootNode.findPoints(pt);

            if (cellV == null) return null;
            Vector3 cp = new Vector3();
            float closestPointY = -100000000;
            CrossPlaneData result = null;
            for (int i = 0; i < cellV.Count; i++)
            {
                Cell cell = _cellVector[cellV[i]];
                // areaId -1 accepts any cell; otherwise only cells with that areaId are tested.
                if (areaId == -1 || cell.areaId == areaId)
                {
                    bool check = cell.checkRayCollision(pt, dir, ref cp);
                    if (check)
                    {
                        // Keeps the hit with the largest y: with hits at y 2 and y 5 from two
                        // cells, the cell hit at 5 wins whatever the list order. cp is reused by
                        // reference, so its value is copied into a new CrossPlaneData at once.
                        if (closestPointY < cp.y)
                        {
                            closestPointY = cp.y;
                            result = new CrossPlaneData(cell, cp);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns null when either end has no cell, two points when both ends lie in one cell, and
        /// otherwise the buildPath result.
        /// </summary>
        public List<Vector3> findPath(Vector3 startPointPx, Vector3 endPointPx)
        {
            // Static counter shared by all NavMesh instances; a cell whose sessionId differs from
            // it counts as unvisited in this search, so per-cell state never needs a reset pass.
            pathSessionId++;
             
            CrossPlaneData startCell = Scene3DControl.getInstance().getRoundCellByPos(startPointPx, 500);
            CrossPlaneData endCell = Scene3DControl.getInstance().getRoundCellByPos(endPointPx, 500);
            if (startCell == null || endCell == null)
            {
                Debug.Log("没有路径。st:" + startPointPx + "  cpd:" + startCell + "    et:" + endPointPx + "   ecpd:" + endCell);
                return null;
            }
            else 
            {
                // One shared cell needs no search: the straight segment between the two resolved
                // positions is the path.
                if (startCell.cell.index == endCell.cell.index)
                {
                    List<Vector3> re = new List<Vector3>();
                    re.Add(startCell.pos);
                    re.Add(endCell.pos);
                    return re;
                }
                else if (startCell != null && endCell != null)
                {
                    return buildPath(startCell.cell, startCell.pos, endCell.cell, endCell.pos);
                }
            }
            return null;
        }
        /// <summary>
        /// Searches from endCell toward startCell, so each cell's parent points one step closer to
        /// the end, and following parents from startCell yields the cells in start-to-end order.
        /// Returns null when the frontier empties before startCell is reached.
        /// </summary>
        public List<Vector3> buildPath(Cell startCell, Vector3 startPos, Cell endCell, Vector3 endPos)
        {
            openList.clear();
            closeList.Clear();
            // The end cell is seeded with zero cost and stamped with this session, so its
            // neighbours never reopen it.
            openList.put(endCell);
            endCell.f = 0;
            endCell.h = 0;
            endCell.isOpen = false;
            endCell.parent = null;
            endCell.sessionId = pathSessionId;
            bool isFoundPath = false;
            Cell bestCell;
            Cell childCell = null;
            while (openList.size > 0)
            {
                bestCell = openList.pop();
                bestCell.isOpen = false;
                closeList.Add(bestCell);
                // Stopping right after the add leaves startCell as the last closeList entry, which
                // getCellPath relies on.
                if (bestCell == startCell)
                {
                    isFoundPath = true;
                    break;
                }
                int childIndex;
                // Each cell has three sides, and links[i] is the neighbour across side i or a
                // negative value at a mesh border.
                for (int i = 0; i < 3; i++)
                {
                    childIndex = bestCell.links[i];
                    if (childIndex < 0) continue;
                    childCell = _cellVector[childIndex];
                    if (childCell != null)
                    {
                        // First visit this session: the neighbour takes bestCell as parent, f adds
                        // the wall distance of the side it is entered through, and h is computed
                        // toward startPos.
                        if (childCell.sessionId != pathSessionId)
                        {
                            childCell.sessionId = pathSessionId;
                            childCell.parent = bestCell;
                            childCell.isOpen = true;
                            // The side of childCell shared with bestCell, which is the side
                            // leading toward the end cell; it becomes the cell's exit wall for
                            // getFurthestWayPoint.
                            int arrivalWall = childCell.getArrivalWall(bestCell.index);
                            childCell.computeHeuristic(startPos);
                            int closetWallDis = childCell.wallDistance[arrivalWall];
                            // Example: bestCell.f 30 and a wall distance of 12 on that side give
                            // childCell.f 42.
                            childCell.f = bestCell.f + closetWallDis;
                            openList.put(childCell);
                            childCell.setArrivalWall(arrivalWall);
                        }
                        else
                        {
                            // Already queued this session: the cell is re-parented only if going
                            // through bestCell is cheaper and it is not bestCell's own parent;
                            // closed cells are left as they are.
                            if (childCell.isOpen)
                            {
                                int arrivalWall = childCell.getArrivalWall(bestCell.index);
                                int closetWallDis = childCell.wallDistance[arrivalWall];
                                if (childCell.index != bestCell.parent.index && bestCell.f + closetWallDis < childCell.f)
                                {
                                    //修改最佳路径
                                    childCell.f = bestCell.f + closetWallDis;
                                    childCell.parent = bestCell;
                                    childCell.setArrivalWall(arrivalWall);
                                }
                            }
                            else 
                            {
                                childCell = null;
                            }
                        }
                    }
                }
            }
            if (isFoundPath)
            {
                return getPath(startPos, endPos);
            }
            return null;
        }

        /// <summary>
        /// Heap ordering by the total estimate f + h, returned as b minus a: for a with f 10, h 5
        /// and b with f 8, h 4 it returns 12 - 15 = -3, negative when a has the larger total.
        /// </summary>
        private int compare( Cell a, Cell b)
        {
            return b.f + b.h - a.f-a.h;
        }
        /// <summary>
        /// Turns the cell chain into positions: funnel waypoints first, then cell replacement
        /// around flagged vertices, then output through the findType branch. Returns null for an
        /// empty chain or when waypoint building runs past 200 steps.
        /// </summary>
        private List<Vector3> getPath(Vector3 start, Vector3 end)
        {
            List<Cell> cellPath = getCellPath();
            if (cellPath == null || cellPath.Count == 0)
            {
                return null;
            }
            List<Vector3> reResult = new List<Vector3>();
            reResult.Add(start);
            // A one-cell chain needs no corners.
            if (cellPath.Count == 1)
            {
                reResult.Add(end);
                return reResult;
            }
            List<WayPoint> wPList = new List<WayPoint>();
            // The start waypoint carries posIndex -1, so it is never read as a flagged vertex.
            WayPoint tempWP = new WayPoint(cellPath[0], start, -1);
            wPList.Add(tempWP);
            int count = 0;
            // Each call advances the apex to the next corner where the funnel closes, until a
            // waypoint lands on end.
            while (!MathUtil.isSamePoint(tempWP.position, end))
            {
                tempWP = getFurthestWayPoint(tempWP, cellPath, end);
                wPList.Add(tempWP);
                count++;
                if (count > 200)//异常处理
                {
                    return null;
                }
            }

            int ci = cellPath.Count - 1;
            int wallIndex = 0;
            if (wPList.Count > 1)
            {
                // When the first corner was found in the start cell, its cell is replaced by the
                // last cell in the chain whose polygon contains it, searching from the end
                // backwards.
                if (wPList[0].cell.index == wPList[1].cell.index)
                {
                    ci = cellPath.Count - 1;
                    for (; ci >= 0; ci--)
                    {
                        if (cellPath[ci].pointInPoly(wPList[1].position))
                        {
                            wPList[1].cell = cellPath[ci];
                            break;
                        }
                    }
                }
            }
            // Each waypoint on a flagged vertex is dropped, and the cells between its neighbouring
            // waypoints are replaced by those a straight line between them crosses.
            if (_allInAreaList.Count != 0)
            {
                int lenlist = wPList.Count;
                ci = 0;
                while (ci < lenlist)
                {
                    // posIndex -1 is skipped before indexing _allInAreaList. A flagged waypoint
                    // needs a waypoint before and after it, read at ci - 1 and ci + 1.
                    if (wPList[ci].posIndex != -1 && _allInAreaList[wPList[ci].posIndex] == 1)
                    {
                        WayPoint lastWp = null;
                        // With a waypoint two back, the line starts 3 units from the previous
                        // waypoint toward that earlier one: a previous waypoint at (10,0,0) and an
                        // earlier one at (0,0,0) give a start of (7,0,0).
                        if (ci - 2 >= 0)
                        {
                            lastWp = wPList[ci - 2];
                        }
                        WayPoint crossCellWp = wPList[ci - 1];
                        WayPoint nextWp = wPList[ci + 1];

                        CrossCellLine cellList = null;
                        if (lastWp != null)
                        {
                            Vector3 lastPos = lastWp.position;
                            Vector3 craossPoint = new Vector3(crossCellWp.position.x, crossCellWp.position.y, crossCellWp.position.z);
                            Vector3 xdir = lastPos - craossPoint;
                            xdir.Normalize();
                            craossPoint = craossPoint + xdir * 3;
                            cellList = rayCrossCell(crossCellWp.cell, craossPoint, nextWp.cell, nextWp.position);
                        }
                        else
                        {
                            cellList = rayCrossCell(crossCellWp.cell, crossCellWp.position, nextWp.cell, nextWp.position);
                        }

                        // A null result means the line left the mesh or did not reach nextWp.cell
                        // within 50 steps, so the waypoint and the cell chain stay as they were.
                        if (cellList != null)
                        {
                            List<Cell> addPathResultList = cellList.arr;
                            // Removing the waypoint and then decrementing ci and lenlist makes the
                            // ci++ below revisit the same index, which now holds the former next
                            // waypoint.
                            wPList.RemoveAt(ci);
                            lenlist--;
                            ci--;
                            int wp1Index = cellPath.IndexOf(crossCellWp.cell);
                            int wp2Index = cellPath.IndexOf(nextWp.cell);

                            // Drops the cells strictly between the two waypoint cells: with
                            // wp1Index 2 and wp2Index 6 it removes indexes 3 to 5.
                            cellPath.RemoveRange(wp1Index + 1, wp2Index - wp1Index - 1);

                            //修改最后一个墙index
                            addPathResultList[addPathResultList.Count - 1].setArrivalWallByCell(nextWp.cell);
                            // The ray list starts with crossCellWp.cell, which already sits at
                            // wp1Index, so that entry is dropped before inserting.
                            addPathResultList.RemoveAt(0);

                            // Inserting from the back at one fixed index leaves the cells in ray
                            // order: inserting C and then B at index 3 yields B, C.
                            while (true)
                            {
                                if (addPathResultList.Count == 0) break;
                                Cell addCell = addPathResultList[addPathResultList.Count - 1];
                                addPathResultList.RemoveAt(addPathResultList.Count - 1);
                                cellPath.Insert(wp1Index + 1, addCell);
                            }
                            // Each cell the line passed through gets the side it was crossed on as
                            // its exit wall.
                            wallIndex = 0;
                            for (; wallIndex < cellPath.Count; wallIndex++)
                            {
                                if (cellList.resetCellWall.ContainsKey(cellPath[wallIndex].index))
                                {
                                    cellPath[wallIndex].setArrivalWall(cellList.resetCellWall[cellPath[wallIndex].index]);
                                }
                            }

                            // The waypoint cell now exits toward the first inserted cell.
                            cellPath[wp1Index].setArrivalWallByCell(cellPath[wp1Index + 1]);
                        }
                    }
                    ci++;
                }
            }

            // A zero avoidPoint means no leg direction has been taken yet, which forces the first
            // iteration to consume a waypoint.
            Vector3 avoidPoint = Vector3.zero;
            Vector3 lastFT = start;
            // Walks every cell's exit wall and intersects it with the vertical plane through the
            // current leg; crossings more than 1 unit (sum of axis differences) from the previous
            // output point are resolved with getRoundCellByPos and appended.
            if (findType == 1)
            {
                ci = 0;
                for (; ci < cellPath.Count - 1; ci++)
                {
                    if (wPList.Count > 1 && ((avoidPoint.x == 0 && avoidPoint.y == 0 && avoidPoint.z == 0) || cellPath[ci].containPoint(wPList[0].position)))
                    {
                        Vector3 fDir = new Vector3(wPList[1].position.x - wPList[0].position.x, 0, wPList[1].position.z - wPList[0].position.z);
                        fDir = fDir.normalized;
                        // The cross product with the Y axis is horizontal and perpendicular to the
                        // leg, and serves as the plane normal.
                        avoidPoint = Vector3.Cross(fDir, Direction2D.Y_AXIS);
                        lastFT = wPList[0].position;
                        wPList.RemoveAt(0);
                    }
                    
                    Cell testCell = cellPath[ci];


                    Line2D tLine = testCell.sides[testCell.arrivalWall];
                    Vector3 crosPoint = new Vector3();
                    bool isCross = MathUtil.getLineCrossPlane(tLine.pointA, (tLine.pointB - tLine.pointA),
                            avoidPoint, lastFT, ref crosPoint, false);
                    if (isCross)
                    {
                        int rlen = reResult.Count;

                        if (rlen > 0)
                        {
                            Vector3 tra = reResult[rlen - 1];
                            float d = System.Math.Abs(tra.x - crosPoint.x) + System.Math.Abs(tra.y - crosPoint.y) + System.Math.Abs(tra.z - crosPoint.z);
                            if (d > 1)
                            {
                                CrossPlaneData cpd = Scene3DControl.getInstance().getRoundCellByPos(crosPoint, 500);
                                if (cpd != null)
                                    reResult.Add(cpd.pos);
                            }
                        }
                        else
                        {
                            CrossPlaneData cpd = Scene3DControl.getInstance().getRoundCellByPos(crosPoint, 500);
                            if (cpd != null)
                                reResult.Add(cpd.pos);
                        }
                    }
                }

            }
            else {
                // The funnel waypoints between start and end are emitted as they are; index 0 is
                // start and the last entry is end, both added separately.
                ci = 1;
                for (; ci < wPList.Count - 1; ci++)
                {
                    reResult.Add(wPList[ci].position);
                }

            }
            reResult.Add(end);
            return reResult;
        }
        /// <summary>
        /// Walks parent links from the last closed cell; after a successful buildPath that is
        /// startCell, so the list runs from the start cell to the end cell.
        /// </summary>
        private List<Cell> getCellPath()
        {
            List<Cell> cellPath = new List<Cell>();           
            Cell child = closeList[closeList.Count - 1];
            cellPath.Add(child);
            while (child.parent != null)
            {
                cellPath.Add(child.parent);
                child = child.parent;
            }
            return cellPath;
        }
        /// <summary>
        /// Funnel step: from the apex, a left and a right leg run through the exit wall endpoints
        /// of each following cell and narrow while new points stay inside. When a new point crosses
        /// the opposite leg, that leg's endpoint is the next corner and is returned with its cell
        /// and vertex index. If no crossing happens up to the last cell, the end point is returned.
        /// </summary>
        private WayPoint getFurthestWayPoint(WayPoint wayPoint, List<Cell> cellPath, Vector3 end)
        {
            Vector3 apex = wayPoint.position;
            Cell cell = wayPoint.cell;
            Cell leftCell = cell;
            Cell rightCell = cell;
            int apexIndex = cellPath.IndexOf(cell);
            // A cell's exit wall is its arrivalWall, the side shared with the next cell toward the
            // end; pointA is taken as the left edge and pointB as the right.
            Line2D sharedSide = cell.sides[cell.arrivalWall];
            Vector3 leftPoint = sharedSide.pointA;
            int leftPointIndex = sharedSide.paIndex;
            Vector3 rightPoint = sharedSide.pointB;
            int rightPointIndex = sharedSide.pbIndex;
            Line2D leftLeg = new Line2D(apex, leftPoint);
            Line2D rightLeg = new Line2D(apex, rightPoint);
            Vector3 nextLeftPoint = Vector3.zero;
            int nextLeftPosIndex = 0;
            Vector3 nextRightPoint = Vector3.zero;
            int nextRightPosIndex = 0;
            for (int i = apexIndex + 1; i < cellPath.Count; i++)
            {
                cell = cellPath[i];
                sharedSide = cell.sides[cell.arrivalWall];
                // In the last cell both funnel edges collapse to the end point, with vertex index
                // -1.
                if (i == cellPath.Count - 1)
                {
                    nextLeftPoint = end;
                    nextLeftPosIndex = -1;
                    nextRightPoint = end;
                    nextRightPosIndex = -1;
                }
                else
                {
                    nextLeftPoint = sharedSide.pointA;
                    nextLeftPosIndex = sharedSide.paIndex;
                    nextRightPoint = sharedSide.pointB;
                    nextRightPosIndex = sharedSide.pbIndex;
                }
                if (!MathUtil.isSamePoint(leftPoint, nextLeftPoint))
                {
                    // The new left point lies left of the right leg, so the funnel has closed over
                    // the right edge and rightPoint becomes the corner.
                    if (rightLeg.classifyPoint(nextLeftPoint, PointClassification.EPSILON) == PointClassification.LEFT_SIDE)
                    {
                        return new WayPoint(rightCell, rightPoint, rightPointIndex);
                    }
                    // The leg only tightens when the point is not outside it; a point on the line
                    // also tightens it.
                    if (leftLeg.classifyPoint(nextLeftPoint, PointClassification.EPSILON) != PointClassification.RIGHT_SIDE)
                    {
                        leftPoint = nextLeftPoint;
                        leftPointIndex = nextLeftPosIndex;
                        leftCell = cell;
                        leftLeg.setPointB(leftPoint);
                    }
                }
                if (!MathUtil.isSamePoint(rightPoint, nextRightPoint))
                {
                    if (leftLeg.classifyPoint(nextRightPoint, PointClassification.EPSILON) == PointClassification.RIGHT_SIDE)
                    {
                        return new WayPoint(leftCell, leftPoint, leftPointIndex);
                    }
                    if (rightLeg.classifyPoint(nextRightPoint, PointClassification.EPSILON) != PointClassification.LEFT_SIDE)
                    {
                        rightPoint = nextRightPoint;
                        rightPointIndex = nextRightPosIndex;
                        rightCell = cell;
                        rightLeg.setPointB(rightPoint);
                    }
                }
            }
            return new WayPoint(cellPath[cellPath.Count - 1], end, -1);
        }
        /// <summary>
        /// 射线穿过墙壁
        /// </summary>
        private CrossCellLine rayCrossCell(Cell stCell, Vector3 stPoint, Cell endCell, Vector3 endPoint)
        {
            // Walks cells from stCell along the segment stPoint to endPoint, recording each cell
            // left and the side it was left through, until the next cell is endCell; endCell
            // itself is not recorded. Returns null when a cell has no crossed side with a
            // neighbour, and the partial result after 50 steps.
            CrossCellLine result = new CrossCellLine();
            result.arr = new List<Cell>();
            result.resetCellWall = new Dictionary<int, int>();

            Line2D line = new Line2D(stPoint, endPoint);
            Line2D tempLine = null;
            Cell childCell = stCell;
            int crossCount = 0;
            while (crossCount < 50)
            {
                Vector3 tempVector = new Vector3();
                Cell linkCell = null;
                // The side just entered through also meets the segment, so it is skipped by
                // geometric equality; only a proper crossing of both segments (SEGMENTS_INTERSECT,
                // 2) counts.
                for (int i = 0; i < 3; i++)
                {
                    Line2D side = childCell.getSide(i);
                    if (tempLine != null)
                    {
                        if (tempLine.equals(side))//忽略上次用过的线
                        {
                            continue;
                        }
                    }
                    int returnInt = line.intersection(side, ref tempVector);
                    if (returnInt == 2)
                    {
                        tempLine = side;
                        //修正墙壁的方向
                        result.resetCellWall[childCell.index] = i;
                       
                        result.arr.Add(childCell);
                        if (childCell.links[i] != -1)
                        {
                            linkCell = _cellVector[childCell.links[i]];
                        }
                        break;
                    }
                }
                if (linkCell == null)
                {
                    return null;
                }
                else
                {
                    if (linkCell.index == endCell.index)
                    {
                        break;
                    }
                }
                childCell = linkCell;
                crossCount++;
            }
            return result;
        }

        /// <summary>
        /// Casts a horizontal ray from st along dir and lists each point where it leaves a cell,
        /// with that cell's centre height and the side crossed, until it leaves the mesh. len is
        /// squared to compare with the squared horizontal distance: len 10 becomes 100, and a
        /// crossing at x offset 6 and z offset 9 (117) returns null.
        /// </summary>
        public List<CrossLinePoint> rayPointList(Vector3 st, Vector3 dir, int len = -1)
        {
            if (len != -1)
            { 
                len *= len;
            }
            List<CrossLinePoint> re = new List<CrossLinePoint>();
            // The start cell is the highest hit of a Y-axis ray from 500 units below st; an empty
            // list is returned if there is none.
            CrossPlaneData fistCpd = findClosestCell(st - 500f * Direction2D.Y_AXIS);
            if (fistCpd == null) return re;
            Cell childCell = fistCpd.cell;
            // The far end lies 10000 times dir from st in x and z at st's height, so the segment
            // acts as a ray for any mesh within that reach.
            Line2D line = new Line2D(st, new Vector3(st.x + 10000 * dir.x, st.y, st.z + 10000 * dir.z));
            Line2D tempLine = null;
            while (true)
            {
                Vector3 tempVector = new Vector3();
                Cell linkCell = null;
                for (int i = 0; i < 3; i++)
                {
                    Line2D side = childCell.getSide(i);
                    if (tempLine != null)
                    {
                        if (tempLine.equals(side))//忽略上次用过的线
                        {
                            continue;
                        }
                    }
                    int returnInt = line.intersection(side, ref tempVector);
                    if (returnInt == 2)
                    {
                        tempLine = side;
                        CrossLinePoint clp = new CrossLinePoint();
                        tempVector.y = childCell.center.y;
                        clp.p = tempVector;
                        clp.line = side;
                        re.Add(clp);
                        

                        if (childCell.links[i] != -1)
                        {
                            linkCell = _cellVector[childCell.links[i]];
                        }
                        break;
                    }
                }

                if (len != -1)
                {
                    if (len < (tempVector.x - st.x) * (tempVector.x - st.x) + (tempVector.z - st.z) * (tempVector.z - st.z))
                    {
                        return null;
                    }
                }

                if (linkCell == null)
                {
                    break;
                }
                childCell = linkCell;
            }
            return re;
        }


        /// <summary>
        /// Lists CrossPlaneData from st to ep: the start entry, one entry per cell left at its
        /// crossing point, then the end cell with ep. Empty when st has no cell, null when ep has
        /// none, and with no end entry if the segment leaves the mesh first.
        /// </summary>
        public List<CrossPlaneData> rayPointList(Vector3 st, Vector3 ep)
        {
            List<CrossPlaneData> re = new List<CrossPlaneData>();
            CrossPlaneData fistCpd = findClosestCell(st - 500f * Direction2D.Y_AXIS);
            if (fistCpd == null) return re;
            Cell childCell = fistCpd.cell;
            CrossPlaneData endCpd = findClosestCell(ep - 500f * Direction2D.Y_AXIS);
            Cell endCell = null;
            if (endCpd != null)
            {
                endCell = endCpd.cell;
            }
            if (childCell == null || endCell == null)
            {
                return null;
            }
            re.Add(fistCpd);
            if (childCell.index == endCell.index)
            {
                re.Add(endCpd);
                return re;
            }
            Line2D line = new Line2D(st, ep);
            Line2D tempLine = null;
            while (true)
            {
                Vector3 tempVector = new Vector3();
                Cell linkCell = null;
                for (int i = 0; i < 3; i++)
                {
                    Line2D side = childCell.getSide(i);
                    if (tempLine != null)
                    {
                        if (tempLine.equals(side))//忽略上次用过的线
                        {
                            continue;
                        }
                    }
                    int returnInt = line.intersection(side, ref tempVector);
                    if (returnInt == 2)
                    {
                        tempLine = side;
                        re.Add(new CrossPlaneData(childCell,tempVector));
                        if (childCell.links[i] != -1)
                        {
                            linkCell = _cellVector[childCell.links[i]];
                        }
                        break;
                    }
                }
                if (linkCell == null)
                {
                    break;
                }
                else {
                    childCell = linkCell;
                    if (endCell != null && childCell.index == endCell.index)
                    {
                        re.Add(new CrossPlaneData(endCell, ep));
                        break;
                    }
                }

            }
            return re;
        }

        /// <summary>
        /// Follows the ray from startCell until it leaves the mesh and returns the last side
        /// crossed, which is a side with no neighbour. Returns null when a crossing lies beyond
        /// len, squared as in rayPointList.
        /// </summary>
        public Line2D rayCrossLastLine(Vector3 st, Cell startCell, Vector3 dir, float len = -1)
        {
            if (len != -1)
            {
                len *= len;
            }
            Cell childCell = startCell;
            Line2D line = new Line2D(st, new Vector3(st.x + 10000 * dir.x, st.y, st.z + 10000 * dir.z));
            Line2D tempLine = null;
            while (true)
            {
                Vector3 tempVector = new Vector3();
                Cell linkCell = null;
                for (int i = 0; i < 3; i++)
                {
                    Line2D side = childCell.getSide(i);
                    if (tempLine != null)
                    {
                        if (tempLine.equals(side))//忽略上次用过的线
                        {
                            continue;
                        }
                    }
                    int returnInt = line.intersection(side, ref tempVector);
                    if (returnInt == 2)
                    {
                        tempLine = side;
                        if (childCell.links[i] != -1)
                        {
                            linkCell = _cellVector[childCell.links[i]];
                        }
                        break;
                    }
                }
                if (len != -1)
                {
                    if (len < (tempVector.x - st.x) * (tempVector.x - st.x) + (tempVector.z - st.z) * (tempVector.z - st.z))
                    {
                        return null;
                    }
                }
                if (linkCell == null)
                {
                    break;
                }
                childCell = linkCell;
            }
            return tempLine;
        }
        private static int pathSessionId = 0;
    }

    /// <summary>
    /// Orders cells by f descending: a with f 3 and b with f 7 gives 4, so a sorts after b.
    /// </summary>
    public class SortClass : System.Collections.IComparer
    {
        int System.Collections.IComparer.Compare(object a, object b)
        {
            Cell atemp = a as Cell;
            Cell btemp = b as Cell;
            return btemp.f - atemp.f;
        }
    }
}

/// <summary>
/// Result of rayCrossCell: the cells crossed in order, and for each cell index the side the line
/// left it through.
/// </summary>
public class CrossCellLine{
    
    public List<Assets.scripts.dalvanex.Cell>  arr;
    public Dictionary<int, int> resetCellWall;
}

/// <summary>
/// Pairs a cell with a position; pos and setpos both return the position given to the constructor.
/// </summary>
public class CrossPlaneData
{
    public Assets.scripts.dalvanex.Cell cell;
    private Vector3 _setpos;
    private Vector3 _pos;
    private Vector3 _crossPoint;
    public Vector3 foundPos;

    private bool _posDirty=false;
    public CrossPlaneData(Assets.scripts.dalvanex.Cell cell, Vector3 pos)
    {
        this.cell = cell;
        _setpos = pos;
        _posDirty = true;
    }

    public Vector3 setpos
    {
        get
        {
            return _setpos;
        }
    }
    public Vector3 pos
    {
        get
        {
            return _setpos;
        }
    }
    /// <summary>
    /// UP向量和地面的cross点
    /// </summary>
    /// <returns></returns>
    public Vector3 getCrossPoint()
    {
        Vector3 result = new Vector3();
        MathUtil.getLineCrossPlane(_setpos, Direction2D.Y_AXIS, cell.noremal3D, cell.pointA, ref result, true);
        return result;
    }
}

/// <summary>
/// BSP node over the mesh: inner nodes split by one side of a cell, and leaves hold candidate cell
/// indices.
/// </summary>
public class Bsp2dTreeNode
{
    public int cellid;
    public int lineid;
    public List<int> containCell;
    public Bsp2dTreeNode leftNode;
    public Bsp2dTreeNode rightNode;


    /// <summary>
    /// Reads one node in pre-order: cell id (int16), side index (int8), leaf cell count (int8) with
    /// that many int16 cell indices, then a left flag followed by the left subtree if non-zero,
    /// then a right flag and the right subtree. The splitting line comes from the cell, so nav must
    /// already hold its cells.
    /// </summary>
    public void decode(ByteArray ba,Assets.scripts.dalvanex.NavMesh nav)
    {
        cellid = ba.readInt16();
        lineid = ba.readInt8();
        line2d = nav.getCell(cellid).getSide(lineid);
    
        int navmeshSum = ba.readInt8();

        if (navmeshSum > 0)
        {
            containCell = new List<int>();
            for (int i = 0; i < navmeshSum; i++) {

                containCell.Add(ba.readInt16());
            }
        }

        int leftFlag = ba.readInt8();
        if (leftFlag != 0) {
            leftNode = new Bsp2dTreeNode();
            leftNode.decode(ba, nav);
        }


        int rightFlag = ba.readInt8();
        if (rightFlag != 0)
        {
            rightNode=new Bsp2dTreeNode();
            rightNode.decode(ba, nav);
        }
    }

    /// <summary>
    /// A node with a cell list answers at once. Otherwise the point's side of the splitting line
    /// picks the child, and a point on the line merges the lists of both children. Returns null
    /// when the chosen child is missing.
    /// </summary>
    public List<int> findPoints(Vector3 vec)
    {
        if (containCell != null)
        {
            return containCell;
        }
        int cla = line2d.classifyPoint(vec);
        if (cla == PointClassification.LEFT_SIDE)
        {
            if (leftNode != null)
            {
                return leftNode.findPoints(vec);
            }
        }
        else if (cla == PointClassification.RIGHT_SIDE)
        {
            if (rightNode != null)
            {
                return rightNode.findPoints(vec);
            }
        }
        else 
        {
            List<int> re = new List<int>();
            if (leftNode != null)
            {
                List<int> a = leftNode.findPoints(vec);
                if (a != null)
                {
                    re.AddRange(a);
                }
            }
            if (rightNode != null)
            {
                List<int> b = rightNode.findPoints(vec);
                if (b != null)
                {
                    re.AddRange(b);
                }
            }
            return re;
        }
        return null;
    }
    /// <summary>
    /// Splitting line, a side of cell cellid assigned during decode.
    /// </summary>
    public dalvanex.geom.Line2D line2d;
}
