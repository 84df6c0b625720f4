// Stand-in for Unity's Camera, not the engine: it renders nothing; a screen point maps straight onto the camera's x/y plane.
namespace UnityEngine
{
	public class Camera : Component
	{
		public static Camera main;

		public float nearClipPlane = 0.3f;

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return transform.position + position;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), new Vector3(0f, 0f, 1f));
		}
	}
}
