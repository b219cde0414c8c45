/// <summary>
/// Base for network proxies: con fetches a connection of type conType from ConnectionManager, and
/// fetches again whenever the cached one is null or disconnected. Subclasses override init and
/// dispose.
/// </summary>
public class BaseProxy
{
    protected Connection _con;
    public virtual string name
    {
        get
        {
            return "";
        }
    }
    protected Connection con
    {
        get
        {
            if (_con == null || _con.isConnect() == false)
            {
                _con = ConnectionManager.getInstace().getConnection(conType);
            }
            return _con;
        }
    }
    protected int conType = 1;
    public virtual void init()
    { 
    }
    public virtual void dispose()
    { 
    }
}
