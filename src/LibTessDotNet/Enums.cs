namespace LibTessDotNet
{
	// http://sourceforge.net/p/jogl/code/842/tree/trunk/src/jogl/classes/com/sun/opengl/impl/tessellator/GLUtessellatorCallback.java#l53
	// http://www.khronos.org/registry/OpenGL/extensions/EXT/EXT_cull_vertex.txt

	/// <summary>
	/// Determines which parts of the output are polygons, boundary contours or connected polygons.
	/// Boundary contours are like boundary polygons, but can be disconnected and can can be oriented either Clockwise or CounterClockwise (see ContourOrientation).
	/// </summary>
	public enum ElementType
    {
        /// <summary>
        /// A list of polygons represented using polySize indices per polygon.
        /// </summary>
        Polygons,
		
        /// <summary>
        /// A list of polygons represented using polySize indices per polygon.
        /// (neighboor information are output too. You can use this and Boundary Contours to obtain an outline of the mesh)
        /// </summary>
        ConnectedPolygons,
		
        /// <summary>
        /// A list of pairs of indices into the vertices array.
        /// </summary>
        BoundaryContours
    }

	/// <summary>
	/// Determines which rule to decide whether a face should be drawn or not.
	/// </summary>
    public enum WindingRule
    {
		/// <summary>
		/// The odd-winded faces are marked visible.
		/// </summary>
        EvenOdd,
		
		/// <summary>
		/// The non-zero winded faces are marked visible.
		/// </summary>
        NonZero,
		
		/// <summary>
		/// The positive winded faces are marked visible.
		/// </summary>
        Positive,
		
		/// <summary>
		/// The negative winded faces are marked visible.
		/// </summary>
        Negative,
		
		/// <summary>
		/// The faces with an absolute winding number greater than or equals to two are marked visible.
		/// </summary>
        AbsGeqTwo
    }

	/// <summary>
	/// Determines the orientation of the contours generated when you use the ElementType.BoundaryContours element type.
	/// </summary>
    public enum ContourOrientation
    {
        /// <summary>
        /// The original orientation of the contour is retained (i.e. The one that was passed to AddContour or that was computed in the output if you use Tess.Tessellate(Original,...) )
        /// </summary>
        Original,

        /// <summary>
        /// The contours have all been oriented clockwise.
        /// </summary>
        Clockwise,

        /// <summary>
        /// The contours have all been oriented counter-clockwise.
        /// </summary>
        CounterClockwise,
    }
}
