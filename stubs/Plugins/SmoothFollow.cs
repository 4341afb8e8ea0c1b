// Stand-in for the engine's standard camera follow: puts the camera behind and above its target, looking at it.
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float height;

	void LateUpdate()
	{
		transform.position = target.position - target.forward * distance + new Vector3(0, height, 0);
		transform.LookAt(target.position);
	}
}
