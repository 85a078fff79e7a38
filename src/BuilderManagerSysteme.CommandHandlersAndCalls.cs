/*
 * Routes networked commands for a builder component between game clients and the server, using
 * Unity's legacy UNET high-level API. The static Invoke handlers are the server-side entry points.
 * Each one checks that a server is running, reads one GameObject reference from the incoming
 * message and passes it to the matching Cmd method on the target instance. The public CallCmd
 * methods are the client-side senders. Each one runs its command in place when the caller is also
 * the server; otherwise it writes a position and rotation into a command message addressed to this
 * object's network id. The two groups name different commands.
 */
using UnityEngine;
using UnityEngine.Networking;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
    /// <summary>
    /// Server-side handler for Cmdsoldat2. The (NetworkBehaviour, NetworkReader) signature is the
    /// shape UNET uses for command delegates. obj is the behaviour the message was addressed to,
    /// and reader holds the command's arguments as the sender wrote them.
    /// </summary>
    protected static void InvokeCmdCmdsoldat2(NetworkBehaviour obj, NetworkReader reader)
    {
        // The body only runs where NetworkServer is active. On a plain client the message is
        // logged and dropped, the reader is never read, and Cmdsoldat2 does not run.
        if (!NetworkServer.active)
        {
            // The log text names the command, so a misrouted message can be traced to its handler.
            Debug.LogError("Command Cmdsoldat2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldat2(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Same pattern as the Cmdsoldat2 handler. The cast of obj to BuilderManagerSysteme throws
    /// InvalidCastException if obj is a behaviour of any other type, so this handler must only be
    /// reached for instances of this class.
    /// </summary>
    protected static void InvokeCmdCmdsoldat3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldat3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldat3(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Exactly one argument is read, with ReadGameObject. The sender must therefore have written a
    /// single GameObject reference first; anything written after it is left unread.
    /// </summary>
    protected static void InvokeCmdCmdsoldat4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldat4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldat4(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// The GameObject does not travel as a copy. It crosses the wire as a network instance id, and
    /// the server passes Cmdsoldat5 its own instance for that id.
    /// </summary>
    protected static void InvokeCmdCmdsoldat5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldat5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldat5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// The lo handlers have the same shape as the plain soldat ones. Each command has its own
    /// handler, so adding another variant needs both a Cmd method and a handler built like this
    /// one.
    /// </summary>
    protected static void InvokeCmdCmdsoldatlo1(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldatlo1 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldatlo1(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Runs Cmdsoldatlo2 on the server-side instance with the object resolved from the reader. The
    /// guard and cast behave exactly as in the handlers above.
    /// </summary>
    protected static void InvokeCmdCmdsoldatlo2(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldatlo2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldatlo2(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdsoldatlo3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldatlo3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldatlo3(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// As with every handler here, the server check happens before the reader is touched. Nothing
    /// is consumed from the message when the check fails.
    /// </summary>
    protected static void InvokeCmdCmdsoldatlo4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldatlo4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldatlo4(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdsoldatlo5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdsoldatlo5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdsoldatlo5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Handler for Cmdcar1. Like the others, the argument is whatever object the server resolves
    /// from the id in the message, not an object sent by value.
    /// </summary>
    protected static void InvokeCmdCmdcar1(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdcar1 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdcar1(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdcar2(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdcar2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdcar2(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdcar3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdcar3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdcar3(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// The Cmdcar handlers differ from one another only in which Cmd method they call. Renaming one
    /// Cmd method means updating both its call and its log text here.
    /// </summary>
    protected static void InvokeCmdCmdcar4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdcar4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdcar4(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdcar5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdcar5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdcar5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Handler for Cmdtank1. It reads one GameObject and calls the tank command on the addressed
    /// BuilderManagerSysteme.
    /// </summary>
    protected static void InvokeCmdCmdtank1(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtank1 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtank1(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtank2(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtank2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtank2(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtank3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtank3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtank3(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtank4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtank4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtank4(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtank5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtank5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtank5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// The tanklo handlers mirror the tank ones, one handler per command.
    /// </summary>
    protected static void InvokeCmdCmdtanklo1(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtanklo1 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtanklo1(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtanklo2(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtanklo2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtanklo2(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtanklo3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtanklo3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtanklo3(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtanklo4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtanklo4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtanklo4(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdtanklo5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command Cmdtanklo5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).Cmdtanklo5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Handler for CmdMissil1. It uses the same single-GameObject message layout as the unit
    /// handlers above.
    /// </summary>
    protected static void InvokeCmdCmdMissil1(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdMissil1 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdMissil1(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdMissil2(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdMissil2 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdMissil2(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdMissil3(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdMissil3 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdMissil3(reader.ReadGameObject());
        }
    }

    protected static void InvokeCmdCmdMissil4(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdMissil4 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdMissil4(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// The last of the CmdMissil handlers. Its guard and read order match the rest.
    /// </summary>
    protected static void InvokeCmdCmdMissil5(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdMissil5 called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdMissil5(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Handler for CmdSpawnEffect. It passes the resolved GameObject straight to CmdSpawnEffect and
    /// only runs while NetworkServer is active.
    /// </summary>
    protected static void InvokeCmdCmdSpawnEffect(NetworkBehaviour obj, NetworkReader reader)
    {
        if (!NetworkServer.active)
        {
            Debug.LogError("Command CmdSpawnEffect called on client.");
        }
        else
        {
            ((BuilderManagerSysteme)obj).CmdSpawnEffect(reader.ReadGameObject());
        }
    }

    /// <summary>
    /// Client-side entry for CmdBase1, with three outcomes. With no client running, it only logs.
    /// On a host, where one process is both client and server, it calls CmdBase1 directly. On a
    /// remote client, it serialises pos and rot into a command message for the server.
    /// </summary>
    public void CallCmdBase1(Vector3 pos, Vector3 rot)
    {
        // NetworkClient.active is a static flag for the whole process, not for this object. A
        // dedicated server with no local client always takes this branch, and the command is not
        // run at all.
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBase1 called on server.");
        }
        else if (isServer)
        {
            // On a host, isServer is true, so the call skips the network. The server-side body
            // runs immediately and synchronously on this same instance, with the caller's pos and
            // rot unchanged.
            this.CmdBase1(pos, rot);
        }
        else
        {
            // A fresh writer is built for every call, so no buffer is shared between successive
            // commands.
            NetworkWriter writer = new NetworkWriter();
            // These two bytes are a placeholder for the message length, which is filled in once
            // the message is finished. They must come first so the length sits at the start of the
            // message.
            writer.Write((short)0);
            // 5 is UNET's MsgType.Command. The server's message dispatch uses it to route this
            // message to command handling.
            writer.Write((short)5);
            // The command id decides which server-side handler runs. The packed encoding makes
            // small values take fewer bytes than a fixed four-byte uint.
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBase1);
            // The netId tells the server which networked object the command targets. GetComponent
            // runs on every call, and this object must carry a NetworkIdentity for it to return
            // one.
            writer.Write(GetComponent<NetworkIdentity>().netId);
            // pos is written before rot, and the server side must read them in the same order or
            // the two vectors would be swapped.
            writer.Write(pos);
            // Each Vector3 is three floats, 12 bytes in all. pos and rot together therefore add 24
            // bytes after the header, id and netId.
            writer.Write(rot);
            // Sends on channel 0. The name string only labels the command; which command runs is
            // set by the id written above.
            this.SendCommandInternal(writer, 0, "CmdBase1");
        }
    }

    /// <summary>
    /// Same layout as CallCmdBase1 except for the command. When copying one of these senders, the
    /// id field, the direct call and the name string must all be changed together. Otherwise the
    /// host path and the remote path would run different commands.
    /// </summary>
    public void CallCmdBase2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBase2 called on server.");
        }
        else if (isServer)
        {
            this.CmdBase2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBase2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBase2");
        }
    }

    /// <summary>
    /// Worked trace: a host player calls CallCmdBase3(p, r). NetworkClient.active and isServer are
    /// both true, so CmdBase3(p, r) runs now. A remote player making the same call gets a message
    /// instead, and the body runs later on the server.
    /// </summary>
    public void CallCmdBase3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBase3 called on server.");
        }
        else if (isServer)
        {
            this.CmdBase3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBase3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBase3");
        }
    }

    /// <summary>
    /// Sender for CmdBase4. It has the same three-way branch and the same byte order as the other
    /// Base senders.
    /// </summary>
    public void CallCmdBase4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBase4 called on server.");
        }
        else if (isServer)
        {
            this.CmdBase4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBase4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBase4");
        }
    }

    /// <summary>
    /// Sender for CmdBase5, the last of the Base group.
    /// </summary>
    public void CallCmdBase5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBase5 called on server.");
        }
        else if (isServer)
        {
            this.CmdBase5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBase5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBase5");
        }
    }

    /// <summary>
    /// The Centra senders use the same wire format as the Base group: header, command id, netId,
    /// pos, rot. Only the id and the name differ.
    /// </summary>
    public void CallCmdCentra1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCentra1 called on server.");
        }
        else if (isServer)
        {
            this.CmdCentra1(pos, rot);
        }
        else
        {
            // The message holds the two header shorts (4 bytes), the packed id, the packed netId
            // and 24 bytes of vectors. A small netId packs into fewer bytes than a large one.
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCentra1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCentra1");
        }
    }

    public void CallCmdCentra2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCentra2 called on server.");
        }
        else if (isServer)
        {
            this.CmdCentra2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCentra2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCentra2");
        }
    }

    /// <summary>
    /// Sender for CmdCentra3. Nothing is returned to the caller; on a remote client the command's
    /// effect happens on the server after the message arrives.
    /// </summary>
    public void CallCmdCentra3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCentra3 called on server.");
        }
        else if (isServer)
        {
            this.CmdCentra3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCentra3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCentra3");
        }
    }

    public void CallCmdCentra4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCentra4 called on server.");
        }
        else if (isServer)
        {
            this.CmdCentra4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCentra4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCentra4");
        }
    }

    /// <summary>
    /// Sender for CmdCentra5. On a dedicated server it logs and returns without running CmdCentra5.
    /// </summary>
    public void CallCmdCentra5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCentra5 called on server.");
        }
        else if (isServer)
        {
            this.CmdCentra5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCentra5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCentra5");
        }
    }

    /// <summary>
    /// The Silo senders follow the same pattern. pos and rot are taken as given and are not checked
    /// before being sent or applied.
    /// </summary>
    public void CallCmdSilo1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSilo1 called on server.");
        }
        else if (isServer)
        {
            this.CmdSilo1(pos, rot);
        }
        else
        {
            // The steps are built in a fixed order and must stay in it: length placeholder,
            // message type, command id, target netId, then the arguments.
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSilo1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdSilo1");
        }
    }

    public void CallCmdSilo2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSilo2 called on server.");
        }
        else if (isServer)
        {
            this.CmdSilo2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSilo2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdSilo2");
        }
    }

    /// <summary>
    /// Sender for CmdSilo3. The host path and the remote path end in the same CmdSilo3 body, but
    /// only the remote path goes through serialisation.
    /// </summary>
    public void CallCmdSilo3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSilo3 called on server.");
        }
        else if (isServer)
        {
            this.CmdSilo3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSilo3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdSilo3");
        }
    }

    public void CallCmdSilo4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSilo4 called on server.");
        }
        else if (isServer)
        {
            this.CmdSilo4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSilo4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdSilo4");
        }
    }

    /// <summary>
    /// Sender for CmdSilo5, the last of the Silo group.
    /// </summary>
    public void CallCmdSilo5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSilo5 called on server.");
        }
        else if (isServer)
        {
            this.CmdSilo5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSilo5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdSilo5");
        }
    }

    /// <summary>
    /// The Hopital senders have the same structure. On a host, CmdHopital1 runs on this instance
    /// before CallCmdHopital1 returns.
    /// </summary>
    public void CallCmdHopital1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdHopital1 called on server.");
        }
        else if (isServer)
        {
            this.CmdHopital1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdHopital1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdHopital1");
        }
    }

    /// <summary>
    /// Sender for CmdHopital2. Its writer layout matches the rest, so any change to one sender's
    /// layout has to be made on the matching server-side reader too.
    /// </summary>
    public void CallCmdHopital2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdHopital2 called on server.");
        }
        else if (isServer)
        {
            this.CmdHopital2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdHopital2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdHopital2");
        }
    }

    /// <summary>
    /// Sender for CmdHopital3. The Vector3 arguments are written by value, so changing pos or rot
    /// after the call does not affect the message already sent.
    /// </summary>
    public void CallCmdHopital3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdHopital3 called on server.");
        }
        else if (isServer)
        {
            this.CmdHopital3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdHopital3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdHopital3");
        }
    }

    public void CallCmdHopital4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdHopital4 called on server.");
        }
        else if (isServer)
        {
            this.CmdHopital4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdHopital4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdHopital4");
        }
    }

    /// <summary>
    /// Sender for CmdHopital5, the last of the Hopital group.
    /// </summary>
    public void CallCmdHopital5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdHopital5 called on server.");
        }
        else if (isServer)
        {
            this.CmdHopital5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdHopital5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdHopital5");
        }
    }

    /// <summary>
    /// The Mur senders repeat the pattern for another command group, again writing pos and rot
    /// after the target netId.
    /// </summary>
    public void CallCmdMur1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMur1 called on server.");
        }
        else if (isServer)
        {
            this.CmdMur1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMur1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdMur1");
        }
    }

    /// <summary>
    /// Sender for CmdMur2. Only its id and name string set it apart from CallCmdMur1.
    /// </summary>
    public void CallCmdMur2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMur2 called on server.");
        }
        else if (isServer)
        {
            this.CmdMur2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMur2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdMur2");
        }
    }

    /// <summary>
    /// Sender for CmdMur3, the last sender in the class. It keeps the same order: client check,
    /// host shortcut, then the serialised command on channel 0.
    /// </summary>
    public void CallCmdMur3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMur3 called on server.");
        }
        else if (isServer)
        {
            this.CmdMur3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMur3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdMur3");
        }
    }
}
