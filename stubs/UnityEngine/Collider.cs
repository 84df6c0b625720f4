// Stand-in for Unity's Collider, not the physics engine: a box of the object's scale around its position, met where a ray crosses its middle.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 center = transform.position;
			Vector3 size = transform.localScale;
			float distance = (center.z - ray.origin.z) / ray.direction.z;
			Vector3 point = ray.origin + ray.direction * distance;
			return distance >= 0f && distance <= maxDistance && System.Math.Abs(point.x - center.x) <= size.x * 0.5f && System.Math.Abs(point.y - center.y) <= size.y * 0.5f;
		}
	}
}
