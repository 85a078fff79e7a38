using UnityEngine;

/// <summary>
/// Tilts the object about its X axis every physics step, giving the day and night cycle.
/// </summary>
public class DayNightCycle : MonoBehaviour
{
    [SerializeField] private float DegParSec; // deg par sec

    void FixedUpdate()
    {
        // The step size is DegParSec per FixedUpdate, so the length of a full day depends on the
        // fixed timestep.
        transform.Rotate(DegParSec, 0f, 0f * Time.deltaTime);
    }
}
