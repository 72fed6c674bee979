/*
 * Counts down and shows the time left, then loads the GameOver scene when it reaches zero.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class TimeScript : MonoBehaviour {

	public Text TimeString;
	public float time = 100;
	bool Check = false;
    
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (time > 0) {
			// Shows whole seconds, so 42.7 appears as "Time:43".
			TimeString.text = "Time:" + Mathf.Round(time);
			time -= Time.deltaTime;
		}
		// This is checked after the decrement, so the frame that reaches zero loads the scene.
		// Disabling the script stops later frames from starting another load.
		if (time <= 0) {
			Back ();
			enabled = false;
		}
	}

	public void Back()
	{
        StartCoroutine("GameOverScene");
        
    }
    IEnumerator GameOverScene()
    {
        yield return SceneManager.LoadSceneAsync("GameOver");

    }

	public void OnPlyButtonClick ()
	{
		Check = true;
	}
}
