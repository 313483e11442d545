// Stand-in for the client's session: the connection to the application server (here a new,
// empty in-memory server) and the licence server, which grants no module.
namespace Ice.Core
{
    public class Session
    {
        public string CompanyID { get; } = "MAIN";

        /// <summary>The application server this session talks to.</summary>
        public AppServer Server { get; } = new AppServer();

        /// <summary>The licence server's answer: no module is licensed.</summary>
        public bool ModuleLicensed(Erp.License.ErpLicensableModules module)
        {
            return false;
        }
    }
}
