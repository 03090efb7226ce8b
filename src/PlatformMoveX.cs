/*
 * Moves the platform back and forth between startPos and endPos at speed units per second. A
 * Player-tagged collider that enters this object's trigger is parented to this object, so it rides
 * along until it leaves.
 */
using UnityEngine;

public class PlatformMoveX : MonoBehaviour
{
    public Transform platform;
    public Transform player;
    public Vector3 startPos, endPos;
    public float speed;

    private Vector3 nextPos;
    private Transform playerOnPlatform;

    void Start()
    {
        // Starts by heading to startPos, so the first leg runs toward it.
        nextPos = startPos;
    }

    void Update()
    {
        // MoveTowards lands exactly on its target, so exact equality detects arrival and flips the
        // destination.
        if(platform.position == startPos) nextPos = endPos;
        if(platform.position == endPos) nextPos = startPos;

        platform.position = Vector3.MoveTowards(platform.position, nextPos, speed * Time.deltaTime);

        if(playerOnPlatform != null)
        {
            playerOnPlatform.position += platform.position - platform.position;
        }
    }

    private void OnTriggerEnter(Collider mover) {
        
        if(mover.CompareTag("Player"))
        {
            playerOnPlatform = mover.transform;
            playerOnPlatform.parent = transform;
        }
    }

    private void OnTriggerExit(Collider mover) {
        if(mover.CompareTag("Player"))
        {
            playerOnPlatform.parent = null;
            playerOnPlatform = null;
        }
    }
}
