// Stand-in for Unity's AudioListener, not the engine: it plays nothing and keeps the volume.
namespace UnityEngine
{
	public class AudioListener
	{
		public static float volume = 1f;
	}
}
