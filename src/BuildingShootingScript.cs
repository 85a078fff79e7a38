/*
 * Makes a building fire at the target stored on its parent's InfoBatiment. A line is drawn from
 * this object to that target every frame, and damage and a sound object are produced once every
 * TempsShoot seconds.
 */
using UnityEngine;
using UnityEngine.Networking;

public class BuildingShootingScript : NetworkBehaviour
{
    #region STAT DES LASERS
    [SerializeField] private GameObject ObjetParent; //obligatoire
    [SerializeField] private int damagesOfOne; //facultatif
    [SerializeField] private float TempsShoot; //facultatif
    #endregion

    #region Initiation
    [SerializeField] private LineRenderer lineRenderer;
    [SerializeField] private GameObject SoundOfShooting;
    #endregion

    void Update()
    {
        lineRenderer.SetPosition(0, gameObject.transform.position);

        if(ObjetParent.GetComponent<InfoBatiment>().CibleDuBatiment != null)
        {
            lineRenderer.SetPosition(1, ObjetParent.GetComponent<InfoBatiment>().CibleDuBatiment.transform.position);
        }
        else
        {
            // Without a target the line collapses onto its own start point, so nothing visible is
            // drawn.
            lineRenderer.SetPosition(1, gameObject.transform.position);
        }

        TempsShootCoolDown -= Time.deltaTime; //On décremente le temps entre 2 tire.

        // The cooldown starts at zero, so the first check fires at once. It is reloaded even when
        // there is no target, so a newly acquired target can wait up to TempsShoot seconds before
        // the first hit.
        if(TempsShootCoolDown <= 0f)
        {
            if(ObjetParent.GetComponent<InfoBatiment>().CibleDuBatiment != null)
            {
                ObjetParent.GetComponent<InfoBatiment>().CibleDuBatiment.GetComponent<InfoUnitee>().TakeDamage(damagesOfOne);
                Instantiate(SoundOfShooting, gameObject.transform.position, gameObject.transform.rotation);
            }
            TempsShootCoolDown = TempsShoot; //On recharge le temps entre 2 tire.
        }
    }
    private float TempsShootCoolDown;
}
