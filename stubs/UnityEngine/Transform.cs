// Stand-in for Unity's Transform: a position and a rotation with the moves the scripts make. No
// parent/child hierarchy, so local space is the object's own axes in the world.
namespace UnityEngine {

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		// Degrees about the object's own axes.
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		// A move along the object's own axes.
		public void Translate (float x, float y, float z) {
			position += rotation * new Vector3 (x, y, z);
		}

		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Quaternion turn = Quaternion.AngleAxis (angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void LookAt (Transform target) {
			rotation = Quaternion.LookRotation (target.position - position, Vector3.up);
		}
	}
}
