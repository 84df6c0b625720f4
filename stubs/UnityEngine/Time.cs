// Stand-in for Unity's Time, not the engine: the host advances it each frame.
namespace UnityEngine
{
	public static class Time
	{
		public static float time;

		public static float deltaTime;
	}
}
