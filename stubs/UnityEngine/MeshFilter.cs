// Stand-in for Unity's MeshFilter, not the engine.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		public Mesh mesh;
	}
}
