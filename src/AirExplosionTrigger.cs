/*
 * Runs a timed explosion-and-camera sequence. Start hides the map camera, main camera and HUD and
 * starts two coroutines that run side by side. Explode fires after four seconds and CamStop after
 * nine, so the HUD stays hidden for five seconds after the blast and then comes back with both
 * cameras.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

public class AirExplosionTrigger : MonoBehaviour {

    public GameObject Mapcam;
    public GameObject Hud;
    public GameObject MainCam;

    void Start()
    {
        
        StartCoroutine("Explode");
        StartCoroutine("CamStop");
        Mapcam.transform.gameObject.SetActive(false);
        Hud.GetComponent<Rotation>().enabled = false;
        Hud.transform.GetChild(0).gameObject.SetActive(false);
        MainCam.transform.gameObject.SetActive(false);
 

    }

    void awake()
    {
    }

    IEnumerator Explode()
    {
        // Reveals the first child and makes the Rigidbody kinematic so the object stops moving at
        // the blast point; it needs at least one child and a Rigidbody.
        yield return new WaitForSeconds(4f);
        transform.GetChild(0).gameObject.SetActive(true);
        transform.GetComponent<Rigidbody>().isKinematic = true;
        StopCoroutine("Explode");
    }


    IEnumerator CamStop()
    {
        // Hides the second child and turns on the grandparent's third child, so both must exist.
        yield return new WaitForSeconds(9f);
        transform.GetChild(1).gameObject.SetActive(false);
        Mapcam.transform.gameObject.SetActive(true);
        MainCam.transform.gameObject.SetActive(true);
        Hud.transform.GetComponent<Rotation>().enabled = true;
        Hud.transform.GetChild(0).gameObject.SetActive(true);
        transform.parent.parent.GetChild(2).gameObject.SetActive(true);
        StopCoroutine("CamStop");
    }

}
