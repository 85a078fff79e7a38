using UnityEngine;

/// <summary>
/// Marks the local player as owning a hospital while it stands, so a second one can't be bought.
/// </summary>
public class HopitalPrincipalCode : MonoBehaviour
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
        GameObject.Find("GameManager").GetComponent<Statistiques>().HopitalPocede = true;
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().HopitalPocede = false;
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion
}
