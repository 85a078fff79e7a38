using UnityEngine;

/// <summary>
/// Tilts the object about its X axis by DegParSec degrees a second, giving the day and night cycle.
/// </summary>
public class DayNightCycle : MonoBehaviour
{
    [SerializeField] private float DegParSec; // deg par sec

    void FixedUpdate()
    {
        // Each physics step turns by its share of DegParSec, so a full day lasts 360 / DegParSec
        // seconds whatever the fixed timestep.
        transform.Rotate(DegParSec * Time.deltaTime, 0f, 0f);
    }
}
