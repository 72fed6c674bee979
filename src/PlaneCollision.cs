/*
 * On entering a trigger named "Detonator", shows this object's first two children, turns on
 * AnimatedCam and freezes the detonator's Rigidbody.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlaneCollision : MonoBehaviour {

    public GameObject AnimatedCam;

	// Use this for initialization
	void Start () {
		
	}
	
	void OnTriggerEnter(Collider col) {
        if (col.transform.name == "Detonator")
        {
            
            transform.GetChild(0).gameObject.SetActive(true);
            transform.GetChild(1).gameObject.SetActive(true);
            AnimatedCam.transform.gameObject.SetActive(true);
            col.transform.gameObject.GetComponent<Rigidbody>().isKinematic = true;
        }
	}
}
