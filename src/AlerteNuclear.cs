/*
 * Plays the siren once when an object tagged BombLaunched appears, then stops it after 13 seconds
 * and rearms, so if that object still exists the siren starts again next frame.
 */
using UnityEngine;

public class AlerteNuclear : MonoBehaviour
{
    [SerializeField] private AudioSource audiosource;
    private bool AlreadySounded;
    private float timer = 13f;

    void Start()
    {
        AlreadySounded = false;
    }

    void Update()
    {
        if(GameObject.FindWithTag("BombLaunched")!= null && AlreadySounded == false)
        {
            audiosource.Play();
            AlreadySounded = true;
        }

        if(AlreadySounded == true)
        {
            timer -= Time.deltaTime;
            if(timer < 0)
            {
                timer = 13f;
                AlreadySounded = false;
                audiosource.Stop();
            }
        }
    }
}
