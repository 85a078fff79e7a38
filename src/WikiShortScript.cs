/*
 * Shows the linked help object while the pointer is over this UI element and hides it when the
 * pointer leaves.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class WikiShortScript : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    [SerializeField] private GameObject WikiCorrespondant;
    public void OnPointerEnter(PointerEventData eventData)
    {
        WikiCorrespondant.SetActive(true);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        WikiCorrespondant.SetActive(false);
    }
}
