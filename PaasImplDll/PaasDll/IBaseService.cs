using BaseDll.Mode.Base;

namespace PaasDll
{
    /// <summary>
    /// The PaaS server's service, published over .NET Remoting.
    /// </summary>
    public interface IBaseService
    {
        string ActiveTest(string name);

        BaseMTBean GetRsp(BaseMOBean moBean);
    }
}
