using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

// The client's Lua bindings, bound as LuaManager.buildLua binds them (LuaState, LuaBinder.Bind) and
// run through LuaBinder.firstBind, which requires the main script from LuaManager's Lua files.
public class LuaTests
{
    const string MainScript = @"
param = ConstParam.New()
param.value = 2.5
seen = { value = param.value, rs = param:getRsValue({}), log = LogManager.getInstance() ~= nil }

listener = {}
function listener:onEvent(obj)
    self.got = obj
    self.gotValue = obj.value
end
MsgUtil.addEventListener('LUA_TEST', listener, listener.onEvent)

function newWithArgument()
    return ConstParam.New(1)
end

function setWrongValue()
    param.value = 'high'
end
";

    static LuaManager StartLua(out GameObject camera)
    {
        LuaManager manager = LuaManager.getInstance();
        manager.dispose();
        camera = new GameObject("Main Camera");
        manager.onDecompress("main.lua", Encoding.UTF8.GetBytes(MainScript));
        manager.buildLua();
        Assert.True(LuaBinder.firstBind(manager.lua));
        return manager;
    }

    static void StopLua(LuaManager manager, GameObject camera)
    {
        manager.dispose();
        // The closed state's Lua listeners now compare equal to null: checkDispose drops them.
        MsgUtil.checkDispose();
        Object.DestroyImmediate(camera);
    }

    [Fact]
    public void BoundClassesAndMsgUtilListenerWorkFromLua()
    {
        GameObject camera;
        LuaManager manager = StartLua(out camera);
        try
        {
            LuaTable seen = manager.getTable("seen");
            Assert.Equal(2.5, seen["value"]);
            Assert.Equal(2.5, seen["rs"]);
            Assert.Equal(true, seen["log"]);
            seen.Dispose();

            // The Lua listener gets the payload as the same C# object and reads its variable.
            ConstParam payload = new ConstParam();
            payload.value = 7;
            MsgUtil.callFunc("LUA_TEST", payload);
            LuaTable listener = manager.getTable("listener");
            Assert.Same(payload, listener["got"]);
            Assert.Equal(7.0, listener["gotValue"]);
            listener.Dispose();
        }
        finally
        {
            StopLua(manager, camera);
        }
    }

    [Fact]
    public void WrongArgumentsRaiseTheWrapErrorsInLua()
    {
        GameObject camera;
        LuaManager manager = StartLua(out camera);
        try
        {
            LuaFunction ctor = manager.getFuntion("newWithArgument");
            LuaException e = Assert.Throws<LuaException>(() => ctor.Call());
            Assert.Contains("invalid arguments to ctor method: ConstParam.New", e.Message);
            ctor.Dispose();

            LuaFunction setter = manager.getFuntion("setWrongValue");
            e = Assert.Throws<LuaException>(() => setter.Call());
            Assert.Contains("number expected, got string", e.Message);
            setter.Dispose();
        }
        finally
        {
            StopLua(manager, camera);
        }
    }
}
