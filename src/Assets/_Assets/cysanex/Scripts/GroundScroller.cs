using UnityEngine;


public class GroundScroller : MonoBehaviour
{
    [SerializeField] private float _scrollSpeed = 5;
    
    private void Update() //texture wpventually loops around if mode was repeat
    {
        Vector2 offset = GetComponent<Renderer>().material.GetTextureOffset("_MainTex");
        float translationOfset = Time.deltaTime * _scrollSpeed;
        float scrolledX = offset.x + translationOfset;
        
        offset = new Vector2(scrolledX, offset.y);
        
        GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
    }
}
