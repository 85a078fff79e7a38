using UnityEngine;

/// <summary>
/// Counts itself in the local player's base total while it stands.
/// </summary>
public class BasePrincipalCode : MonoBehaviour
{
    #region InitialisationVariable
    [SerializeField] private int PointDeVie = 5000;
    [SerializeField] string NameOfPlayer;
    #endregion

    #region ConstructionEtDestruction
    void Start()
    {
        LeBatimentEstConstruit();
    }

    void Update()
    {
        //Si le batiment n'est plus en vie il se détruit.
        if(PointDeVie <= 0)
        {
            LeBatimentEstDetruit();
        }
    }

    void LeBatimentEstConstruit()
    {

        //Ajoute sa contribution au nombre total de base du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().BasePlus1();
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de base du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            Destroy(gameObject);
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().BaseMoins1();
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion

    public void NeedToDoAnAction()
    {
        GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().OpenBase(gameObject);
    }
}
