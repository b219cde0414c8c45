/*
 * Runs chat traffic over connection type 2; the constructor sets this so con resolves to the chat
 * connection. init subscribes handlers to server message ids and client events. A connect request
 * opens chat server address 201, a successful connect on type 2 sends the login packet, and a
 * socket-check timer either reconnects or sends a bare command. Incoming packets become chat
 * window events, played voice clips, or bulletin and horn windows.
 */
using UnityEngine;
using System.Collections.Generic;
using Proto;
public class ChatProxy : BaseProxy
{
    ChatSendVO waitData;
    List<VoiceVO> voiceList = new List<VoiceVO>();
	public ChatProxy()
	{
        conType = 2;
	}
    VoiceToTxt vtt;
    public override void init()
    {
        base.init();

        // Message ids and event names are the keys MsgUtil dispatches on. Nothing here is handled
        // until init has run.
        MsgUtil.addEventListener("50200006", returnVoiceMsg);
        MsgUtil.addEventListener("50200002", onChatPortBack);
        MsgUtil.addEventListener("80200006", returnAutoBroadcasting);
        MsgUtil.addEventListener("80200007", onBroadcasting);
        MsgUtil.addEventListener("80200002", onLaba);

        MsgUtil.addEventListener("CONNECT_SUCCESS", onCennectSuccess);

        MsgUtil.addEventListener("CONNECT_CHAT_SERVER", onStartConnectChat);

        MsgUtil.addEventListener("ADD_CHECK_CHAT_SOCKET", onCheckChatSocket);

        MsgUtil.addEventListener("S_SENDMSG_PUBLIC", onSendPublic);
        MsgUtil.addEventListener("80200001", onChatMsg);
    }

    /// <summary>
    /// A chat line from the chat window (a ChatSendVO) goes out as 10200002 on the chat connection.
    /// </summary>
    void onSendPublic(object o)
    {
        ChatSendVO vo = o as ChatSendVO;
        Proto10200002 proto = new Proto10200002();
        proto.channel = vo.channel;
        proto.type = vo.chatType;
        proto.voice_len = vo.voiceLen;
        proto.wcontent = vo.wcontent;
        proto.vcontent = vo.vcontent;
        con.sendMsg<Proto10200002>(proto);
    }

