/*
 * Declares an interface with a single method, RecreatePath, that takes no arguments.
 */
using UnityEngine;

public interface Ferr2D_IPath
{
	void RecreatePath();
}
