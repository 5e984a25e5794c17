/*
 * Scrolls the renderer's main texture sideways by adding speed times frame time to its x offset
 * every frame.
 */
using UnityEngine;


public class GroundScroller : MonoBehaviour
{
    [SerializeField] private float _scrollSpeed = 5;
    
    private void Update() //texture eventually loops around if mode was repeat
    {
        Vector2 offset = GetComponent<Renderer>().material.GetTextureOffset("_MainTex");
        float translationOffset = Time.deltaTime * _scrollSpeed;
        // With speed 5 and a 0.02 second frame, x grows by 0.1 per frame.
        float scrolledX = offset.x + translationOffset;
        
        offset = new Vector2(scrolledX, offset.y);
        
        GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
    }
}
