/*
 * Manages one TCP socket to a game server. connect resolves the address, rewriting dotted IPv4
 * text into the 64:ff9b:: form when the device reports no IPv4, waits up to 8 seconds and
 * announces CONNECT_SUCCESS. Each outgoing message gets a 16-byte header in BitConverter byte
 * order (length, serial number, message id, zero), optionally followed by a protobuf body, and is
 * sent synchronously. Incoming data is read only when onBagTimer runs: ReceiveSorket reads what is
 * available, ByteArrayBuffer splits it into packets queued in bagArray, and handler decodes each
 * one into a ByteCode and dispatches it to Lua handlers and MsgUtil. Socket failures go through
 * closeConnection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Proto;
using System.IO;
using System.Timers;
using LuaInterface;

/** 
 描述： 主要用于 socket 通信相关
**/
public class Connection {
	/// <summary>
	/// closeConnection compares socket_type against these; only MAIN_SOCKET and VALIDATION_SOCKET
	/// produce any alert, while CHAT_SOCKET and KUAFU_SOCKET fail silently.
	/// </summary>
	public const int MAIN_SOCKET = 1;
	public const int CHAT_SOCKET = 2;
	public const int KUAFU_SOCKET = 3;
	public const int VALIDATION_SOCKET = 4;
	public string server;
	public int port;
	
	private ByteArrayBuffer buffer;
	/// <summary>
	/// Maximum packets handled per onBagTimer call; with 30, a burst of 45 queued packets takes two
	/// calls (30, then 15).
	/// </summary>
	public int bagMax = 30;
	private Socket socket = null;
	/// <summary>
	/// Complete packets from buffer.split waiting for handler, consumed from the front in arrival
	/// order.
	/// </summary>
	private List<byte[]> bagArray = new List<byte[]>();
	private System.Timers.Timer bagTimer = null;
	private int _serialNumber = 0;
	bool is_abort = false;
	public int socket_type = 0;
	/// <summary>
	/// Static, so one MsgPacket is refilled and passed to Lua for every packet on every Connection;
	/// its fields are overwritten by the next packet.
	/// </summary>
	private static MsgPacket mp = new MsgPacket();

	/// <summary>
	/// Set to false by FromIPv4ToIPv6 when the host contains letters, which makes connect resolve
	/// it through DNS instead of parsing it.
	/// </summary>
	public bool isIP = true;//判断是不是IP地址
	public bool isIPv4 = true; //判断手机是否支持Ipv6


	/// <summary>
	/// Reused by decodeSocketByteArray for every packet, so a ByteCode's head holds only the latest
	/// decoded header; handler reads the id and error code before the next decode.
	/// </summary>
	private byte[] head = new byte[8];
	/// <summary>
	/// Receive scratch buffer; one ReceiveSorket call reads at most 4096 bytes.
	/// </summary>
	private byte[] bytes = new byte[4096];
	/// <summary>
	/// Reused for every header-only BaseCmd packet, so its contents are overwritten by the next
	/// such encode.
	/// </summary>
	private byte[] bytes_16 = new byte[16];
	public Connection (string server, int port,int socket_type)
	{
		this.buffer = new ByteArrayBuffer();
		this.socket_type = socket_type;
		setServerInfo(server, port);
	}

	/// <summary>
	/// A null server or a port of 0 or less keeps the previous value, so connect(null, 0) reuses
	/// the stored address.
	/// </summary>
	private void setServerInfo (string server, int port)
	{
		if(server != null) {
			this.server = server;
		}

		if(port > 0) {
			this.port = port;
		}
	}

