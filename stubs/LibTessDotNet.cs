// Stand-in for the LibTessDotNet tessellator's vertex type, which src/LibTessDotNet names and nothing
// reads.
namespace LibTessDotNet
{
	public struct Vec3
	{
	}
}
