/*
 * Runs one Lua chunk in the started client's Lua state before each test, which sets the globals
 * `seen`, `listener`, `param` and two functions. The tests then read those globals back by name
 * through LuaManager. They check bound values, a Lua listener fed by a C# `MsgUtil.callFunc`, the
 * error text that wrong arguments raise, and how `addLuaMsg` counts one handler name held by two
 * tables.
 */
using LuaInterface;
using Xunit;

// The client's Lua bindings, as the started client bound them (LuaManager.buildLua: LuaState,
// LuaBinder.Bind, firstBind), running a chunk in the client's own Lua state.
[Collection("Client")]
public class LuaTests
{
    const string Script = @"
MsgUtil.removeEventListener('LUA_TEST')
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

    readonly LuaManager manager;

    public LuaTests(Tests.StartedClient client)
    {
        manager = LuaManager.getInstance();
        Assert.True(manager.isBind);
        LuaFunction load = manager.getFuntion("load");
        // Lua's `load` compiles the text without running it; `Call` runs it, and both handles are
        // then disposed.
        LuaFunction chunk = load.Invoke<string, LuaFunction>(Script);
        chunk.Call();
        chunk.Dispose();
        load.Dispose();
    }

    [Fact]
    public void BoundClassesAndMsgUtilListenerWorkFromLua()
    {
        LuaTable seen = manager.getTable("seen");
        // Lua numbers come back into C# as double, so 2.5 is compared as a double.
        Assert.Equal(2.5, seen["value"]);
        Assert.Equal(2.5, seen["rs"]);
        Assert.Equal(true, seen["log"]);
        seen.Dispose();

        // The Lua listener gets the payload as the same C# object and reads its variable.
        ConstParam payload = new ConstParam();
        // Set as 7 on the C# side, the value is read in Lua as a number and comes back as 7.0.
        payload.value = 7;
        MsgUtil.callFunc("LUA_TEST", payload);
        LuaTable listener = manager.getTable("listener");
        Assert.Same(payload, listener["got"]);
        Assert.Equal(7.0, listener["gotValue"]);
        listener.Dispose();
    }

    [Fact]
    public void WrongArgumentsRaiseTheWrapErrorsInLua()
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

    [Fact]
    public void OneHandlerNameInTwoTablesIsAddedForEach()
    {
        LuaFunction load = manager.getFuntion("load");
        LuaFunction chunk = load.Invoke<string, LuaFunction>("msgA = {} msgB = {}");
        chunk.Call();
        chunk.Dispose();
        load.Dispose();
        LuaTable a = manager.getTable("msgA"), b = manager.getTable("msgB");
        LuaUtil.addLuaMsg(10999997, a, "onMsg");
        LuaUtil.addLuaMsg(10999997, b, "onMsg");
        // The second add for table `a` repeats an earlier pair, while `b` is a separate table, so
        // the count is 2 rather than 3.
        LuaUtil.addLuaMsg(10999997, a, "onMsg");
        Assert.Equal(2, LuaUtil.getLusMsgOperate(10999997).Count);
    }
}
