using UnityEngine;

/// <summary>
/// Empty component; ball movement and scoring live in TopKontrol1.
/// </summary>
public class TopKontrol : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
