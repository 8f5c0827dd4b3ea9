// Stand-in for Unity's input: play/ and the tests feed touches, clicks and keys, and each frame
// reads them as a device would give them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public int fingerId;
		/// <summary>In pixels from the bottom-left of the screen.</summary>
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Screen
	{
		public static int width => 1920;
		public static int height => 1080;
	}

	public static class Input
	{
		sealed class Finger
		{
			public Vector2 position, last;
			public bool seen, lifted;
			public TouchPhase phase;
		}

		static readonly SortedDictionary<int, Finger> fingers = new SortedDictionary<int, Finger>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static bool mouseDown;

		public static Touch[] touches { get; private set; } = new Touch[0];
		public static Vector3 mousePosition { get; private set; }
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);

		/// <summary>Puts a finger down, or moves one that is down, at a position in pixels.</summary>
		public static void SetTouch(int fingerId, Vector2 position)
		{
			if (!fingers.TryGetValue(fingerId, out Finger f) || f.lifted) fingers[fingerId] = f = new Finger();
			f.position = position;
		}
		/// <summary>Lifts a finger: its touch ends on the next frame it is seen.</summary>
		public static void LiftTouch(int fingerId)
		{
			if (fingers.TryGetValue(fingerId, out Finger f)) f.lifted = true;
		}
		/// <summary>A left click at a position in pixels, down for the next frame.</summary>
		public static void Click(Vector2 position)
		{
			mousePosition = position;
			mouseDown = true;
		}
		/// <summary>A key pressed down for the next frame.</summary>
		public static void PressKey(KeyCode key) => keys.Add(key);

		/// <summary>Began on a finger's first frame, Moved or Stationary while held, Ended on the frame it lifts.</summary>
		internal static void BeginFrame()
		{
			foreach (var f in fingers.Values)
			{
				f.phase = !f.seen ? TouchPhase.Began : f.lifted ? TouchPhase.Ended : f.position != f.last ? TouchPhase.Moved : TouchPhase.Stationary;
				f.seen = true;
				f.last = f.position;
			}
			touches = fingers.Select(p => new Touch { fingerId = p.Key, position = p.Value.position, phase = p.Value.phase }).ToArray();
		}

		internal static void EndFrame()
		{
			foreach (var id in fingers.Where(p => p.Value.phase == TouchPhase.Ended).Select(p => p.Key).ToList()) fingers.Remove(id);
			mouseDown = false;
			keys.Clear();
		}
	}
}
