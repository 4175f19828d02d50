// Stand-in for Unity's built-in components (Animator, AudioSource, 2D physics, renderers, Sprite, GUI): no engine behind them,
// they keep the state that src/ sets so that the host can show it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		internal string state;

		public void Play (string stateName) { state = stateName; }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		internal bool playing;

		public void Play ()
		{
			playing = true;
			Host.sounds.Add (gameObject.name);
		}

		public void Pause () { playing = false; }
	}

	// No physics engine: a force is only added up, for the host to show.
	public class Rigidbody2D : Component
	{
		public bool isKinematic;
		internal Vector2 force;

		public void AddForce (Vector2 force) { this.force = this.force + force; }
	}

	public class Collider2D : Component
	{
	}

	public class Collision2D
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class TrailRenderer : Renderer
	{
	}

	// A blank placeholder with a name.
	public class Sprite : Object
	{
		public Sprite (string name) { this.name = name; }
	}

	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		internal static List<string> labels = new List<string> ();

		public static GUISkin skin { get; set; }
		public static Color color { get; set; }

		public static void Label (Rect position, string text) { labels.Add (text); }
	}
}
