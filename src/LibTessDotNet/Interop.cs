using System.Runtime.InteropServices;

namespace LibTessDotNet
{
	/// <summary>
	/// Combine callback is used to create a new vertex when edges intersect.
	/// coordinate location is trivial to calculate, but weight[4] may be used to
	/// average color, normal, or texture coordinate data. In, this version, you can set any user data
	/// and you don't need to set weight to anything.
	/// </summary>
	/// <returns>
	/// Your function must return with an object corresponding to your user data.
	/// That object could contain your parameters or could be referenced by your parameters.
	/// </returns>
	public delegate object CombineCallback(Vec3 position, object[] data, float[] weights);
	
	/// <summary>
	/// Represents a vertex in a contour.
	/// </summary>
	public struct ContourVertex
	{
		/// <summary>
		/// A struct, so arrays hold copies, and editing a copy leaves the stored vertex unchanged.
		/// </summary>
		public Vec3 Position;
		/// <summary>
		/// Any user object. Vertices created at intersections get the object CombineCallback
		/// returns.
		/// </summary>
		public object Data;
	}
}
