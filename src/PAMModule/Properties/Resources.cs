/*
 * Looks up the module's toolbar background bitmap by name in the assembly's embedded resources,
 * through one ResourceManager created once and shared by every call.
 */
using System.Drawing;
using System.Resources;

namespace Brisalin.IBOSS.PRD.Client.PAMModule.Properties
{
    /// <summary>
    /// 计件工资模块的共用图像资源
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager _resourceManager =
            new ResourceManager("Brisalin.IBOSS.PRD.Client.PAMModule.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// 工具栏背景
        /// </summary>
        internal static Bitmap functionbackground
        {
            get { return (Bitmap)_resourceManager.GetObject("functionbackground"); }
        }
    }
}
