// Stand-in for Unity's KeyCode, not the engine: the one key the scripts read.
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27
	}
}