    /// <summary>
    /// Each line of 80200001 goes to the chat window as a ChatContentData on CHAT_MSG_NORMAL.
    /// </summary>
    void onChatMsg(object bc)
    {
        if ((bc as ByteCode).getErrorCode() != 0)
        {
            return;
        }
        Proto80200001 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80200001)) as Proto80200001;
        for (int i = 0; i < proto.content.Count; i++)
        {
            ChatContentData data = new ChatContentData();
            data.fromServer(proto.content[i]);
            MsgUtil.callFunc("CHAT_MSG_NORMAL", data);
        }
    }
    void onCheckChatSocket(object o)
    {
        // A value of 1 registers onCheckSocket on the frame timer under the key checkSocket, and
        // any other int removes it. The payload must be a boxed int, or the cast throws.
        int t = (int)o;
        if (t == 1)
        {
            FrameTimerManager.getInstance().add("checkSocket", 2, onCheckSocket, -1, null, 10);
        }
        else
        {
            FrameTimerManager.getInstance().removeCallback(onCheckSocket);
        }
    }

    void onStartConnectChat(object obj)
    {
        SceneAddressVo address = LoginData.getAddress(201);
        con.connect(address.address, address.port);
    }

    void onCheckSocket(float dt)
    {
        // When the chat socket is down, it is closed and reconnected to address 201, and the tick
        // is skipped if that address is unknown. When the socket is up, a bare BaseCmd 10999999 is
        // sent instead.
        if (!con.isConnect())
        {
            SceneAddressVo address = LoginData.getAddress(201);
            if (address == null)
            {
                return;
            }
            con.close();
            con.connect(address.address, address.port);
            return;
        }
        BaseCmd bc = new BaseCmd(10999999);
        con.sendMsg<BaseCmd>(bc);
    }

    /// <summary>
    /// 登录聊天服返回
    /// </summary>
    /// <param name="bc"></param>
    void onChatPortBack(object bc)
    {
        if ((bc as ByteCode).getErrorCode() != 0)
        {
            return;
        }
        Debug.Log("onChatPortBack");
    }

    void onCennectSuccess(object obj)
    {
        int i = (int)obj;
        // The event fires for every connection type. Only type 2 sends the chat login with the
        // account, role id and session flag.
        if (i != 2)
        {
            return;
        }
        Proto10200001 proto = new Proto10200001();
        proto.account = ServerConfig.userID;
        proto.role_id = PlayerData.getInstance().data.roleId;
        proto.session = ServerConfig.flag;
        con.sendMsg<Proto10200001>(proto);
    }

    /// <summary>
    /// 收到语音信息
    /// </summary>
    /// <param name="bc"></param>
    private void returnVoiceMsg(object bc)
    {
        if ((bc as ByteCode).getErrorCode() != 0)
        {
            return;
        }
        Proto50200006 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto50200006)) as Proto50200006;
        VoiceMsgVO o = new VoiceMsgVO();
        o.voiceId = proto.voice_id;
        // The content bytes hold a leading int32 compression type, followed by the audio as a byte
        // list read with readByteList.
        ByteArray ba = new ByteArray(proto.content);
        int compressType = ba.readInt32();
        o.vcontent = ba.readByteList();
        o.voiceLength = proto.voice_length;

        if (o != null && o.vcontent != null) 
        {
            AudioClip clip;
            // Type 1 is decoded as narrow-band mono audio. Any other type is unzipped and parsed
            // as WAV, then its left channel is copied into a new single-channel clip at the WAV
            // frequency.
            if (compressType == 1)
            {
                clip = AudioClipCompressor.DecompressAudioClip(o.vcontent, 0, 1, BandMode.Narrow, 1);
            }
            else
            {
                WAV wav = new WAV(AudioClipCompressor.unzip(o.vcontent));
                clip = AudioClip.Create("chatSound", wav.SampleCount, 1, wav.Frequency, false, false);
                clip.SetData(wav.LeftChannel, 0);
            }
            if (clip != null)
            {
                // Playback length comes from the packet, not from the clip. CHAT_PLAY_SOUND then
                // tells listeners which voice id started.
                AudioManager.play(clip, o.voiceLength);
                MsgUtil.callFunc("CHAT_PLAY_SOUND", o.voiceId);
            }
        } 
    }


    private void returnAutoBroadcasting(object bc)
    {
        if ((bc as ByteCode).getErrorCode() == 0)
        {
            Proto80200006 m = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80200006)) as Proto80200006;
            // The bulletin config for the shout id supplies the notice flag, priority, repeat
            // count and chat channels, and parses the display text from the packet.
            BulletinConfigVo cvo = new BulletinConfigVo(m.shout_id);
            string content = cvo.parseContent(m);
            if (cvo.notice == 1)
            {
                BulletinVo bvo = new BulletinVo();
                bvo.content = content;
                // Broadcasts about the local player are raised by 10000 so they outrank others of
                // the same config. Example: priority 5 becomes 10005 for the player's own role and
                // stays 5 otherwise.
                bvo.priority = cvo.priority + (m.role_id == PlayerData.getInstance().data.roleId ? 10000 : 0);
                bvo.circle = cvo.times;
                MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("BulletinBoardWindow", 1, bvo));
            }
            List<int> list = cvo.chatChanle;
            int le = list.Count;
            for (int i = 0; i < le; i++)
            {
                // c_showInChat is looked up and disposed once per channel and receives the channel
                // id and the parsed text. If Lua lacks the function, nothing is posted.
                LuaInterface.LuaFunction luaFun = LuaManager.getInstance().getFuntion("c_showInChat");
                if (luaFun != null)
                {
                    luaFun.Call<int, string>(list[i], content);
                    luaFun.Dispose();
                }
            }
        }

    }

    private void onBroadcasting(object bc)
    {
        if ((bc as ByteCode).getErrorCode() == 0)
        {
            Proto80200007 m = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80200007)) as Proto80200007;
            BulletinVo bvo = new BulletinVo();
            bvo.content = m.content;
            // Server-pushed broadcast text is shown once at the fixed priority 20000.
            bvo.priority = 20000;
            bvo.circle = 1;
            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("BulletinBoardWindow", 1, bvo));
        }
    }

    private void onLaba(object bc)
    {
        if ((bc as ByteCode).getErrorCode() == 0)
        {
            Proto80200002 m = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80200002)) as Proto80200002;
            for (int i = 0; i < m.content.Count; i++)
            {
                // Each horn line opens LaBaWindow separately at priority 1 and is shown once.
                BulletinVo bvo = new BulletinVo();
                bvo.content = m.content[i].content;
                bvo.priority = 1;
                bvo.circle = 1;
                MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LaBaWindow", 1, bvo));
            }
        }
    }
}
