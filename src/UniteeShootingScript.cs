/*
 * Fires at the unit's target, read from InfoUnitee.CibleDeUnitee, every TempsShoot seconds: each
 * frame it draws a line from the unit to the target, collapsed to a point when there is none, and
 * when the cooldown ends it damages the target's InfoUnitee or else its InfoBatiment and spawns a
 * shooting sound object.
 */
using UnityEngine;
using UnityEngine.Networking;

public class UniteeShootingScript : NetworkBehaviour
{
    [SerializeField] private float damages;
    [SerializeField] private float TempsShoot;
    [SerializeField] private LineRenderer lineRenderer;
    [SerializeField] private GameObject SoundOfShooting;

    private float TempsShootCoolDown;

    // Update is called once per frame
    void Update()
    {
        lineRenderer.SetPosition(0, this.gameObject.transform.position);

        if (this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee != null)
        {
            lineRenderer.SetPosition(1, this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee.transform.position);
        }
        else
        {
            lineRenderer.SetPosition(1, this.gameObject.transform.position);
        }

        TempsShootCoolDown -= Time.deltaTime;
        if (TempsShootCoolDown <= 0)
        {
            if(this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee != null)
            {
                if (this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee.GetComponent<InfoUnitee>() != null)
                {
                    // Damage per shot is damages times TempsShoot, so damages acts as a rate:
                    // damages 5 with TempsShoot 2 deals 10 every 2 seconds.
                    this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee.GetComponent<InfoUnitee>().TakeDamage(damages * TempsShoot);
                }
                else if (this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee.GetComponent<InfoBatiment>() != null)
                {
                    this.gameObject.GetComponent<InfoUnitee>().CibleDeUnitee.GetComponent<InfoBatiment>().TakeDamage(damages * TempsShoot);
                }

                Instantiate(SoundOfShooting, this.gameObject.transform.position, this.gameObject.transform.rotation);
            }

            // The cooldown resets even with no target, so a newly acquired target waits at most
            // TempsShoot seconds.
            TempsShootCoolDown = TempsShoot;
        }
    }
}
