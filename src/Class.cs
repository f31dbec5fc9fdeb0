/*
 * Start builds two Araba objects, one with an object initializer and one by setting fields
 * afterward, and prints each brand, model and price; Update does nothing.
 */
using UnityEngine;

public class Class : MonoBehaviour
{
    void Start()
    {
        Araba bmwArabasi = new Araba {
            marka = "BMW",
            model="X5",
            fiyat=500000
        };
        
        print(bmwArabasi.marka);
        print(bmwArabasi.model);
        print(bmwArabasi.fiyat);

        Araba mercedesArabasi = new Araba();
        mercedesArabasi.marka = "Mercedes-Benz";
        mercedesArabasi.model = "Cls";
        mercedesArabasi.fiyat = 200000;
        
        print(mercedesArabasi.marka);
        print(mercedesArabasi.model);
        print(mercedesArabasi.fiyat);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
