/*
 * Makes the camera follow the ball at the offset measured at start, moving it in LateUpdate after
 * the ball has moved that frame.
 */
using UnityEngine;

public class KameraKontrol : MonoBehaviour
{
    public GameObject top;
    public Vector3 aradakiFark;
    
    
    void Start()
    {
        aradakiFark = transform.position - top.transform.position;
    }

  
    void LateUpdate()
    {
        transform.position = top.transform.position + aradakiFark;
    }
}
