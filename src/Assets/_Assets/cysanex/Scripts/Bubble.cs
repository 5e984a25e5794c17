/*
 * Moves a bubble upward every frame and sends it back to a random depth when it rises past y 10 or
 * the fish touches it; a fish touch also adds a point to the ScoreKeeper found in the scene.
 */
using UnityEngine;

public class Bubble : MonoBehaviour
{
    [SerializeField] private float _moveSpeed = 1f;
    
    
    private void Start()
    {
        Reset();
    }

    private void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * _moveSpeed);
        
        if (transform.position.y > 10)
        {
            Reset();
        }
    }

    private void Reset()
    {
        // Float Range yields a value between -18 and -8, so each restart lands at least 18 units
        // below the y 10 limit.
        float startY = Random.Range(-8f, -18f);
        transform.position = new Vector3(transform.position.x, startY, transform.position.z);
    }


    private void OnTriggerEnter2D(Collider2D other)
    {
        if (OtherIsTheFish(other))
        {
            ScoreKeeper scoreKeeper = FindObjectOfType<ScoreKeeper>();
            
            scoreKeeper.incrementScore();
            
            Reset();
        }
    }

    private bool OtherIsTheFish(Collider2D other)
    {
        return other.GetComponent<Fish>() != null;
    }
}
