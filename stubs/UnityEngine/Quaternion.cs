// Stand-in for Unity's Quaternion, not the engine: it holds the Euler angles and does no quaternion maths.
namespace UnityEngine
{
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(Vector3 euler)
		{
			Quaternion rotation = new Quaternion();
			rotation.eulerAngles = euler;
			return rotation;
		}
	}
}
