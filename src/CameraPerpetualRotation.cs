using UnityEngine;

/// <summary>
/// Spins the object about the vertical axis while ChildCamera is active.
/// </summary>
public class CameraPerpetualRotation : MonoBehaviour
{
    [SerializeField] private float DegParSec; // deg par sec
    [SerializeField] private GameObject ChildCamera;

    void FixedUpdate()
    {
        if (ChildCamera.activeSelf == true)
        {
            // Rotate runs in FixedUpdate, so each physics step turns by its share of DegParSec.
            transform.Rotate(0, -DegParSec * Time.deltaTime, 0f);
        }
    }
}
