/*
 * Declares fill-mode and edge-direction enums; directions carry explicit values, with None at 100.
 */
using UnityEngine;

public enum Ferr2DT_FillMode
{
	Closed,
	Skirt,
	None,
	InvertedClosed,
	FillOnlyClosed,
	FillOnlySkirt
}

public enum Ferr2DT_TerrainDirection
{
	Top = 0,
	Left = 1,
	Right = 2,
	Bottom = 3,
	None = 100,
}
