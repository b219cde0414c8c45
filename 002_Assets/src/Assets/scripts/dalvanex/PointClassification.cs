using UnityEngine;


namespace Assets.scripts.dalvanex
{
    public class PointClassification
    {
        //Constants for 2D ----------------------------------
        public const float EPSILON = 0.00001f;
        /// <summary>
        /// Side numbers double as wall indices: 0 = AB, 1 = BC, 2 = CA.
        /// </summary>
        public const int SIDE_AB = 0;
        public const int SIDE_BC = 1; //sides are numbered 0, 1, 2 for 0=AB, 1=BC, 2=CA
        public const int SIDE_CA = 2;

        public const int RIGHT_SIDE = 1;
        public const int LEFT_SIDE = 2;
        public const int ON_LINE = 3;
        
        public const int COLLINEAR = 0;  //Collinearity test results
        
        /// <summary>
        /// Results returned by Line2D.intersection.
        /// </summary>
        public const int LINES_INTERSECT = 1; 	// Segment intersection test results
        public const int SEGMENTS_INTERSECT = 2;
        public const int A_BISECTS_B = 3;
        public const int B_BISECTS_A = 4;
        public const int PARALELL = 5;


    }
}
