/*
 * Replaces all loaded scenes with MajorMap as soon as this object starts.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class passscene : MonoBehaviour {



    void Start ()
    {
        SceneManager.LoadScene("MajorMap",LoadSceneMode.Single);
	}
}
