using UnityEngine;

/// <summary>
/// Moves the unit straight to the point it was sent to, at Vitesse units per second, and stops there.
/// </summary>
public class UniteeDeplacement : MonoBehaviour
{
    [HideInInspector] public bool UniteeSelectionné;
    [SerializeField] private float Vitesse;

    private Vector3 PositionDestination;
    private bool EnDeplacement;

    public void PositionDestinationSet(Vector3 Destination)
    {
        PositionDestination = Destination;
        EnDeplacement = true;
    }

    void Update()
    {
        if (EnDeplacement)
        {
            transform.position = Vector3.MoveTowards(transform.position, PositionDestination, Vitesse * Time.deltaTime);
            //Arrivé, on s'arrete.
            if (transform.position == PositionDestination)
            {
                EnDeplacement = false;
            }
        }
    }
}
