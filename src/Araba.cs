/*
 * Holds a car's brand, model and price, and can print a driving message.
 */
using UnityEngine;

public class Araba : MonoBehaviour
{
    public string marka;
    public string model;
    public int fiyat;

    public void arabaSurmek() {
        print("Araba şu an sürülüyor.");  
    }
}
