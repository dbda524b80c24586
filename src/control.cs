/*
 * Moves a 2D character each frame. Update refreshes the grounded flag with a circle overlap, sets
 * horizontal velocity from input, mirrors the sprite when its movement opposes its facing, and
 * applies an upward impulse when the character is grounded and the jump cooldown has passed.
 */
using UnityEngine;

public class control : MonoBehaviour
{
    private Rigidbody2D playerRB;
    private Animator playerAnimator;
    public float Movespeed = 4f;
    public float Jumpspeed = 10f;
    public float Jumpfrequency = 1f;
    private bool faceinright = true;
    private bool grounded;
    /// <summary>
    /// The time since level load after which another jump is allowed; it starts at 0, so the first
    /// jump is not delayed.
    /// </summary>
    private float nextjumptime;
    
    private void Start()
    {
        playerRB = GetComponent<Rigidbody2D>();
        playerAnimator = GetComponent<Animator>();
    }


    private void Update()
    {
        onGrounded();
        HorizontalMove();

        // At zero horizontal velocity neither branch runs, so the character keeps its last facing.
        if (playerRB.velocity.x < 0 && faceinright == true)
        {
            flipface();

        }
        else if (playerRB.velocity.x > 0 && faceinright == false)
        {
            flipface();

        }

        if (Input.GetAxis("Vertical") > 0 && grounded == true && nextjumptime < Time.timeSinceLevelLoad)
        {
            // Jumping at 5.0 s with Jumpfrequency 1 blocks jumps until after 6.0 s.
            nextjumptime = Time.timeSinceLevelLoad + Jumpfrequency;
            Jump();
        }
    }

    private void HorizontalMove()//Chnaging veolocity acheives desired movement
    {
        // The vertical velocity is kept so gravity and jumps are not cancelled.
        playerRB.velocity = new Vector2(Input.GetAxis("Horizontal") * Movespeed, playerRB.velocity.y);
        playerAnimator.SetFloat("characterspeed", Mathf.Abs(playerRB.velocity.x));
        

    }

    private void flipface()//this code decides is the charecter looking right/left
    {
        faceinright = !faceinright;
        Vector3 localscale = transform.localScale;
        localscale.x *= -1;
        transform.localScale = localscale;
    }

    private void Jump()
    {
        playerRB.AddForce(new Vector2(0, Jumpspeed), ForceMode2D.Impulse);
    }

    [SerializeField] private Transform groundCheckPosition;
    [SerializeField] private float groundCheckradius;
    [SerializeField] private LayerMask groundChecklayer;

    private void onGrounded()//code to determine is the charecter is on the ground
    {
        grounded = Physics2D.OverlapCircle(groundCheckPosition.position, groundCheckradius, groundChecklayer);
    }
   
}
