using UnityEngine;

/// <summary>
/// The nuclear missile. Sent to a point it is launched: tagged BombLaunched, its launcher may take
/// another missile, and it flies straight there; on arrival its owner asks for the blast, and the
/// missile goes.
/// </summary>
public class CodeNucleaire : MonoBehaviour
{
    public string NameOfPlayer;
    [HideInInspector] public bool UniteeSelectionné;
    [SerializeField] private float Vitesse;

    private Vector3 PositionDepart;
    private Vector3 PositionDestination;
    private bool EnVol;

    void Start()
    {
        PositionDepart = transform.position;
    }

    public void PositionDestinationSet(Vector3 Destination)
    {
        // The new tag sounds the alert, and the player's orders no longer reach the missile.
        gameObject.tag = "BombLaunched";
        //Le lanceur sur lequel il était peut recevoir un autre missile.
        foreach (GameObject Batiment in GameObject.FindGameObjectsWithTag("Batiment"))
        {
            if (Batiment.GetComponent<LanceurPrincipalCode>() != null && Vector3.Distance(Batiment.transform.position, PositionDepart) <= 1)
            {
                Batiment.GetComponent<LanceurPrincipalCode>().HaveAMissile = false;
            }
        }
        PositionDestination = Destination;
        EnVol = true;
    }

    void Update()
    {
        if (EnVol)
        {
            transform.position = Vector3.MoveTowards(transform.position, PositionDestination, Vitesse * Time.deltaTime);
            if (transform.position == PositionDestination)
            {
                EnVol = false;
                // Only the owner's machine asks for the blast, so it is spawned once.
                if (GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName == NameOfPlayer)
                {
                    GameObject.Find(NameOfPlayer).GetComponent<BuilderManagerSysteme>().SpawnEffectBomb(gameObject);
                }
                Destroy(gameObject);
            }
        }
    }
}
