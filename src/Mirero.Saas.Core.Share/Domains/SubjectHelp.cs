/*
 * Extension that returns a notification subject key from a list by function code, or null when the
 * list is null or has no match.
 */
using Abp.Domain.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Mirero.Saas.Core.Share
{
    /// <summary>
    /// 通知主题
    /// </summary>
    public static class SubjectHelp
    {
       
        /// <summary>
        /// 获得通知主题
        /// </summary>
        /// <param name="notificationSubjects">通知主题集合</param>
        /// <param name="functionNumber">功能编码</param>
        /// <returns></returns>
        public static string SubjectKey( this List<NotificationSubject> notificationSubjects,string functionNumber)
        {
            if (notificationSubjects == null)
            {
                return null;
            }          
            // Equality is ordinal and case-sensitive, and the first match wins when codes repeat;
            // ?. turns no match into null.
            return notificationSubjects.FirstOrDefault(u => u.BusinessFunctionNumber == functionNumber)?.NotificationSubjectKey;
        }
    }
}
