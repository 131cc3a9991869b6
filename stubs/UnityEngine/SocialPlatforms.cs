// Stand-in for the engine's Game Center namespace, which two scripts import and none calls.
namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform
	{
	}
}
