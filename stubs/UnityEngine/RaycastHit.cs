// Stand-in for Unity's RaycastHit, not the engine: the scripts read nothing of it.
namespace UnityEngine
{
	public struct RaycastHit
	{
	}
}
