// Stand-in for Unity's Mesh, not the engine: it keeps its UVs, handed out and taken in as copies.
namespace UnityEngine
{
	public class Mesh
	{
		private Vector2[] uvs = new Vector2[0];

		public Vector2[] uv
		{
			get { return (Vector2[])uvs.Clone(); }
			set { uvs = (Vector2[])value.Clone(); }
		}
	}
}
