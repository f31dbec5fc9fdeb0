/*
 * Wires a ball, a following camera, a car object and three trigger objects into a scene, then
 * sends every component a Start call. Each standard-input line then sets the Horizontal and
 * Vertical axes and drives one tick in engine order: the ball's FixedUpdate, moving it by its
 * velocity over 0.02 seconds, trigger checks, Update on active objects, then LateUpdate on all.
 * Every tick prints one tab-separated line: ball position, camera position, first object's
 * rotation and score text, plus the game-over text once it is active.
 */
using System;
using TMPro;
using UnityEngine;

// The engine's part: builds the scene and runs a physics step and a frame a line of input.
public class Sahne
{
    public static void Main()
    {
        GameObject top = new GameObject();
        Rigidbody fizik = top.AddComponent<Rigidbody>();
        TopKontrol1 topKontrol = top.AddComponent<TopKontrol1>();
        topKontrol.hiz = 10;
        topKontrol.objeSayisi = 3;
        topKontrol.puanText = new GameObject().AddComponent<TMP_Text>();
        TMP_Text oyunBittiText = topKontrol.oyunBittiText = new GameObject().AddComponent<TMP_Text>();
        oyunBittiText.text = "Oyun Bitti";
        // Starts hidden, so the printed line gains the game-over column only after game code
        // activates this object.
        oyunBittiText.gameObject.SetActive(false);
        GameObject kamera = new GameObject();
        kamera.transform.position = new Vector3(0, 10, -10);
        kamera.AddComponent<KameraKontrol>().top = top;
        GameObject araba = new GameObject();
        araba.AddComponent<Class>();
        GameObject[] sahne = { top, kamera, araba, new GameObject(), new GameObject(), new GameObject() };
        // The slice is a new array holding the same three GameObject references, so changes made
        // through objeler are seen in sahne.
        GameObject[] objeler = sahne[3..];
        for (int i = 0; i < 3; i++)
        {
            // Places the objects at x = 1, 2 and 3, so input "1 0" carries the ball through each
            // in turn.
            objeler[i].transform.position = new Vector3(i + 1, 0, 0);
            objeler[i].AddComponent<ObjeKontrol1>();
            objeler[i].AddComponent<Collider>();
        }
        foreach (GameObject nesne in sahne)
            nesne.SendMessage("Start");
        string satir;
        while ((satir = Console.ReadLine()) != null)
        {
            // Each line needs two space-separated numbers; a line without a second one throws
            // IndexOutOfRangeException.
            Input.axes["Horizontal"] = float.Parse(satir.Split(' ')[0]);
            Input.axes["Vertical"] = float.Parse(satir.Split(' ')[1]);
            top.SendMessage("FixedUpdate");
            // After one line of "1 -1" the tests expect x of 0.004, a velocity of 0.2 times this
            // 0.02 step.
            top.transform.position += fizik.velocity * 0.02f;
            // Inactive objects are skipped, so an object switched off after a hit cannot trigger
            // again.
            foreach (GameObject obje in objeler)
                if (obje.activeSelf && Vector3.Distance(obje.transform.position, top.transform.position) <= 0.5f)
                    top.SendMessage("OnTriggerEnter", obje.GetComponent<Collider>());
            foreach (GameObject nesne in sahne)
                if (nesne.activeSelf)
                    nesne.SendMessage("Update");
            foreach (GameObject nesne in sahne)
                nesne.SendMessage("LateUpdate");
            // The "0.###" format prints each vector as "<x, y, z>" with at most three decimals.
            Console.WriteLine($"{top.transform.position:0.###}\t{kamera.transform.position:0.###}\t{objeler[0].transform.eulerAngles:0.###}\t{topKontrol.puanText.text}"
                + (oyunBittiText.gameObject.activeSelf ? "\t" + oyunBittiText.text : ""));
        }
    }
}
