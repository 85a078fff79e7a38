using UnityEngine.Networking;
using UnityEngine;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
}
