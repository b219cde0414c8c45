/*
 * Comparison delegate over two Cell values that returns an int ordering result.
 */
using Assets.scripts.dalvanex;

public delegate int HeapCompareFun(Cell a,Cell b);
