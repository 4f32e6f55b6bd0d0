/*
 * Declares the service contracts the client calls through the static proxies. They cover the pay
 * module's job links, wage types, piecework and quality strategies, payroll and administrative
 * rewards, plus system and common lookups. Most methods return DataSets or int result codes, while
 * the administrative reward methods return a ServiceResultEntity carrying a status and data.
 */
using System;
using System.Data;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels.PAMModule;

namespace Brisalin.IBOSS.PRD.WCF.Proxys
{
    /// <summary>
    /// 计件工资模块服务契约
    /// </summary>
    public interface IPAMModuleService
    {
        DataSet GetJobsPayPlanList(string jobsCode, string payPlanName, string jobsName);
        DataSet GetJobsPayPlanInfo(int payPlanID);
        /// <summary>
        /// F_PAM_0103 reads the result as success when it is 0 or more and as a duplicate job link
        /// when it is -3.
        /// </summary>
        int SaveJobsPayPlan(DataTable jobsPayPlan);
        DataSet GetPayPlan();
        DataSet GetAllWagesType();
        int SavetJobsData(DataTable wagesType);
        DataSet GetGoodsWagesType(string wagesTypeName, string goodsCode);
        int SaveGoodsWagesTypeData(bool isEdit, DataTable goodsWagesType);
        DataSet GetPieceworkData(PieceworkEntity condition);
        DataSet GetPieceworkByID(int pieceTacticsID);
        int SavePiecework(PieceworkEntity piecework);
        DataSet GetQualityASSByID(int qualityASSTacticsID);
        int SaveQualityASS(QualityASS qualityASS);
        DataSet GetPayroll(string yyyymm);
        DataSet GetPayrollInfo(string yyyymm, int staffID);
        int SavePayrollChange(DataTable payroll);
        ServiceResultEntity GetAdminEXA(AdminEXAEntity condition);
        ServiceResultEntity GetAdminEXAByID(int adminEXAID);
        ServiceResultEntity AddAdminEXA(AdminEXAEntity adminEXA);
        ServiceResultEntity EditAdminEXA(DataTable adminEXA);
        ServiceResultEntity StopAdminEXAByID(int adminEXAID, DateTime opTimeStamp);
    }

    /// <summary>
    /// 系统模块服务契约
    /// </summary>
    public interface ISystemModuleService
    {
        /// <summary>
        /// F_PAM_0103 calls this with 0 and uses the first table as its list of valid jobs.
        /// </summary>
        DataSet GetJobsData(byte flag);
        DataSet GetAllDefectFine();
        DataSet GetGoodsByCode(string goodsCode);
    }

    /// <summary>
    /// 公共模块服务契约
    /// </summary>
    public interface ICommonModuleService
    {
        DataTable GetDataDictionaryByType(string dictionaryType);
        DataSet GetAllStaff();
        DataSet GetAllProcedure();
    }
}
