/*
 * Spins the object each frame by 0.3, 0.6 and 0.9 degrees about x, y and z.
 */
using UnityEngine;

public class ObjeKontrol1 : MonoBehaviour
{
    
    void Start()
    {
        
    }

 
    void Update()
    {
        Vector3 donus = new Vector3(15, 30, 45);
        transform.Rotate(donus * 0.02f);
    }
}
