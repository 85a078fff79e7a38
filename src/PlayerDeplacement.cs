using UnityEngine;
using UnityEngine.Networking;

[RequireComponent(typeof(Rigidbody))] 
public class PlayerDeplacement : NetworkBehaviour{
    // Direction du MVT
    private Vector3 VelociteeMoteur; 
    // Direction du MVT
    private Vector3 RotationMoteurH; 
    private float RotationMoteurV;
    private float Rotationdeactuel;
 
    private Rigidbody rb;

    // Pour faire une barre dans l'inspector
    [Header("rotation max tete")]
    [SerializeField]
    private float RXmin=-80;
    [SerializeField]
    private float RXmax=80;

    [Header("Assignation corp")]
    [SerializeField]
    private Transform Playable;
    [SerializeField]
    private Transform Tete;

    [SerializeField]
    private float marche = 5f;
    [SerializeField]
    private float sprint = 10f; 
    [SerializeField]
    private float sensibiliteetete = 3f;

    [SerializeField]
    private float plafond = 10f;
 
    // variables pour le slider de sensibilité
    // vitesse pour faire le sprint
    private float vitesse;
    private float whatisplaying;
    private float SensivitySliderValue;

    void Start()
    {
        rb = this.GetComponent<Rigidbody>(); // refere toi au composant 
    }
    
    void Update()
    {
        
        // Input is ignored while a Market or CanvasTab object exists or a market is flagged open, and
        // the stored move and turn are cleared so FixedUpdate stops. "BuildingMarket" must exist in
        // the scene.
        if(GameObject.Find("Market")!=null || GameObject.Find("CanvasTab")!=null || GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen){
            // stop player movement if cursor is on Menu
            LeDeplace(Vector3.zero);
            LaRotationH(Vector3.zero);
            LaRotationV(0);
            return;
        }

        else{
            SensivitySliderValue = GameObject.Find("GameManager").GetComponent<GameManagerSysteme>().GMSSensivitySlider;
            // The slider value replaces the inspector value every frame before it is used.
            sensibiliteetete = SensivitySliderValue;
    
            //HORIZONTALE - calcul movement
            if (Input.GetKey(KeyCode.LeftShift))
            {
                vitesse = sprint;
            }
            else
            {
                vitesse = marche;
            }
        
        
    
            float _deplace_horizontal = Input.GetAxisRaw("Horizontal");
            // The axes are crossed: horizontal input drives transform.forward, and negated
            // vertical input drives transform.right.
            float _deplace_vertical = -(Input.GetAxisRaw("Vertical"));
            //coordonnes cartesien
            Vector3 _movement_horizontal = transform.right * _deplace_vertical;
            // Normalizing keeps diagonal speed equal to straight speed. No input normalizes to
            // zero, so the player stays still.
            Vector3 _movement_vertical = transform.forward * _deplace_horizontal;
            // au lieu d'utiliser plein de transform.blabla+..., on simplifie le code
            Vector3 _endMovement = (_movement_horizontal + _movement_vertical).normalized * vitesse;

            //applique mvmt moteur
            LeDeplace(_endMovement); 
        
            float _howmuchturnH = Input.GetAxisRaw ("Mouse X");
            float _howmuchturnV = -(Input.GetAxisRaw ("Mouse Y"));

            Vector3 _rotationH = new Vector3(0,_howmuchturnH,0) * sensibiliteetete;
            float _rotationV = (_howmuchturnV)*sensibiliteetete;
        
        
            //applique mvmt moteur
            LaRotationH(_rotationH);
            LaRotationV(_rotationV);
   
            //Jump
            if(Input.GetKeyDown(KeyCode.Space)&& (transform.position.y<plafond))
            {
                // The jump is an instant 5 unit lift, allowed only below plafond. From 9.5 it ends
                // at 14.5.
                transform.Translate(0,5,0);
            }
        }   
    }

    void LeDeplace (Vector3 _Velocitee)
    {
        VelociteeMoteur = _Velocitee;
    }

    void LaRotationH (Vector3 _RotationTeteH)
    {
        RotationMoteurH = _RotationTeteH;
    }

    void LaRotationV (float _RotationTeteV)
    {
        RotationMoteurV = _RotationTeteV;
    }

    // Effectue les mouvements
    private void FixedUpdate()
    {
        //utiliser fixedDeltaTime pour garder proportionalite des changements 
        //move
        if (VelociteeMoteur != Vector3.zero)
        {
            // vitesse is in units per second. Sprinting at 10 with a 0.02 step moves 0.2 units per
            // physics step.
            rb.MovePosition (rb.position + VelociteeMoteur*Time.fixedDeltaTime); // move actuel position to endmovent
        }
        //rotation
        Playable.rotation = Playable.rotation * Quaternion.Euler(RotationMoteurH);
        Tete.rotation = Tete.rotation * Quaternion.Euler (RotationMoteurV, 0, 0) ;

        // The accumulated angle is clamped, so 78 plus 5 gives 80, and it is then written to the
        // head's local Z.
        Rotationdeactuel += RotationMoteurV; // gere la rotation de la tete
        // clamp fait que ca ne depasse pas ce chiffre si on depasse le travel de la tete
        Rotationdeactuel = Mathf.Clamp (Rotationdeactuel, RXmin,RXmax); // je bloque cette rotation dans certaine limite
        (Tete).transform.localEulerAngles = new Vector3(0,0,Rotationdeactuel);// assigne la rotation a la tete

        //fait revenir le joueur a un autre state si lui tombe de la map
        if (transform.position.y<-10f)
        {
            // Falling below -10 puts the player back at the spawn point.
            transform.position = new Vector3(0,5,0);
        }
        
    }
    
}
