using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The car carries units: empty, it takes every own unit within DistanceDeChargement on board;
/// loaded, it sets them down where it stands.
/// </summary>
public class CarCode : MonoBehaviour
{
    [SerializeField] private float DistanceDeChargement;
    private List<GameObject> Passagers = new List<GameObject>();

    public void LoadTheCar()
    {
        if (Passagers.Count == 0)
        {
            string Proprietaire = GetComponent<InfoUnitee>().NameOfPlayer;
            foreach (GameObject Unitee in GameObject.FindGameObjectsWithTag("UniteeMobile"))
            {
                InfoUnitee _infoUnitee = Unitee.GetComponent<InfoUnitee>();
                if (_infoUnitee.NameOfPlayer == Proprietaire && !_infoUnitee.IsACar && Vector3.Distance(transform.position, Unitee.transform.position) <= DistanceDeChargement)
                {
                    //L'unité monte: on la cache.
                    Passagers.Add(Unitee);
                    Unitee.SetActive(false);
                }
            }
        }
        else
        {
            foreach (GameObject Passager in Passagers)
            {
                //L'unité descend à la place de la voiture.
                Passager.transform.position = transform.position;
                Passager.SetActive(true);
            }
            Passagers.Clear();
        }
    }
}
