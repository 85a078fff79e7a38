using UnityEngine;

/// <summary>
/// Owner, health and target of a building. At zero health, or when sold, the building's own script
/// takes its count back and the building goes.
/// </summary>
public class InfoBatiment : MonoBehaviour
{
    #region Initialisation
    public string NameOfPlayer;
    public float VieDuBatiment;
    [HideInInspector] public float VieActuelDuBatiment;
    public bool IsAMur;
    [HideInInspector] public GameObject CibleDuBatiment;

    [SerializeField] private int PrixDuBatiment;
    [SerializeField] private float PorteeDuBatiment;

    void Start()
    {
        //Le batiment commence avec toute sa vie.
        VieActuelDuBatiment = VieDuBatiment;
    }
    #endregion

    #region Cible
    void Update()
    {
        //La cible est l'unité ennemie la plus proche à portée, sinon aucune.
        CibleDuBatiment = null;
        float DistanceLaPlusProche = PorteeDuBatiment;
        foreach (GameObject Unitee in GameObject.FindGameObjectsWithTag("UniteeMobile"))
        {
            float Distance = Vector3.Distance(transform.position, Unitee.transform.position);
            if (Unitee.GetComponent<InfoUnitee>().NameOfPlayer != NameOfPlayer && Distance <= DistanceLaPlusProche)
            {
                DistanceLaPlusProche = Distance;
                CibleDuBatiment = Unitee;
            }
        }
    }
    #endregion

    #region VieEtVente
    public void TakeDamage(float Degats)
    {
        // A building already at zero is already going, so it does not go twice.
        if (VieActuelDuBatiment <= 0)
        {
            return;
        }
        VieActuelDuBatiment -= Degats;
        if (VieActuelDuBatiment <= 0)
        {
            LeBatimentDisparait();
        }
    }

    public void VendreBatiment()
    {
        //Le prix revient au joueur local.
        GameObject.Find("GameManager").GetComponent<Statistiques>().PlayerMoney += PrixDuBatiment;
        LeBatimentDisparait();
    }

    void LeBatimentDisparait()
    {
        //Le script du batiment enleve sa contribution, puis on le détruit.
        SendMessage("LeBatimentEstDetruit", SendMessageOptions.DontRequireReceiver);
        Destroy(gameObject);
    }

    public void InteractionBatiment()
    {
        //Le script du batiment ouvre son menu s'il en a un.
        SendMessage("NeedToDoAnAction", SendMessageOptions.DontRequireReceiver);
    }
    #endregion
}
