using System;
using System.Data;
using Brisalin.IBOSS.PRD.Basics.BaseResources;

namespace Brisalin.IBOSS.PRD.WCF.DataModels
{
    /// <summary>
    /// 服务调用结果
    /// </summary>
    [Serializable]
    public class ServiceResultEntity
    {
        /// <summary>
        /// 结果状态
        /// </summary>
        public Constant.ServiceResultStatus Status { get; set; }

        /// <summary>
        /// 结果数据
        /// </summary>
        public DataSet Data { get; set; }
    }
}
