// Stand-in for the game's servers: one socket port (gateway, game or chat) speaking the client's
// frames (Connection.cs), little-endian:
//   client to server: [int32 len = body.Length + 12][int32 seq][int32 msgId][int32 0][body]
//   server to client: [int32 len = body.Length + 8][int32 msgId][int32 errno][body]
// Bodies are the project's Proto messages, encoded and decoded through ProtoFactory as the
// client's ProtobufNet does.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Proto;

namespace Servers
{
	/// <summary>One client connected to a port, with what the port learnt about it.</summary>
	public class PortConnection
	{
		public Socket socket;
		/// <summary>The account that passed a session check on this connection.</summary>
		public Account account;
		/// <summary>The role chosen (10600101) or created (10600102) on this connection, 0 for none.</summary>
		public long role_id;
		/// <summary>Counted in GameData.online.</summary>
		public bool counted;

		/// <summary>Sends one frame; body may be null (an empty body).</summary>
		public void send(int msgId, int errno, byte[] body)
		{
			int len = body == null ? 0 : body.Length;
			byte[] frame = new byte[12 + len];
			BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(0), len + 8);
			BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4), msgId);
			BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(8), errno);
			if (len > 0) Array.Copy(body, 0, frame, 12, len);
			try
			{
				socket.Send(frame);
			}
			catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
			{
				Console.WriteLine("[socket] send " + msgId + " failed: " + e.Message);
			}
		}

		public void send(int msgId, int errno, ProtoMessage msg)
		{
			send(msgId, errno, Codec.encode(msg));
		}
	}

	/// <summary>Message bodies through ProtoFactory, the way the client's ProtobufNet does it.</summary>
	public static class Codec
	{
		public static byte[] encode(ProtoMessage msg)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				ProtoFactory.Instance().Serialize(ms, msg);
				return ms.ToArray();
			}
		}

		public static T decode<T>(byte[] body) where T : ProtoMessage
		{
			using (MemoryStream ms = new MemoryStream(body, 0, body.Length, true, true))
			{
				return ProtoFactory.Instance().Deserialize(ms, null, typeof(T)) as T;
			}
		}
	}

	/// <summary>
	/// A listener on 127.0.0.1:port. Each frame is handed to handle() while GameData.sync is held.
	/// </summary>
	public abstract class SocketPort
	{
		/// <summary>A frame longer than this closes the connection.</summary>
		private const int MAX_FRAME = 1 << 20;

		protected readonly string name;
		protected readonly int port;
		protected readonly GameData data;
		private TcpListener listener;
		private List<PortConnection> connections = new List<PortConnection>();

		protected SocketPort(string name, int port, GameData data)
		{
			this.name = name;
			this.port = port;
			this.data = data;
		}

		/// <summary>Listens on the port; a port already listening stays as it is.</summary>
		public void start()
		{
			if (listener != null) return;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Task.Run(acceptLoop);
		}

		public void stop()
		{
			if (listener == null) return;
			listener.Stop();
			listener = null;
			List<PortConnection> open;
			lock (connections)
			{
				open = new List<PortConnection>(connections);
				connections.Clear();
			}
			foreach (PortConnection con in open)
			{
				con.socket.Close();
			}
		}

		/// <summary>The connections open now (a copy).</summary>
		protected List<PortConnection> openConnections()
		{
			lock (connections) return new List<PortConnection>(connections);
		}

		/// <summary>
		/// Sends one message to every connection of the role, as the server pushes it (a test sends
		/// the kick 50999999 this way); false when the role has no connection here.
		/// </summary>
		public bool sendTo(long role_id, int msgId, int errno, ProtoMessage msg)
		{
			bool any = false;
			lock (data.sync)
			{
				byte[] body = Codec.encode(msg);
				foreach (PortConnection con in openConnections())
				{
					if (con.role_id != role_id) continue;
					con.send(msgId, errno, body);
					any = true;
				}
			}
			return any;
		}

		private async Task acceptLoop()
		{
			TcpListener l = listener;
			while (true)
			{
				Socket s;
				try
				{
					s = await l.AcceptSocketAsync();
				}
				catch (Exception)
				{
					return;	// stopped
				}
				PortConnection con = new PortConnection();
				con.socket = s;
				lock (connections) connections.Add(con);
				Console.WriteLine("[" + name + "] connected " + s.RemoteEndPoint);
				_ = Task.Run(() => readLoop(con));
			}
		}

		private async Task readLoop(PortConnection con)
		{
			byte[] head = new byte[4];
			try
			{
				using (NetworkStream stream = new NetworkStream(con.socket, false))
				{
					while (await readFully(stream, head, 4))
					{
						int len = BinaryPrimitives.ReadInt32LittleEndian(head);
						if (len < 12 || len > MAX_FRAME)
						{
							Console.WriteLine("[" + name + "] bad frame length " + len + ", closing");
							break;
						}
						byte[] rest = new byte[len];
						if (!await readFully(stream, rest, len)) break;
						int msgId = BinaryPrimitives.ReadInt32LittleEndian(rest.AsSpan(4));
						byte[] body = new byte[len - 12];
						Array.Copy(rest, 12, body, 0, body.Length);
						lock (data.sync)
						{
							try
							{
								handle(con, msgId, body);
							}
							catch (Exception e)
							{
								Console.WriteLine("[" + name + "] " + msgId + " failed: " + e);
							}
						}
					}
				}
			}
			catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
			{
			}
			lock (connections) connections.Remove(con);
			lock (data.sync) closed(con);
			con.socket.Close();
			Console.WriteLine("[" + name + "] closed");
		}

		private static async Task<bool> readFully(NetworkStream stream, byte[] buf, int count)
		{
			int got = 0;
			while (got < count)
			{
				int n = await stream.ReadAsync(buf, got, count - got);
				if (n <= 0) return false;
				got += n;
			}
			return true;
		}

		/// <summary>One frame from the client; GameData.sync is held.</summary>
		protected abstract void handle(PortConnection con, int msgId, byte[] body);

		/// <summary>The connection is gone; GameData.sync is held.</summary>
		protected virtual void closed(PortConnection con)
		{
		}

		protected void unknown(int msgId, byte[] body)
		{
			Console.WriteLine("[" + name + "] unknown message " + msgId + " (" + body.Length + " bytes), ignored");
		}
	}
}
