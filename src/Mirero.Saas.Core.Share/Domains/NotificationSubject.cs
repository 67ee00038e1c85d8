using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.Saas.Core.Share
{
    /// <summary>
    /// 通知主题表
    /// </summary>
    [Table("MGF_NotificationSubject")]
    public class NotificationSubject : Entity
    {
        /// <summary>
        /// 通知类型名
        /// </summary>
        public string NotificationTypeName { get; set; }
        /// <summary>
        /// 通知类型编码
        /// </summary>
        public string NotificationTypeNumber { get; set; }
        /// <summary>
        /// 业务模块名
        /// </summary>
        public string BusinessModuleName { get; set; }
        /// <summary>
        /// 业务模块编码
        /// </summary>
        public string BusinessModuleNumber { get; set; }
        /// <summary>
        /// 单据名
        /// </summary>
        public string BusinessBillName { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BusinessBillNumber { get; set; }
        /// <summary>
        /// 功能名
        /// </summary>
        public string BusinessFunctionName { get; set; }
        /// <summary>
        /// 功能编码
        /// </summary>
        public string BusinessFunctionNumber { get; set; }
        /// <summary>
        /// 通知主题名
        /// </summary>
        public string NotificationSubjectKey { get; set; }
    }
}
