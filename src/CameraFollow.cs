/*
 * Positions the camera every frame at x zero, offset height, and target z plus offset.z.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform target;

    public Vector3 offset;

    // Runs after the movement update
    private void LateUpdate()
    {
        transform.position = new Vector3(0, offset.y, offset.z + target.position.z);

    }

}
