// Stand-in for Unity's TextMesh, not the engine: it draws nothing and keeps its text.
namespace UnityEngine
{
	public class TextMesh : Component
	{
		public string text;
	}
}
