using UnityEngine;

/// <summary>
/// Counts itself in the local player's warehouse total while it stands.
/// </summary>
public class EntrepotPrincipalCode : MonoBehaviour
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
        GameObject.Find("GameManager").GetComponent<Statistiques>().EntrepotPlus1();
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().EntrepotMoins1();
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion
}
