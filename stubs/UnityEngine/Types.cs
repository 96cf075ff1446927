// Stand-in for the Unity engine's value types, components and services that the scripts call. There
// is no renderer, audio device, physics or network here: the components keep their state, and the
// host (the start or a test) sets the input and reads what the scripts asked of the engine.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero
		{
			get { return new Vector3(0f, 0f, 0f); }
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		/// <summary>Equal when closer than 1e-5, as in Unity.</summary>
		public static bool operator ==(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f;
		}

		public static bool operator !=(Vector3 a, Vector3 b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Vector3 && this == (Vector3)other;
		}

		public override int GetHashCode()
		{
			return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode();
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public static class Time
	{
		/// <summary>Seconds of game time in the current frame: the step times timeScale.</summary>
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>Set by the host.</summary>
		public static Vector3 mousePosition;
		/// <summary>Set by the host for one frame.</summary>
		public static KeyCode? keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		/// <summary>The level that the scripts last asked to load.</summary>
		public static string levelToLoad;

		public static void LoadLevel(string levelName)
		{
			levelToLoad = levelName;
			Console.WriteLine("Application.LoadLevel(" + levelName + ")");
		}
	}

	public class Camera : Behaviour
	{
		static Camera mainCamera;

		public static Camera main
		{
			get { return mainCamera ?? (mainCamera = new Camera()); }
		}

		/// <summary>One world unit a screen pixel, with the camera at the origin.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public static class Resources
	{
		/// <summary>No art or prefab exists here: a blank object of that name, outside the scene.</summary>
		public static Object Load(string path)
		{
			GameObject prefab = new GameObject(path);
			EngineLoop.roots.Remove(prefab.transform);
			return prefab;
		}
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Animator : Behaviour
	{
		/// <summary>No animation plays here: the parameter changes nothing.</summary>
		public void SetBool(string parameterName, bool value)
		{
		}
	}

	public class AudioSource : Behaviour
	{
		public bool mute;

		/// <summary>No audio device here: the clip is not played.</summary>
		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public class BoxCollider : Behaviour
	{
	}

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
		public int sortingOrder;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class Collision
	{
		public readonly GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	/// <summary>No network here: the request completes at once with no error.</summary>
	public class WWW
	{
		public readonly string url;
		public string error;
		public bool isDone = true;

		public WWW(string url)
		{
			this.url = url;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine
	{
	}
}
