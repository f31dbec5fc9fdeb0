/*
 * Pushes the ball with force from the horizontal and vertical input axes, scaled by hiz, and
 * scores each trigger it enters by hiding that object and updating the score text.
 */
using UnityEngine;
using TMPro;

public class TopKontrol1 : MonoBehaviour
{
    public int hiz;
    public Rigidbody fizik;
    public int puan;
    public int objeSayisi;
    public TMP_Text puanText;
    public TMP_Text oyunBittiText;
    
    void Start()
    {
        fizik = GetComponent<Rigidbody>();
    }

  
    void FixedUpdate()
    {
        float yatay = Input.GetAxis("Horizontal");
        float dikey = Input.GetAxis("Vertical");
        Vector3 kuvvet = new Vector3(yatay, 0, dikey);
        fizik.AddForce(kuvvet * hiz);
    }

    private void OnTriggerEnter(Collider other)
    {
        other.gameObject.SetActive(false);
        puan = puan + 1;
        puanText.text = "Puan:" + puan;
        // With objeSayisi 12, the twelfth pickup shows the game-over text.
        if (puan == objeSayisi)
        {
            oyunBittiText.gameObject.SetActive(true);
        }
    }
}
