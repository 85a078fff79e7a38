/*
 * Shows a coloured marker for each of the five player slots whose object is in the scene: markers
 * start hidden, and every frame each one is switched on if the matching PLAYER1 to PLAYER5 object
 * is found by name and off otherwise, so a player leaving hides its marker on the next frame.
 */
using UnityEngine;

public class ConnectionPannelScript : MonoBehaviour
{
    [SerializeField] private GameObject YellowMarker;
    [SerializeField] private GameObject BlueMarker;
    [SerializeField] private GameObject GreenMarker;
    [SerializeField] private GameObject RedMarker;
    [SerializeField] private GameObject PurpleMarker;

    void Start()
    {
        YellowMarker.SetActive(false);
        BlueMarker.SetActive(false);
        GreenMarker.SetActive(false);
        RedMarker.SetActive(false);
        PurpleMarker.SetActive(false);
    }

    void Update()
    {
        // GameObject.Find only returns active objects, so an inactive player object counts as
        // absent here.
        if (GameObject.Find("PLAYER1") != null)
        {
            YellowMarker.SetActive(true);
        }
        else
        {
            YellowMarker.SetActive(false);
        }

        if (GameObject.Find("PLAYER2") != null)
        {
            BlueMarker.SetActive(true);
        }
        else
        {
            BlueMarker.SetActive(false);
        }

        if (GameObject.Find("PLAYER3") != null)
        {
            GreenMarker.SetActive(true);
        }
        else
        {
            GreenMarker.SetActive(false);
        }

        if (GameObject.Find("PLAYER4") != null)
        {
            RedMarker.SetActive(true);
        }
        else
        {
            RedMarker.SetActive(false);
        }

        if (GameObject.Find("PLAYER5") != null)
        {
            PurpleMarker.SetActive(true);
        }
        else
        {
            PurpleMarker.SetActive(false);
        }
    }
}
