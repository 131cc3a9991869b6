// Stand-in for the engine's built-in components that the scripts use: they keep their state and log
// what would be seen or heard.
namespace UnityEngine
{
	public sealed class Animator : Behaviour
	{
		public void SetTrigger(string name) { Host.Log(Host.PathOf(gameObject) + ": animation " + name); }
	}

	public sealed class AudioSource : Behaviour
	{
		// Starts playing when its object first wakes, as a song does.
		public bool playOnAwake;
		float myVolume = 1;

		public bool isPlaying { get; private set; }

		public float volume
		{
			get { return myVolume; }
			set
			{
				if (value != myVolume) Host.Log(Host.PathOf(gameObject) + ": volume " + value);
				myVolume = value;
			}
		}

		public void Play() { isPlaying = true; Host.Log(Host.PathOf(gameObject) + ": plays"); }
		public void Pause() { isPlaying = false; Host.Log(Host.PathOf(gameObject) + ": paused"); }
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	// Its box is the position plus or minus size / 2.
	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		internal bool Holds(Vector2 point, Vector2 half)
		{
			Vector3 p = transform.position;
			return System.Math.Abs(point.x - p.x) <= size.x / 2 + half.x && System.Math.Abs(point.y - p.y) <= size.y / 2 + half.y;
		}
	}

	public sealed class Collision2D
	{
		public GameObject gameObject { get; internal set; }
	}

	public sealed class TextMesh : Component
	{
		public string text;
	}

	// Orthographic: a screen point is an offset from the camera's x and y.
	public sealed class Camera : Behaviour
	{
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 p = transform.position;
			return new Vector3(p.x + position.x, p.y + position.y, p.z + position.z);
		}
	}

	public static class Physics2D
	{
		// A collider of an active object whose box holds the point.
		public static Collider2D OverlapPoint(Vector2 point)
		{
			foreach (BoxCollider2D box in Host.Colliders())
				if (box.Holds(point, new Vector2(0, 0))) return box;
			return null;
		}
	}
}
