using UnityEngine;

/// <summary>
/// Switches the wall's shield on and off.
/// </summary>
public class MurPrincipalCode : MonoBehaviour
{
    [SerializeField] private GameObject Bouclier;

    public void SwitchWallState()
    {
        Bouclier.SetActive(!Bouclier.activeSelf);
    }
}
