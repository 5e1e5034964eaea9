/*
 * Runs a three-lane runner. A and D step between lanes moveSize apart, and the forward target
 * advances along transform.forward. The position eases toward targetX, the current y and targetZ
 * at moveSpeed. W adds an upward impulse only when a downward raycast within jumpRange hits a
 * whatIsJumpable layer.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float moveSpeed;
    private float targetX;
    public float moveSize;
    public enum PlayerState { Center, Left, Right };
    public PlayerState state;
    public float forwardSpeed;
    private float targetZ;
    public LayerMask whatIsJumpable;
    public float jumpRange;
    private Rigidbody rb;
    public float jumpForce;

    // Start is called before the first frame update
    private void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    private void Update()
    {
        //move towards target
        transform.position = Vector3.MoveTowards(transform.position, new Vector3(targetX, transform.position.y, targetZ), moveSpeed * Time.deltaTime);
        // Targets set here are only used by the next frame's MoveTowards call, so input takes
        // effect one frame later.
        MoveLeftAndRight();
        MoveForward();
        RaycastHit hit;
        if (Input.GetKeyDown(KeyCode.W) && Physics.Raycast(transform.position, Vector3.down, out hit, jumpRange, whatIsJumpable))
        {
            rb.AddForce(0f, jumpForce, 0f, ForceMode.Impulse);
        }
    }

    private void MoveLeftAndRight()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            // A from Left does nothing, just as D from Right does, so targetX stays within plus or
            // minus moveSize.
            if (state == PlayerState.Center)
            {
                state = PlayerState.Left;
                targetX = -1 * moveSize;
            }
            else if (state == PlayerState.Right)
            {
                state = PlayerState.Center;
                targetX = 0;
            }
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            if (state == PlayerState.Left)
            {
                state = PlayerState.Center;
                targetX = 0;
            }
            else if (state == PlayerState.Center)
            {
                state = PlayerState.Right;
                targetX = 1 * moveSize;
            }
        }
    }

    private void MoveForward()
    {
        // This keeps only z. For example, with forwardSpeed 10 and deltaTime 0.02, targetZ lands
        // 0.2 ahead along forward.
        targetZ = Vector3.MoveTowards(transform.position, transform.forward + transform.position, forwardSpeed * Time.deltaTime).z;
    }
}
