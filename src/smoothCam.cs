/*
 * Keeps the camera at camOffset from target, closing a fixed smoothspeed fraction of the gap each
 * physics step while facing target.
 */
using UnityEngine;

public class smoothCam : MonoBehaviour
{
    public float smoothspeed = 0.5f;
    public Transform target;
    public Vector3 camOffset;

    void FixedUpdate()
    {
        Vector3 camPos = target.position + camOffset;
        transform.position = Vector3.Lerp(transform.position, camPos, smoothspeed);
        transform.LookAt(target);
        Debug.Log("FixedUpdate called");
    }
}