	public bool connect(string server, int port)
	{

		setServerInfo(server, port);
		server = this.server;
		port = this.port;

		isIPv4 = SDKInfo.isIPv4;
		if(!isIPv4)server = FromIPv4ToIPv6(server);

		// The socket is created only once; after close sets it to null, the next connect builds a
		// new one for the current address family.
		if (socket == null)
		{
			if(isIPv4)	//判断手机是不是ipv6
			{
				Debug.Log ("conn#isipv4");
				socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			} else
			{
				Debug.Log ("conn#isipv6");
				socket = new Socket (AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
			}
		}

		if (isIPv4) socket.SetSocketOption( SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

		// An already connected socket is left as it is and connect reports false.
		if (socket.Connected) {
			return false;
		}

		IPAddress ipAddress;
		IPEndPoint ipEndPoint;
		IPHostEntry hostInfo ;


		if (isIPv4)
		{
			ipAddress = IPAddress.Parse (server);
			ipEndPoint = new IPEndPoint (ipAddress, port);
		} else
		{
			if(isIP)
			{
				ipAddress = IPAddress.Parse (server);
				ipEndPoint = new IPEndPoint (ipAddress, port);
			}else
			{
				// Used only for hosts that FromIPv4ToIPv6 flagged as names; the first address
				// returned by DNS is taken.
				hostInfo = Dns.GetHostEntry (server);
				ipAddress = hostInfo.AddressList [0];
				ipEndPoint = new IPEndPoint (ipAddress, port);
			}

		}

		IAsyncResult asyncConnect = null;
		try {
			// connectCallbackLog does nothing, so the outcome is judged below from the wait handle
			// and socket.Connected. Each exception here shows text 10001 through closeConnection.
			asyncConnect = socket.BeginConnect(ipEndPoint, new AsyncCallback( connectCallbackLog ), socket );
		}catch(ArgumentNullException ) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}catch(SocketException connectException) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}catch(ObjectDisposedException ) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}catch(System.Security.SecurityException ) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}catch(InvalidOperationException ) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}

		bool isWait = false;
		try {
			// Blocks the calling thread for up to 8000 ms; isWait is false on timeout.
			isWait = asyncConnect.AsyncWaitHandle.WaitOne(8000, true);
		}catch (SocketException connectException) {

		}

		// This check comes before the timeout check, so a socket that is still unconnected after
		// the wait alerts through closeConnection rather than being torn down by close().
		if (socket == null || (socket != null && !socket.Connected)) {
			closeConnection(LanUtil.getValue(10001));
			return false;
		}

		// Reached only with a connected socket; a false wait result tears it down with close()
		// without any alert, otherwise connectCallback(null) announces success.
		if (!isWait) {
			close ();
			return false;
		}
		else connectCallback (null);

		// Every path returns false; success is signalled only by the CONNECT_SUCCESS message sent
		// from connectCallback.
		return false;

	}

    /// <summary>
    /// 用于游戏中途掉线重新连接
    /// </summary>
    public void reconnect()
    {
        // Needs an existing, disconnected socket, so it does nothing after close() has nulled it.
        // server must be an IP literal here, because no DNS lookup or IPv6 rewrite is done.
        if (socket == null || socket.Connected) return;
        IPAddress ipAddress = IPAddress.Parse(server);
        IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, port);
        // On completion connectCallback runs on a worker thread and only raises reconnectDone; the
        // next onBagTimer finishes the reconnect on its own thread.
        IAsyncResult asyncConnect = socket.BeginConnect(ipEndPoint, new AsyncCallback(connectCallback), socket);
    }



	private void connectCallbackLog(IAsyncResult asyncConnect)
	{
	}

	/// <summary>
	/// volatile because the async connect callback writes it while onBagTimer reads and clears it.
	/// </summary>
	private volatile bool reconnectDone = false;

	private void connectCallback (IAsyncResult asyncConnect)
	{
		// A non-null argument means the async reconnect finished: an EndConnect failure is dropped
		// silently, and success only raises reconnectDone.
		if (asyncConnect != null)
		{
			try {
				((Socket)asyncConnect.AsyncState).EndConnect(asyncConnect);
			} catch (Exception) {
				return;
			}
			reconnectDone = true;
			return;
		}
		// The null path, from connect or onBagTimer, restarts serial numbers at 0 before
		// announcing CONNECT_SUCCESS with the socket type.
		is_abort = false;
		_serialNumber = 0;

		MsgUtil.callFunc ("CONNECT_SUCCESS", socket_type);

	}

	public virtual void onBagTimer ()
	{
		// A deferred reconnect completes here first, so CONNECT_SUCCESS goes out before any packet
		// from the new connection is handled.
		if (reconnectDone) {
			reconnectDone = false;
			connectCallback (null);
		}
		// Reads at most one chunk per call.
		ReceiveSorket ();

		// Packets beyond bagMax stay queued for later calls.
		for (int i = 0; i < bagMax; i++){
			if (bagArray.Count == 0) return;
			byte[] ba = bagArray[0];
			bagArray.RemoveAt(0);
			handler(ba);
		}

	}

    //处理消息
	protected void handler (byte[] ba)
	{
		// Null only for a null or empty array.
		ByteCode bc = decodeSocketByteArray (ba);
        if (bc == null)
        {
            return;
        }

        int data_id = bc.getTypeId();
        // msg, looked up from data_id, is the key for the MsgUtil dispatch at the end.
        string msg = StringCache.getInstance().getNumStr(data_id);
        int errno = bc.getErrorCode();

        //服务器返回错误码提示
        if (errno < 0)
        {
            // Negative error codes are shown to the player. The error config is keyed by the
            // absolute value, so errno -12 looks up 12, and an unknown code shows the raw code and
            // message id. Nothing is shown if the config is missing, and the packet is still
            // dispatched afterwards.
            ErrorCodeConfigData config = ConfigManager.getInstance().getConfig("error") as ErrorCodeConfigData;
            if (config != null)
            {
                errno = Math.Abs(errno);
                if (config.configs.ContainsKey(errno))
                {
                    // Windows player and editor builds also show the message id.
                    if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
                    {
                        OperateAlert.show("msgid:" + data_id + "  info:" + config.configs[errno]);
                    }else
                    OperateAlert.show(config.configs[errno]);
                }else
                OperateAlert.show(LanUtil.StringProfile(new string[]{"error:",errno.ToString(),"  msgid:",data_id.ToString()}));
            }
        }
		// Lua handlers registered for this message id; each receives its own table and the shared
		// mp.
		List<LuaMsgStruct> argRs = LuaUtil.getLusMsgOperate(data_id);
		float luaTime = Time.realtimeSinceStartup;
		bool disCs = false;
		if (argRs != null)
		{
            
			mp.id = data_id;
			mp.data = bc.getBody();
            // Reads the code again, so Lua sees the signed value, e.g. -12, not the absolute value
            // used above.
            mp.errno = bc.getErrorCode();
			for(int i = 0 ; i < argRs.Count ; i++)
			{
				LuaFunction luaFunTemp = argRs[i].luaFun;
				// A single handler with disCs set suppresses the C# dispatch for this packet,
				// although all Lua handlers still run.
				if(argRs[i].disCs)
				{
					disCs = true;
				}

				if (luaFunTemp == null)
				{
					
					// Without a cached function, the function is looked up by name on the
					// handler's table for each packet and disposed after the call.
					LuaFunction luaFun = argRs[i].ltable.GetLuaFunction(argRs[i].funName);
					
					luaFun.Call<LuaTable,MsgPacket>(argRs[i].ltable,mp);

					luaFun.Dispose();
				}
				else 
				{
					luaFunTemp.Call<LuaTable,MsgPacket>(argRs[i].ltable,mp);
				}
			}
		}

        if (!disCs)
        {
            MsgUtil.callFunc(msg, bc);
        }

	}
