/*
 * Holds a single public count, NombreDePlantation, for other code to use.
 */
using UnityEngine;

public class UraniumScript : MonoBehaviour
{
    public int NombreDePlantation; 
}
