/*
 * Three static settable properties hold the service implementations. Program.SignIn assigns them
 * at startup, and until then each is null, so a call through them before sign-in fails.
 */
namespace Brisalin.IBOSS.PRD.WCF.Proxys
{
    /// <summary>
    /// 计件工资模块服务代理（程序启动时连接）
    /// </summary>
    public static class PAMModuleProxy
    {
        public static IPAMModuleService Service { get; set; }
    }

    /// <summary>
    /// 系统模块服务代理（程序启动时连接）
    /// </summary>
    public static class SystemModuleProxy
    {
        public static ISystemModuleService Service { get; set; }
    }

    /// <summary>
    /// 公共模块服务代理（程序启动时连接）
    /// </summary>
    public static class CommonModuleProxy
    {
        public static ICommonModuleService Service { get; set; }
    }
}
