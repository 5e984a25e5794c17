/*
 * Slides the object left and wraps it from x -15 back to x 15, either at a new random height or at
 * its current one.
 */
using UnityEngine;


public class MoveLeft : MonoBehaviour
{
    [SerializeField] private float _speed = 5;
    [SerializeField] private bool _randomizeHeight = true;

    private void Update()
    {
        transform.Translate(Vector3.left * Time.deltaTime * _speed);

        if (transform.position.x < -15)
        {
            if (_randomizeHeight)
            {
                // Integer Range excludes the max, so heights are whole numbers from -3 to 2.
                var randomHeight = Random.Range(-3, 3);
                transform.position = new Vector3(15, randomHeight, 0);
            }
            else
            {
                transform.position = new Vector3(15, transform.position.y, 0);
            }
        }
    }
}
