/*
 * In init, registers handlers for two message ids. Each handler decodes the ByteCode body into its
 * matching proto type.
 */
using Proto;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SettingProxy : BaseProxy
{
    public override void init()
    {
        MsgUtil.addEventListener("81401751", new MsgUtil.funcDelegate(this.onSettingChange));
        MsgUtil.addEventListener("51401001", new MsgUtil.funcDelegate(this.onHangSettingChange));
    }

    private void onHangSettingChange(object obj)
    {
        // The cast requires the event object to be a ByteCode. The as-cast yields null if the
        // decoded object is not a Proto51401001.
        Proto51401001 proto = MsgUtil.unSerialize(((ByteCode) obj).getBody(), typeof(Proto51401001)) as Proto51401001;
    }

    private void onSettingChange(object obj)
    {
        Proto81401751 proto = MsgUtil.unSerialize(((ByteCode) obj).getBody(), typeof(Proto81401751)) as Proto81401751;
    }

    public override string name
    {
        get
        {
            return "SettingProxy";
        }
    }
}
