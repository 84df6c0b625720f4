// Stand-in for Unity's MonoBehaviour, not the engine: the host calls Awake, OnEnable, Start and Update.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
	}
}
