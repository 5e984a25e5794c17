/*
 * Lets the player push the fish upward with a button, and reloads the first scene once the fish
 * leaves the band from y -6 to 6.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Fish : MonoBehaviour
{
    [SerializeField] private float _upwardForceMultiplier = 100;

    private void Start()
    {
        
    }

    private void Update()
    {
        bool swimControlPressed = Input.GetButton("Fire1");
        
        if (swimControlPressed)
        {
            var rigidbody2D = GetComponent<Rigidbody2D>();
            
            // Zeroing velocity before each push means every frame the button is held starts from
            // rest, so falling speed does not carry into the push.
            rigidbody2D.velocity = Vector2.zero;
            
            rigidbody2D.AddForce(Vector3.up * _upwardForceMultiplier);
        }
        
        // check bounds
        Vector3 currentPosition = transform.position;
        
        if (currentPosition.y > 6 || currentPosition.y < -6)
        {
            SceneManager.LoadScene(0);
        }
    }
}
