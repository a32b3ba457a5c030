/*
 * On start, reads the stored "carpma" count (default 1); when it is 1, 3, 6 or 10, a coroutine
 * waits until reklamiste.reklamObjesi is loaded, then shows it.
 */
using UnityEngine;
using System.Collections;
using System;



public class reklamgoster : MonoBehaviour
{
    int carpmasayisi;

    private IEnumerator ReklamiGoster()
    {
        // Checks once per frame with no timeout, so the coroutine keeps waiting for as long as
        // loading never completes.
        while (!reklamiste.reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamiste.reklamObjesi.Show();
    }

    void Start()
    {
        try
        {
            carpmasayisi = PlayerPrefs.GetInt("carpma", 1);
        }
        catch (System.Exception)
        {
            carpmasayisi = 1;
        }

        if (carpmasayisi == 1 || carpmasayisi == 3 || carpmasayisi == 6 || carpmasayisi == 10)
        {
            StartCoroutine(ReklamiGoster());
        }
    }



    void Update()
    {

    }


}
