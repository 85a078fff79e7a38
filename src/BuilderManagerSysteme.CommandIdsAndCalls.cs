/*
 * Sends building placements, and unit, missile and effect requests, as UNET commands. Each CallCmd
 * method takes one of three paths. With no active client it only logs. On a host, where isServer
 * is true, it runs the matching Cmd method directly and sends no message. On a remote client it
 * writes a header, a command id taken from the static fields, this object's netId and the
 * arguments, then passes the writer to SendCommandInternal. On the server, each Invoke handler
 * checks that the server is active, casts the behaviour back to this class and reads the arguments
 * in the order they were written.
 */
using UnityEngine.Networking;
using UnityEngine;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
    /// <summary>
    /// The command ids. The static constructor (CommandRegistration) gives each its value and
    /// registers its handler under it; the CallCmd methods write it in front of their arguments.
    /// </summary>
    private static int kCmdCmdBase1, kCmdCmdBase2, kCmdCmdBase3, kCmdCmdBase4, kCmdCmdBase5;
    /// <summary>
    /// Each numbered variant has its own id. Adding or removing a variant therefore means adding or
    /// removing a field here, and using that same field both where the command is sent and where
    /// its handler is registered.
    /// </summary>
    private static int kCmdCmdCentra1, kCmdCmdCentra2, kCmdCmdCentra3, kCmdCmdCentra4, kCmdCmdCentra5;
    private static int kCmdCmdSilo1, kCmdCmdSilo2, kCmdCmdSilo3, kCmdCmdSilo4, kCmdCmdSilo5;
    private static int kCmdCmdHopital1, kCmdCmdHopital2, kCmdCmdHopital3, kCmdCmdHopital4, kCmdCmdHopital5;
    /// <summary>
    /// CallCmdMur4 and CallCmdMur5 below write the last two of these ids. Those commands share the
    /// two-vector layout, position then rotation, used by every placement row.
    /// </summary>
    private static int kCmdCmdMur1, kCmdCmdMur2, kCmdCmdMur3, kCmdCmdMur4, kCmdCmdMur5;
    /// <summary>
    /// Written by CallCmdTourelle1 to CallCmdTourelle5. On the wire each id is followed by the
    /// netId and then two Vector3 values.
    /// </summary>
    private static int kCmdCmdTourelle1, kCmdCmdTourelle2, kCmdCmdTourelle3, kCmdCmdTourelle4, kCmdCmdTourelle5;
    /// <summary>
    /// Bunker ids, sent by CallCmdBunker1 to CallCmdBunker5 with the same position-and-rotation
    /// payload.
    /// </summary>
    private static int kCmdCmdBunker1, kCmdCmdBunker2, kCmdCmdBunker3, kCmdCmdBunker4, kCmdCmdBunker5;
    private static int kCmdCmdLanceur1, kCmdCmdLanceur2, kCmdCmdLanceur3, kCmdCmdLanceur4, kCmdCmdLanceur5;
    /// <summary>
    /// Caserne ids. Their sends follow the same layout as the Tourelle and Bunker rows, so a
    /// handler for any of them reads exactly two vectors.
    /// </summary>
    private static int kCmdCmdCaserne1, kCmdCmdCaserne2, kCmdCmdCaserne3, kCmdCmdCaserne4, kCmdCmdCaserne5;
    private static int kCmdCmdFabrique1, kCmdCmdFabrique2, kCmdCmdFabrique3, kCmdCmdFabrique4, kCmdCmdFabrique5;
    private static int kCmdCmdAppartement1, kCmdCmdAppartement2, kCmdCmdAppartement3, kCmdCmdAppartement4, kCmdCmdAppartement5;
    /// <summary>
    /// Entrepot ids, the last of the rows whose commands carry two vectors.
    /// </summary>
    private static int kCmdCmdEntrepot1, kCmdCmdEntrepot2, kCmdCmdEntrepot3, kCmdCmdEntrepot4, kCmdCmdEntrepot5;
    /// <summary>
    /// From this row on, the commands carry one GameObject instead of two vectors. A handler
    /// registered under one of these ids must read an object, not vectors, or the reader would
    /// consume bytes meant for something else.
    /// </summary>
    private static int kCmdCmdinge1, kCmdCmdinge2, kCmdCmdinge3, kCmdCmdinge4, kCmdCmdinge5;
    private static int kCmdCmdmed1, kCmdCmdmed2, kCmdCmdmed3, kCmdCmdmed4, kCmdCmdmed5;
    private static int kCmdCmdsnip1, kCmdCmdsnip2, kCmdCmdsnip3, kCmdCmdsnip4, kCmdCmdsnip5;
    private static int kCmdCmdsoldat1, kCmdCmdsoldat2, kCmdCmdsoldat3, kCmdCmdsoldat4, kCmdCmdsoldat5;
    /// <summary>
    /// The soldatlo ids are kept apart from the soldat ids on the row above. Each of the ten
    /// variants therefore reaches its own handler, even though both sets send the same GameObject
    /// payload.
    /// </summary>
    private static int kCmdCmdsoldatlo1, kCmdCmdsoldatlo2, kCmdCmdsoldatlo3, kCmdCmdsoldatlo4, kCmdCmdsoldatlo5;
    private static int kCmdCmdcar1, kCmdCmdcar2, kCmdCmdcar3, kCmdCmdcar4, kCmdCmdcar5;
    private static int kCmdCmdtank1, kCmdCmdtank2, kCmdCmdtank3, kCmdCmdtank4, kCmdCmdtank5;
    /// <summary>
    /// The tanklo ids are likewise separate from the tank row. Picking the wrong field in a CallCmd
    /// method would run the other set's command without any error.
    /// </summary>
    private static int kCmdCmdtanklo1, kCmdCmdtanklo2, kCmdCmdtanklo3, kCmdCmdtanklo4, kCmdCmdtanklo5;
    /// <summary>
    /// Missil ids, sent by CallCmdMissil1 to CallCmdMissil5 with the same single-GameObject layout
    /// as the unit commands.
    /// </summary>
    private static int kCmdCmdMissil1, kCmdCmdMissil2, kCmdCmdMissil3, kCmdCmdMissil4, kCmdCmdMissil5;
    /// <summary>
    /// A single id, not a row of five. CallCmdSpawnEffect is the one sender shown for it, and it
    /// uses the GameObject layout.
    /// </summary>
    private static int kCmdCmdSpawnEffect;

    /// <summary>
    /// Server-side entry for CmdBase1, as for the Centra handlers in CommandHandlers: the server
    /// check first, then the two Vector3 values, position then rotation, in the order CmdBase1
    /// declares them.
    /// </summary>
    protected static void InvokeCmdCmdBase1(NetworkBehaviour obj, NetworkReader reader) {
        // Commands run only where a server is active. On a pure client the message is logged and
        // the handler returns before anything is read, so the reader's bytes are left untouched.
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBase1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBase1(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Same shape as InvokeCmdCmdBase1, for CmdBase2. C# evaluates arguments left to right, so the
    /// first ReadVector3 always yields the position and the second the rotation. The cast on obj
    /// throws if the behaviour given under this id is of another class.
    /// </summary>
    protected static void InvokeCmdCmdBase2(NetworkBehaviour obj, NetworkReader reader) {
        // Same server gate as the other handlers: without an active server the call is logged and
        // nothing is invoked.
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBase2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBase2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Handler for CmdBase3. By the time the reader gets here it sits just past the command id and
    /// netId the sender wrote, so the only data left for it to take is the two vectors.
    /// </summary>
    protected static void InvokeCmdCmdBase3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBase3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBase3(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Handler for CmdBase4. It differs from its neighbours only in the method it calls. If a Cmd
    /// signature changes, its handler must change with it, or the reads fall out of step with what
    /// senders write.
    /// </summary>
    protected static void InvokeCmdCmdBase4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBase4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBase4(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Handler for CmdBase5, the last base variant, registered under kCmdCmdBase5.
    /// </summary>
    protected static void InvokeCmdCmdBase5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBase5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBase5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Asks for a unit, a missile or the bomb's blast at the building or object place, as
    /// CallCmdBase1 does for a base: a host runs the command in place, a remote client writes the
    /// header, the id, its netId and the object, which the handler reads back with ReadGameObject.
    /// </summary>
    public void CallCmdinge1(GameObject place)
    {
        // NetworkClient.active is false when this process runs no client at all. The request is
        // then logged, and nothing is sent or run.
        if (!NetworkClient.active)
        {
            // This branch is the only one that neither runs nor sends the command; every other
            // CallCmd method in this class has the same branch.
            Debug.LogError("Command function Cmdinge1 called on server.");
        }
        else if (isServer)
        {
            // On a host, the server and the client share this object. The Cmd method runs directly
            // with the same GameObject reference, and nothing is serialized, so the id is not used
            // on this path.
            this.Cmdinge1(place);
        }
        else
        {
            // A new writer is made for each call, so bytes from an earlier command cannot end up
            // in this one.
            NetworkWriter writer = new NetworkWriter();
            // The two shorts form the header that goes ahead of the id. Every CallCmd method here
            // writes them identically, in this order.
            writer.Write((short)0);
            writer.Write((short)5);
            // The int id is cast to uint before packing. In C#'s default unchecked context the
            // cast keeps all 32 bits, so a negative id such as -1 is packed as 4294967295, the
            // same bit pattern.
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdinge1);
            // netId tells the receiving side which instance should run the command. GetComponent
            // is called on every send, so the object needs a NetworkIdentity, or reading netId
            // from the null result throws.
            writer.Write(GetComponent<NetworkIdentity>().netId);
            // The GameObject goes last, after the netId, and is the only argument the matching
            // handler reads.
            writer.Write(place);
            // Every command in this class goes out on channel 0. The name string matches the Cmd
            // method this call stands for.
            this.SendCommandInternal(writer, 0, "Cmdinge1");
        }
    }

    /// <summary>
    /// Same three paths as CallCmdinge1, for the second variant. Only the id field, the direct call
    /// and the name string change, and all three must name the same variant.
    /// </summary>
    public void CallCmdinge2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdinge2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdinge2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            // Header first. The id, netId and object follow in that fixed order, which the handler
            // depends on.
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdinge2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdinge2");
        }
    }

    /// <summary>
    /// Third inge variant. A host calls Cmdinge3 directly, and a remote client sends kCmdCmdinge3
    /// with the object.
    /// </summary>
    public void CallCmdinge3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdinge3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdinge3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdinge3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdinge3");
        }
    }

    /// <summary>
    /// Fourth inge variant. If kCmdCmdinge4 were swapped for another variant's id, a remote client
    /// would trigger that other command, while a host would still run Cmdinge4.
    /// </summary>
    public void CallCmdinge4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdinge4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdinge4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdinge4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdinge4");
        }
    }

    /// <summary>
    /// Fifth inge variant, built the same way as the four before it.
    /// </summary>
    public void CallCmdinge5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdinge5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdinge5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdinge5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdinge5");
        }
    }

    /// <summary>
    /// The med commands repeat the inge pattern: one GameObject argument, run in place on a host,
    /// and sent with kCmdCmdmed1 from a remote client.
    /// </summary>
    public void CallCmdmed1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdmed1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdmed1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            // The packed id takes fewer bytes for small values. Whatever its size, it is read back
            // as a single packed number before the netId.
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdmed1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdmed1");
        }
    }

    /// <summary>
    /// Second med variant. The direct call and the sent id must both refer to variant 2.
    /// </summary>
    public void CallCmdmed2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdmed2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdmed2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdmed2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdmed2");
        }
    }

    /// <summary>
    /// Third med variant, with the same header, id, netId and object layout.
    /// </summary>
    public void CallCmdmed3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdmed3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdmed3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdmed3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdmed3");
        }
    }

    /// <summary>
    /// Fourth med variant.
    /// </summary>
    public void CallCmdmed4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdmed4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdmed4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdmed4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdmed4");
        }
    }

    /// <summary>
    /// Fifth med variant, the last of the med row.
    /// </summary>
    public void CallCmdmed5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdmed5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdmed5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdmed5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdmed5");
        }
    }

    /// <summary>
    /// The snip commands take the same single-GameObject path as inge and med. The object passed as
    /// place is what the server-side command receives.
    /// </summary>
    public void CallCmdsnip1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsnip1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsnip1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsnip1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            // Because only the object is written, any other state the command needs must already
            // exist on the server side. Nothing beyond place travels with it.
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsnip1");
        }
    }

    /// <summary>
    /// Second snip variant, sent under kCmdCmdsnip2.
    /// </summary>
    public void CallCmdsnip2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsnip2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsnip2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsnip2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsnip2");
        }
    }

    /// <summary>
    /// Third snip variant.
    /// </summary>
    public void CallCmdsnip3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsnip3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsnip3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsnip3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsnip3");
        }
    }

    /// <summary>
    /// Fourth snip variant.
    /// </summary>
    public void CallCmdsnip4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsnip4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsnip4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsnip4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsnip4");
        }
    }

    /// <summary>
    /// Fifth snip variant.
    /// </summary>
    public void CallCmdsnip5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsnip5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsnip5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsnip5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsnip5");
        }
    }

    /// <summary>
    /// The soldat commands use the same layout. A host runs Cmdsoldat1 at once, while a remote
    /// client's request runs only once the server handles the message.
    /// </summary>
    public void CallCmdsoldat1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldat1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldat1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldat1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldat1");
        }
    }

    /// <summary>
    /// Second soldat variant. The id, the direct call and the name must all say soldat2.
    /// </summary>
    public void CallCmdsoldat2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldat2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldat2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldat2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldat2");
        }
    }

    /// <summary>
    /// Third soldat variant.
    /// </summary>
    public void CallCmdsoldat3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldat3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldat3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldat3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldat3");
        }
    }

    /// <summary>
    /// Fourth soldat variant.
    /// </summary>
    public void CallCmdsoldat4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldat4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldat4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldat4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldat4");
        }
    }

    /// <summary>
    /// Fifth soldat variant.
    /// </summary>
    public void CallCmdsoldat5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldat5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldat5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldat5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldat5");
        }
    }

    /// <summary>
    /// soldatlo is a separate command set from soldat, with its own ids. The send is built exactly
    /// like the soldat one.
    /// </summary>
    public void CallCmdsoldatlo1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldatlo1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldatlo1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            // kCmdCmdsoldatlo1, not kCmdCmdsoldat1. The two rows differ only in which id is
            // written here and which method a host calls.
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldatlo1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldatlo1");
        }
    }

    /// <summary>
    /// Second soldatlo variant.
    /// </summary>
    public void CallCmdsoldatlo2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldatlo2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldatlo2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldatlo2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldatlo2");
        }
    }

    /// <summary>
    /// Third soldatlo variant.
    /// </summary>
    public void CallCmdsoldatlo3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldatlo3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldatlo3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldatlo3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldatlo3");
        }
    }

    /// <summary>
    /// Fourth soldatlo variant.
    /// </summary>
    public void CallCmdsoldatlo4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldatlo4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldatlo4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldatlo4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldatlo4");
        }
    }

    /// <summary>
    /// Fifth soldatlo variant.
    /// </summary>
    public void CallCmdsoldatlo5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdsoldatlo5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdsoldatlo5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdsoldatlo5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdsoldatlo5");
        }
    }

    /// <summary>
    /// The car commands follow the same single-GameObject pattern, with ids from the car row.
    /// </summary>
    public void CallCmdcar1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdcar1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdcar1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdcar1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdcar1");
        }
    }

    /// <summary>
    /// Second car variant.
    /// </summary>
    public void CallCmdcar2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdcar2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdcar2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdcar2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdcar2");
        }
    }

    /// <summary>
    /// Third car variant.
    /// </summary>
    public void CallCmdcar3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdcar3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdcar3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdcar3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdcar3");
        }
    }

    /// <summary>
    /// Fourth car variant.
    /// </summary>
    public void CallCmdcar4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdcar4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdcar4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdcar4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdcar4");
        }
    }

    /// <summary>
    /// Fifth car variant.
    /// </summary>
    public void CallCmdcar5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdcar5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdcar5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdcar5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdcar5");
        }
    }

    /// <summary>
    /// The tank commands follow the same pattern. A host gets Cmdtank1 synchronously, inside this
    /// call.
    /// </summary>
    public void CallCmdtank1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtank1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtank1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtank1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtank1");
        }
    }

    /// <summary>
    /// Second tank variant.
    /// </summary>
    public void CallCmdtank2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtank2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtank2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtank2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtank2");
        }
    }

    /// <summary>
    /// Third tank variant.
    /// </summary>
    public void CallCmdtank3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtank3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtank3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtank3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtank3");
        }
    }

    /// <summary>
    /// Fourth tank variant.
    /// </summary>
    public void CallCmdtank4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtank4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtank4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtank4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtank4");
        }
    }

    /// <summary>
    /// Fifth tank variant.
    /// </summary>
    public void CallCmdtank5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtank5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtank5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtank5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtank5");
        }
    }

    /// <summary>
    /// tanklo is a set separate from tank and is selected by its own ids. The layout matches the
    /// tank sends.
    /// </summary>
    public void CallCmdtanklo1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtanklo1 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtanklo1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtanklo1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtanklo1");
        }
    }

    /// <summary>
    /// Second tanklo variant.
    /// </summary>
    public void CallCmdtanklo2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtanklo2 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtanklo2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtanklo2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtanklo2");
        }
    }

    /// <summary>
    /// Third tanklo variant.
    /// </summary>
    public void CallCmdtanklo3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtanklo3 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtanklo3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtanklo3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtanklo3");
        }
    }

    /// <summary>
    /// Fourth tanklo variant.
    /// </summary>
    public void CallCmdtanklo4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtanklo4 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtanklo4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtanklo4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtanklo4");
        }
    }

    /// <summary>
    /// Fifth tanklo variant.
    /// </summary>
    public void CallCmdtanklo5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function Cmdtanklo5 called on server.");
        }
        else if (isServer)
        {
            this.Cmdtanklo5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdtanklo5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "Cmdtanklo5");
        }
    }

    /// <summary>
    /// The Missil commands take one GameObject like the unit commands. The writes after the header
    /// are the id, the netId and the object.
    /// </summary>
    public void CallCmdMissil1(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMissil1 called on server.");
        }
        else if (isServer)
        {
            this.CmdMissil1(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMissil1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdMissil1");
        }
    }

    /// <summary>
    /// Second Missil variant.
    /// </summary>
    public void CallCmdMissil2(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMissil2 called on server.");
        }
        else if (isServer)
        {
            this.CmdMissil2(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMissil2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdMissil2");
        }
    }

    /// <summary>
    /// Third Missil variant.
    /// </summary>
    public void CallCmdMissil3(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMissil3 called on server.");
        }
        else if (isServer)
        {
            this.CmdMissil3(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMissil3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdMissil3");
        }
    }

    /// <summary>
    /// Fourth Missil variant.
    /// </summary>
    public void CallCmdMissil4(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMissil4 called on server.");
        }
        else if (isServer)
        {
            this.CmdMissil4(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMissil4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdMissil4");
        }
    }

    /// <summary>
    /// Fifth Missil variant.
    /// </summary>
    public void CallCmdMissil5(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMissil5 called on server.");
        }
        else if (isServer)
        {
            this.CmdMissil5(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMissil5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdMissil5");
        }
    }

    /// <summary>
    /// CallCmdSpawnEffect has no numbered variants and writes kCmdCmdSpawnEffect, but otherwise
    /// follows the same three paths as the unit calls.
    /// </summary>
    public void CallCmdSpawnEffect(GameObject place)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdSpawnEffect called on server.");
        }
        else if (isServer)
        {
            // On a host the effect command runs immediately with the same reference. On a remote
            // client it runs only after the server receives the message.
            this.CmdSpawnEffect(place);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            // The single SpawnEffect id is written here. Its handler must read one GameObject,
            // just as the unit handlers do.
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdSpawnEffect);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(place);
            this.SendCommandInternal(writer, 0, "CmdSpawnEffect");
        }
    }

    /// <summary>
    /// The building placements that CommandHandlersAndCalls does not hold, written as CallCmdMur3
    /// is: a host runs the command in place, a remote client writes the header, the id, its netId,
    /// then the position and the rotation, which the handlers in CommandHandlers read back in that
    /// order.
    /// </summary>
    public void CallCmdMur4(Vector3 pos, Vector3 rot)
    {
        // With no active client the placement is only logged. Neither the position nor the
        // rotation goes anywhere.
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMur4 called on server.");
        }
        else if (isServer)
        {
            // On a host, pos and rot are passed straight through as Vector3 values, so the call
            // needs no reader or handler.
            this.CmdMur4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMur4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            // pos is written before rot. A handler reading two vectors takes the first as the
            // position, so swapping these writes would swap what the command receives.
            writer.Write(pos);
            writer.Write(rot);
            // Same channel 0 as the GameObject commands. Only the payload after the netId differs
            // between the two kinds of send.
            this.SendCommandInternal(writer, 0, "CmdMur4");
        }
    }

    /// <summary>
    /// Fifth Mur variant, with the same two-vector layout as CallCmdMur4.
    /// </summary>
    public void CallCmdMur5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdMur5 called on server.");
        }
        else if (isServer)
        {
            this.CmdMur5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdMur5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdMur5");
        }
    }

    /// <summary>
    /// Tourelle placement, variant 1. The payload after the netId is two Vector3 values, so its
    /// handler reads two vectors rather than an object.
    /// </summary>
    public void CallCmdTourelle1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdTourelle1 called on server.");
        }
        else if (isServer)
        {
            this.CmdTourelle1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdTourelle1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdTourelle1");
        }
    }

    /// <summary>
    /// Second Tourelle variant.
    /// </summary>
    public void CallCmdTourelle2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdTourelle2 called on server.");
        }
        else if (isServer)
        {
            this.CmdTourelle2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdTourelle2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdTourelle2");
        }
    }

    /// <summary>
    /// Third Tourelle variant.
    /// </summary>
    public void CallCmdTourelle3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdTourelle3 called on server.");
        }
        else if (isServer)
        {
            this.CmdTourelle3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdTourelle3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdTourelle3");
        }
    }

    /// <summary>
    /// Fourth Tourelle variant.
    /// </summary>
    public void CallCmdTourelle4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdTourelle4 called on server.");
        }
        else if (isServer)
        {
            this.CmdTourelle4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdTourelle4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdTourelle4");
        }
    }

    /// <summary>
    /// Fifth Tourelle variant.
    /// </summary>
    public void CallCmdTourelle5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdTourelle5 called on server.");
        }
        else if (isServer)
        {
            this.CmdTourelle5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdTourelle5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdTourelle5");
        }
    }

    /// <summary>
    /// Bunker placement, variant 1. It follows the same header, id, netId, position and rotation
    /// order as the Tourelle sends.
    /// </summary>
    public void CallCmdBunker1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBunker1 called on server.");
        }
        else if (isServer)
        {
            this.CmdBunker1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBunker1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBunker1");
        }
    }

    /// <summary>
    /// Second Bunker variant.
    /// </summary>
    public void CallCmdBunker2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBunker2 called on server.");
        }
        else if (isServer)
        {
            this.CmdBunker2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBunker2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBunker2");
        }
    }

    /// <summary>
    /// Third Bunker variant.
    /// </summary>
    public void CallCmdBunker3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBunker3 called on server.");
        }
        else if (isServer)
        {
            this.CmdBunker3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBunker3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBunker3");
        }
    }

    /// <summary>
    /// Fourth Bunker variant.
    /// </summary>
    public void CallCmdBunker4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBunker4 called on server.");
        }
        else if (isServer)
        {
            this.CmdBunker4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBunker4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBunker4");
        }
    }

    /// <summary>
    /// Fifth Bunker variant.
    /// </summary>
    public void CallCmdBunker5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdBunker5 called on server.");
        }
        else if (isServer)
        {
            this.CmdBunker5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdBunker5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdBunker5");
        }
    }

    /// <summary>
    /// Lanceur placement, variant 1. A host calls CmdLanceur1 directly, and a remote client sends
    /// both vectors under kCmdCmdLanceur1.
    /// </summary>
    public void CallCmdLanceur1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdLanceur1 called on server.");
        }
        else if (isServer)
        {
            this.CmdLanceur1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdLanceur1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdLanceur1");
        }
    }

    /// <summary>
    /// Second Lanceur variant.
    /// </summary>
    public void CallCmdLanceur2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdLanceur2 called on server.");
        }
        else if (isServer)
        {
            this.CmdLanceur2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdLanceur2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdLanceur2");
        }
    }

    /// <summary>
    /// Third Lanceur variant.
    /// </summary>
    public void CallCmdLanceur3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdLanceur3 called on server.");
        }
        else if (isServer)
        {
            this.CmdLanceur3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdLanceur3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdLanceur3");
        }
    }

    /// <summary>
    /// Fourth Lanceur variant.
    /// </summary>
    public void CallCmdLanceur4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdLanceur4 called on server.");
        }
        else if (isServer)
        {
            this.CmdLanceur4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdLanceur4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdLanceur4");
        }
    }

    /// <summary>
    /// Fifth Lanceur variant.
    /// </summary>
    public void CallCmdLanceur5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdLanceur5 called on server.");
        }
        else if (isServer)
        {
            this.CmdLanceur5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdLanceur5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdLanceur5");
        }
    }

    /// <summary>
    /// Caserne placement, variant 1, with the same two-vector send.
    /// </summary>
    public void CallCmdCaserne1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCaserne1 called on server.");
        }
        else if (isServer)
        {
            this.CmdCaserne1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCaserne1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCaserne1");
        }
    }

    /// <summary>
    /// Second Caserne variant.
    /// </summary>
    public void CallCmdCaserne2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCaserne2 called on server.");
        }
        else if (isServer)
        {
            this.CmdCaserne2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCaserne2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCaserne2");
        }
    }

    /// <summary>
    /// Third Caserne variant.
    /// </summary>
    public void CallCmdCaserne3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCaserne3 called on server.");
        }
        else if (isServer)
        {
            this.CmdCaserne3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCaserne3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCaserne3");
        }
    }

    /// <summary>
    /// Fourth Caserne variant.
    /// </summary>
    public void CallCmdCaserne4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCaserne4 called on server.");
        }
        else if (isServer)
        {
            this.CmdCaserne4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCaserne4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCaserne4");
        }
    }

    /// <summary>
    /// Fifth Caserne variant.
    /// </summary>
    public void CallCmdCaserne5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdCaserne5 called on server.");
        }
        else if (isServer)
        {
            this.CmdCaserne5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdCaserne5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdCaserne5");
        }
    }

    /// <summary>
    /// Fabrique placement, variant 1. Position and rotation travel as two separate Vector3 writes,
    /// in that order.
    /// </summary>
    public void CallCmdFabrique1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdFabrique1 called on server.");
        }
        else if (isServer)
        {
            this.CmdFabrique1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdFabrique1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdFabrique1");
        }
    }

    /// <summary>
    /// Second Fabrique variant.
    /// </summary>
    public void CallCmdFabrique2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdFabrique2 called on server.");
        }
        else if (isServer)
        {
            this.CmdFabrique2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdFabrique2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdFabrique2");
        }
    }

    /// <summary>
    /// Third Fabrique variant.
    /// </summary>
    public void CallCmdFabrique3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdFabrique3 called on server.");
        }
        else if (isServer)
        {
            this.CmdFabrique3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdFabrique3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdFabrique3");
        }
    }

    /// <summary>
    /// Fourth Fabrique variant.
    /// </summary>
    public void CallCmdFabrique4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdFabrique4 called on server.");
        }
        else if (isServer)
        {
            this.CmdFabrique4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdFabrique4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdFabrique4");
        }
    }

    /// <summary>
    /// Fifth Fabrique variant.
    /// </summary>
    public void CallCmdFabrique5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdFabrique5 called on server.");
        }
        else if (isServer)
        {
            this.CmdFabrique5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdFabrique5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdFabrique5");
        }
    }

    /// <summary>
    /// Appartement placement, variant 1, with the same header, id, netId and two-vector layout.
    /// </summary>
    public void CallCmdAppartement1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdAppartement1 called on server.");
        }
        else if (isServer)
        {
            this.CmdAppartement1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdAppartement1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdAppartement1");
        }
    }

    /// <summary>
    /// Second Appartement variant.
    /// </summary>
    public void CallCmdAppartement2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdAppartement2 called on server.");
        }
        else if (isServer)
        {
            this.CmdAppartement2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdAppartement2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdAppartement2");
        }
    }

    /// <summary>
    /// Third Appartement variant.
    /// </summary>
    public void CallCmdAppartement3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdAppartement3 called on server.");
        }
        else if (isServer)
        {
            this.CmdAppartement3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdAppartement3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdAppartement3");
        }
    }

    /// <summary>
    /// Fourth Appartement variant.
    /// </summary>
    public void CallCmdAppartement4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdAppartement4 called on server.");
        }
        else if (isServer)
        {
            this.CmdAppartement4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdAppartement4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdAppartement4");
        }
    }

    /// <summary>
    /// Fifth Appartement variant.
    /// </summary>
    public void CallCmdAppartement5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdAppartement5 called on server.");
        }
        else if (isServer)
        {
            this.CmdAppartement5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdAppartement5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdAppartement5");
        }
    }

    /// <summary>
    /// Entrepot placement, variant 1, the last placement set in this class, built like the others.
    /// </summary>
    public void CallCmdEntrepot1(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdEntrepot1 called on server.");
        }
        else if (isServer)
        {
            this.CmdEntrepot1(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdEntrepot1);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdEntrepot1");
        }
    }

    /// <summary>
    /// Second Entrepot variant.
    /// </summary>
    public void CallCmdEntrepot2(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdEntrepot2 called on server.");
        }
        else if (isServer)
        {
            this.CmdEntrepot2(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdEntrepot2);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdEntrepot2");
        }
    }

    /// <summary>
    /// Third Entrepot variant.
    /// </summary>
    public void CallCmdEntrepot3(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdEntrepot3 called on server.");
        }
        else if (isServer)
        {
            this.CmdEntrepot3(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdEntrepot3);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdEntrepot3");
        }
    }

    /// <summary>
    /// Fourth Entrepot variant.
    /// </summary>
    public void CallCmdEntrepot4(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdEntrepot4 called on server.");
        }
        else if (isServer)
        {
            this.CmdEntrepot4(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdEntrepot4);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdEntrepot4");
        }
    }

    /// <summary>
    /// Fifth Entrepot variant. As everywhere here, the id field, the direct call and the name
    /// string must all name the same variant.
    /// </summary>
    public void CallCmdEntrepot5(Vector3 pos, Vector3 rot)
    {
        if (!NetworkClient.active)
        {
            Debug.LogError("Command function CmdEntrepot5 called on server.");
        }
        else if (isServer)
        {
            this.CmdEntrepot5(pos, rot);
        }
        else
        {
            NetworkWriter writer = new NetworkWriter();
            writer.Write((short)0);
            writer.Write((short)5);
            writer.WritePackedUInt32((uint)BuilderManagerSysteme.kCmdCmdEntrepot5);
            writer.Write(GetComponent<NetworkIdentity>().netId);
            writer.Write(pos);
            writer.Write(rot);
            this.SendCommandInternal(writer, 0, "CmdEntrepot5");
        }
    }
}
