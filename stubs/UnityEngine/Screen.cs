// Stand-in for Unity's Screen, not the engine: a fixed screen size.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 800;

		public static int height = 480;
	}
}
