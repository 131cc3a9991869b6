/*
 * Declares a loop mode with three values: Stop, Loop or Next.
 */
using UnityEngine;

public enum Ferr2D_LoopMode
{
	Stop,
	Loop,
	Next
}