/*
比如, int i, 对应的小端字节序值是{01,00,00,00} ,而大端字节序是 -->{00,00,00,01}。

同理, 对于 int i = 0x04030201 , 对应的小端字节序值是 {1,2,3,4} ,而大端字节序值是-->{4,3,2,1} 。

 */
	private   ByteCode decodeSocketByteArray (byte[] ba)
	{
		// Packets are expected to hold at least the 8-byte head; a packet of exactly 8 bytes keeps
		// the ByteCode's shared default body.
		if (ba == null || ba.Length <= 0) return null;

		ByteCode bc = new ByteCode (ba.Length - 8);


	    Array.Copy (ba, 0, head, 0, 8);
	    
		bc.setHead (head);
		if (ba.Length > 8) {
		    // The body is a fresh copy of everything after the head, e.g. a 20-byte packet gives a
		    // 12-byte body.
		    byte[] body = new byte[ba.Length - 8];
		    Array.Copy (ba, 8, body, 0, ba.Length - 8);
			bc.setBody (body);
		}

		return bc;
	}

	/// <summary>
	/// 接收服务器返回的socket信息，长度，tid，errno...
	/// </summary>
	private void ReceiveSorket ()
	{
		if (socket == null)
		{
			// A null socket reports text 10001 and a disconnected one reports 10003, on every
			// onBagTimer call until the connection changes.
			closeConnection(LanUtil.getValue(10001));
			return;
		}
		if (!socket.Connected)
		{
			closeConnection(LanUtil.getValue(10003));
			return;
		}
		try
		{
			// Returns without blocking when nothing has arrived, because Receive would otherwise
			// wait for data.
			if (!socket.Connected || socket.Available <= 0) return;

			int receiveNumber = socket.Receive(bytes, 4096, SocketFlags.None);
			// A zero-byte read means the peer closed. The socket is closed but kept, so the next
			// call reports text 10003 through closeConnection.
			if (receiveNumber <= 0) {
				socket.Close();
				return;
			}

            // Copied because bytes is reused by the next read.
            byte[] ba = new byte[receiveNumber];
			Array.Copy (bytes, 0, ba, 0, receiveNumber);
			//缓冲
			buffer.pushByteArray (ba);
            //分包
			List<byte[]> baa = buffer.split(); 
			if (baa == null) return;
			bagArray.AddRange(baa);
		}
		catch (SocketException)
		{
			closeConnection(LanUtil.getValue(10001));
		}
		catch (ArgumentNullException)
		{
			closeConnection(LanUtil.getValue(10001));
		}
		catch (ObjectDisposedException)
		{
			closeConnection(LanUtil.getValue(10001));
		}
		catch (System.Security.SecurityException)
		{
			closeConnection(LanUtil.getValue(10001));
		}

	}

    public void sendMsg <T>(T msg)
    {
        //socket断开 一定要检测
        if (socket == null || !socket.Connected)
        {
            closeConnection(LanUtil.getValue(10001));
            return;
        }
        // Each send takes the next serial number, starting at 0 after a successful connect.
        MsgByteStruct mbs = this.toSocketByteArrayMsg<T>(msg, this.serialNumber());

        SendToSocket(mbs.bytes);
    }

    public void sendBytes(int msg,byte[] body)
    {
        
        // Same 16-byte header as toSocketByteArrayMsg: the length field counts the 12 remaining
        // header bytes plus the body, so a 20-byte body gives length 32 in a 36-byte packet. There
        // is no connection check here; SendToSocket drops the packet silently when socket is null.
        byte[] container = new byte[16 + body.Length] ;

        Array.Copy(BitConverter.GetBytes(body.Length + 12),0, container, 0, 4);
        Array.Copy(BitConverter.GetBytes(serialNumber()), 0, container, 4, 4);
        Array.Copy(BitConverter.GetBytes(msg), 0, container, 8, 4);
        Array.Copy(BitConverter.GetBytes(0),0, container, 12, 4);
        Array.Copy(body,0, container, 16, body.Length);

        SendToSocket(container);
    }

    /// <summary>
    /// send msg to server ...
    /// </summary>
    /// <param name="msg_byte"></param>
    private void SendToSocket(byte[] msg_byte)
    {
        if (socket == null || msg_byte == null)
        {
            return;
        }
        try
        {
            // Synchronous send on the caller's thread; each listed exception shows text 10003
            // through closeConnection.
            socket.Send(msg_byte, 0, msg_byte.Length, SocketFlags.None);
        }
        catch (SocketException sendException)
        {
            closeConnection(LanUtil.getValue(10003));
        }
        catch (ArgumentNullException sendException)
        {
            closeConnection(LanUtil.getValue(10003));
        }
        catch (ArgumentOutOfRangeException sendException)
        {
            closeConnection(LanUtil.getValue(10003));
        }
        catch (ObjectDisposedException sendException)
        {
            closeConnection(LanUtil.getValue(10003));
        }
    }

	protected  MsgByteStruct toSocketByteArrayMsg <T>(T msg, int seq)
    {
		byte[] body;
        MsgByteStruct mbs; 
        if (msg is BaseCmd)
        {
            mbs = new MsgByteStruct();
            // Header-only command: length 12, no body, packed into the shared bytes_16 array.
            byte[] container = bytes_16;
            Array.Copy(BitConverter.GetBytes(12), 0, container, 0, 4);
            Array.Copy(BitConverter.GetBytes(seq), 0, container, 4, 4);
            int msgId = (msg as ICmd).getTypeId();
            mbs.msgId = msgId;
            Array.Copy(BitConverter.GetBytes(msgId), 0, container, 8, 4);
            Array.Copy(BitConverter.GetBytes(0), 0, container, 12, 4);
            // The returned array is bytes_16 itself, so it must be sent before the next BaseCmd is
            // encoded.
            mbs.bytes = container;
            return mbs; 
        }

		try{
            mbs = new MsgByteStruct();
			body = ProtobufNet.Serialize(msg as ProtoMessage);
			// Serialization is retried until it returns a non-null array.
			while(body == null)
			{
				body = ProtobufNet.Serialize(msg as ProtoMessage);
			}
				byte[] container = new byte[16 + body.Length];
				Array.Copy(BitConverter.GetBytes(body.Length + 12),0, container, 0, 4);
				Array.Copy(BitConverter.GetBytes(seq), 0, container, 4, 4);
                // The message id is the integer formed by the characters of msg.ToString() after
                // its first eleven, e.g. eleven leading characters followed by 2051 give 2051.
                // Text that does not end in digits throws and lands in the catch below.
                int id = int.Parse(msg.ToString().Substring(11, msg.ToString().Length - 11));
				Array.Copy(BitConverter.GetBytes(id), 0, container, 8, 4);
				Array.Copy(BitConverter.GetBytes(0),0, container, 12, 4);
				Array.Copy(body,0, container, 16, body.Length);
				mbs.bytes = container;
				 mbs.msgId = id;
				return mbs;
		}catch (Exception sendException) {
			// Any failure in serialization or id parsing shows text 10003 and yields null.
			closeConnection(LanUtil.getValue(10003));
			return null;
		}
	}

	private void closeConnection (string str)
	{
		if (socket_type == MAIN_SOCKET)
		{
			// The main socket always shows text 10003 and ignores str.
			ConnectionManager.getInstace().errorAlert(LanUtil.getValue(10003), false);
		}else if(socket_type == VALIDATION_SOCKET)
		{
			OperateAlert.show(str);
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("ActivityIndicatorWindow",2));
		}
	}



	private void sendCallback (IAsyncResult asyncSend)
	{

	}



	protected int serialNumber ()
    {
		// Post-increment returns the current value, so the first packet after connect carries 0
		// and the next carries 1.
		return _serialNumber ++;
	}





	/// <summary>
	/// 判断是否连接
	/// </summary>
	public bool isConnect()
	{
		if (socket == null || !socket.Connected) {
			return false;
		}
		return true;
	}

	public virtual void close()
	{
		// Drops any buffered, unsplit bytes of this connection; packets already queued in bagArray
		// are kept.
		buffer.clear();
		if (socket != null && socket.Connected)
		{
			socket.Shutdown(SocketShutdown.Both);
			if(socket.Connected) socket.Close();	
		}
		// Nulled even when not connected, so reconnect becomes a no-op and connect creates a fresh
		// socket.
		socket = null;
	}



    /// <summary>
    /// 以下是用于转换 ipv6
    /// 十进制转换为16进制
    /// </summary>
    /// <param name="strTen">十进制String</param>
    /// <returns></returns>
    private string FromDecimalToHexa(string strTen)
    {
        Debug.Log("========="+strTen);
        int IntTen = Convert.ToInt32(strTen);
        string StrHexa = Convert.ToString(IntTen, 16);

        // Pads a single hex digit to two, e.g. 10 gives a and then 0a; values above 255 give more
        // than two digits.
        if (!(StrHexa.Length > 1)) StrHexa = "0" + StrHexa;
        return StrHexa;
    }

    private string FromIPv4ToIPv6(string ipv4)
    {
        // Text that already contains ':' is treated as IPv6 and returned unchanged.
        if (ipv4.Contains(":")) {
            return ipv4;
        }
        String strIpv6;
        string[] ips = ipv4.Split('.');
        Debug.Log("isNumber"+isNumber(ips));
        // A segment with a letter marks a host name: isIP becomes false and connect resolves it
        // through DNS.
        if (!isNumber(ips))
        {
            isIP = false;
            return ipv4;
        }
        Debug.Log("========="+ipv4);
        strIpv6 = String.Format("64:ff9b::{0}{1}:{2}{3}",FromDecimalToHexa(ips[0]),FromDecimalToHexa(ips[1]),FromDecimalToHexa(ips[2]),FromDecimalToHexa(ips[3]));
        return strIpv6;
    }

    private bool isNumber(string[] ips)
    {
        for (int i = 0; i < ips.Length; i++)
        {
            if (System.Text.RegularExpressions.Regex.Matches(ips[i], "[a-zA-X]").Count != 0) return false;

        }
        return true;
    }

    private string FormatIpv6(string ipv6) 
    {
        string[] temps = ipv6.Split(new string[]{"::"}, System.StringSplitOptions.None);

        // Keeps the text after the first :: under the 64:ff9b:: prefix, e.g. 2001:db8::c0a8:010a
        // gives 64:ff9b::c0a8:010a; input without :: throws.
        string str2 = "64:ff9b::" + temps[1];
        return str2;
    } 
    

}
