using UnityEngine;

/// <summary>
/// Counts itself in the local player's barracks total while it stands; a click opens its menu.
/// </summary>
public class CasernePrincipalCode : MonoBehaviour
{
    #region InitialisationVariable
    [SerializeField] string NameOfPlayer;
    #endregion

    #region ConstructionEtDestruction
    void Start()
    {
        LeBatimentEstConstruit();
    }

    void LeBatimentEstConstruit()
    {
        //Ajoute sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().CasernePlus1();
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().CaserneMoins1();
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion

    public void NeedToDoAnAction()
    {
        GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().OpenCaserne(gameObject);
    }
}
