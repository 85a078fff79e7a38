// Plain stand-in for Unity's UNet networking, in one process: the server and every client share
// one world. Spawning gives an object a netId; a command that a client writes is delivered inside
// the process to the handler registered for its id, on the object for its netId.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.Networking
{
    [AttributeUsage(AttributeTargets.Method)] public sealed class Command : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class SyncVar : Attribute { }

    public class NetworkConnection
    {
        public int connectionId { get; }
        public NetworkConnection(int connectionId) { this.connectionId = connectionId; }
    }

    /// <summary>What the network knows of an object; the host sets who owns it when it spawns a player.</summary>
    public class NetworkIdentity : Behaviour
    {
        [NonSerialized] public uint netId;
        [NonSerialized] public bool isServer, isLocalPlayer;
        [NonSerialized] public NetworkConnection connectionToClient;
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public delegate void CmdDelegate(NetworkBehaviour obj, NetworkReader reader);

        public bool isServer => GetComponent<NetworkIdentity>() is NetworkIdentity id && id.isServer;
        public bool isLocalPlayer => GetComponent<NetworkIdentity>() is NetworkIdentity id && id.isLocalPlayer;
        public NetworkConnection connectionToClient => GetComponent<NetworkIdentity>()?.connectionToClient;

        protected static void RegisterCommandDelegate(Type invokeClass, int cmdHash, CmdDelegate func) =>
            NetworkServer.commands[cmdHash] = (invokeClass, func);

        /// <summary>
        /// channelId is ignored, and the command runs at once inside this call; Unity sends it over
        /// the network on that channel.
        /// </summary>
        protected void SendCommandInternal(NetworkWriter writer, int channelId, string cmdName) =>
            NetworkServer.Deliver(new NetworkReader(writer.ToArray()), cmdName);
    }

    public static class NetworkServer
    {
        internal static readonly Dictionary<int, (Type type, NetworkBehaviour.CmdDelegate handler)> commands = new Dictionary<int, (Type, NetworkBehaviour.CmdDelegate)>();
        static readonly Dictionary<uint, GameObject> spawned = new Dictionary<uint, GameObject>();
        static uint lastNetId;

        public static bool active { get; set; }

        public static void Spawn(GameObject obj) => SpawnWithClientAuthority(obj, null);

        public static bool SpawnWithClientAuthority(GameObject obj, NetworkConnection conn)
        {
            // A missing NetworkIdentity is added here; Unity's server logs an error and spawns
            // nothing.
            NetworkIdentity id = obj.GetComponent<NetworkIdentity>() ?? obj.AddComponent<NetworkIdentity>();
            id.netId = ++lastNetId;
            id.isServer = active;
            id.connectionToClient = conn;
            spawned[id.netId] = obj;
            return true;
        }

        internal static GameObject Find(uint netId) => spawned.TryGetValue(netId, out GameObject go) && go != null ? go : null;

        // The message: length and type (the header), the command's id, the netId, then the arguments.
        internal static void Deliver(NetworkReader reader, string cmdName)
        {
            reader.ReadInt16();
            reader.ReadInt16();
            int cmdHash = (int)reader.ReadPackedUInt32();
            GameObject target = Find(reader.ReadUInt32());
            // This stub does not check that the sender has authority over the target; Unity's
            // server refuses a command for an object that the sending connection does not own.
            if (!commands.TryGetValue(cmdHash, out var command) || target == null)
            {
                Debug.LogError("Command " + cmdName + " found no handler or object.");
                return;
            }
            foreach (Component c in target.components)
                if (command.type.IsInstanceOfType(c))
                {
                    try
                    {
                        command.handler((NetworkBehaviour)c, reader);
                    }
                    catch (Exception e)
                    {
                        // As in Unity, the server logs a command's exception and goes on.
                        Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
                    }
                    return;
                }
        }

        internal static void Reset()
        {
            spawned.Clear();
            active = false;
            NetworkClient.active = false;
        }
    }

    public static class NetworkClient
    {
        public static bool active { get; set; }
    }

    public static class NetworkCRC
    {
        public static readonly Dictionary<string, int> scripts = new Dictionary<string, int>();
        public static void RegisterBehaviour(string name, int channel) => scripts[name] = channel;
    }

    public class NetworkWriter
    {
        readonly MemoryStream stream = new MemoryStream();
        readonly BinaryWriter writer;

        public NetworkWriter() { writer = new BinaryWriter(stream); }

        public void Write(short value) => writer.Write(value);
        public void Write(uint value) => writer.Write(value);

        public void Write(Vector3 value)
        {
            writer.Write(value.x);
            writer.Write(value.y);
            writer.Write(value.z);
        }

        /// <summary>An object travels as its netId, 0 for none.</summary>
        public void Write(GameObject value) => writer.Write(value != null && value.GetComponent<NetworkIdentity>() is NetworkIdentity id ? id.netId : 0u);

        /// <summary>Seven bits a byte, low bits first; the high bit says more follow.</summary>
        public void WritePackedUInt32(uint value)
        {
            // Unity's own NetworkWriter packs with a different scheme, so these bytes do not match
            // its messages.
            do
            {
                byte b = (byte)(value & 0x7F);
                value >>= 7;
                writer.Write(value != 0 ? (byte)(b | 0x80) : b);
            } while (value != 0);
        }

        public byte[] ToArray() => stream.ToArray();
    }

    public class NetworkReader
    {
        readonly BinaryReader reader;

        public NetworkReader(byte[] buffer) { reader = new BinaryReader(new MemoryStream(buffer)); }

        public short ReadInt16() => reader.ReadInt16();
        public uint ReadUInt32() => reader.ReadUInt32();
        public Vector3 ReadVector3() => new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
        public GameObject ReadGameObject() => NetworkServer.Find(reader.ReadUInt32());

        public uint ReadPackedUInt32()
        {
            uint value = 0;
            for (int shift = 0; ; shift += 7)
            {
                byte b = reader.ReadByte();
                value |= (uint)(b & 0x7F) << shift;
                if ((b & 0x80) == 0) return value;
            }
        }
    }
}
