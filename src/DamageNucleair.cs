/*
 * Applies area damage once, on the server, when this object starts: each object tagged as a mobile
 * unit or a building is damaged according to its distance from this object, in two rings. Clients
 * return at once, so the damage is only dealt where isServer is true.
 */
using UnityEngine;
using UnityEngine.Networking;

public class DamageNucleair : NetworkBehaviour
{
    private void Start()
    {
        if (!isServer)
            return;

        // Both lists are snapshots taken in Start, so anything tagged later is not hit.
        GameObject[] UniteeList = GameObject.FindGameObjectsWithTag("UniteeMobile");
        GameObject[] BatimentList = GameObject.FindGameObjectsWithTag("Batiment");

        foreach(GameObject Unitee in UniteeList)
        {
            float DistanceBetweenMissilAndUnitee = Vector3.Distance(this.gameObject.transform.position, Unitee.transform.position);
            // Example: a unit 7 away fails the first test and takes 500, and one at 10.5 takes
            // nothing.
            if (DistanceBetweenMissilAndUnitee <= 5)
            {
                Unitee.GetComponent<InfoUnitee>().TakeDamage(1000);
            }else if (DistanceBetweenMissilAndUnitee > 5 && DistanceBetweenMissilAndUnitee <= 10)
            {
                Unitee.GetComponent<InfoUnitee>().TakeDamage(500);
            }
        }

        foreach (GameObject Building in BatimentList)
        {
            float DistanceBetweenMissilAndBuilding = Vector3.Distance(this.gameObject.transform.position, Building.transform.position);
            if (DistanceBetweenMissilAndBuilding <= 5)
            {
                Building.GetComponent<InfoBatiment>().TakeDamage(800);
            }
            else if (DistanceBetweenMissilAndBuilding > 5 && DistanceBetweenMissilAndBuilding <= 10)
            {
                Building.GetComponent<InfoBatiment>().TakeDamage(400);
            }
        }
    }
}
