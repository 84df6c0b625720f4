// Stand-in for Unity's Input, not the engine: the host sets the keys and mouse buttons pressed this frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static Vector3 mousePosition;

		public static List<KeyCode> keysDown = new List<KeyCode>();

		public static List<int> mouseButtonsDown = new List<int>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return mouseButtonsDown.Contains(button);
		}
	}
}
