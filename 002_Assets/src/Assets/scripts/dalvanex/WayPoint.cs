/*
 * Holds one path corner for the funnel walk: its position, the cell it is tied to and its mesh
 * vertex index, which is -1 at the start and end.
 */
using UnityEngine;

namespace Assets.scripts.dalvanex
{
    class WayPoint
    {
        //Intersections
        private Vector3 _position;
        private Cell _cell;// stored intersections cell
        private int _posIndex;

        public WayPoint(Cell c, Vector3 p,int pi)
        {
            
            _cell = c;
            _position = p;
            _posIndex = pi;
        }
        /// <summary>
        /// Settable because getPath reassigns the cell after the funnel walk.
        /// </summary>
        public Cell cell
        {
            get
            {
                 return _cell;

            }
            set
            {
                 _cell=value;
            }
        }
        public Vector3 position
        {
            get
            {
                return _position;

            }
        }
        public int posIndex
        {
            get
            {
                return _posIndex;

            }
        }
    }
}
