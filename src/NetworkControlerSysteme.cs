/*
 * Holds HostExist, a flag the server replicates to clients through SyncVar.
 */
using UnityEngine;
using UnityEngine.Networking;

public class NetworkControlerSysteme : NetworkBehaviour
{
    [SyncVar] public bool HostExist;
}
