/*
 * Integration tests for user lookups, the verification code log, notification subjects and the
 * tenant cache, each run on a fresh database filled through Insert or the repositories themselves.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp;
using Abp.MultiTenancy;
using Mirero.Database;
using Mirero.Saas.Authorization.Users;
using Mirero.Saas.Core.Share;
using Mirero.Saas.MultiTenancy;
using Mirero.UserManagement.Users.UserNotifications;
using Mirero.UserManagerment.Users.UserNotifications;
using Xunit;

namespace Mirero.Saas.Tests
{
    public class UsersAndTenantsTests : SaasTestBase
    {
        [Fact]
        public async Task User_info_is_found_by_id_phone_chinese_name_and_user_name()
        {
            // Rows get Ids 1 and 2 in insert order, so Id 2 is wang.
            Insert("AbpUsers", new { UserName = "li", UserChName = "李", PhoneNumber = "130" }, new { UserName = "wang", UserChName = "王", PhoneNumber = "131" });
            var users = Resolve<IUserInfoRepository>();
            Assert.Equal("wang", (await users.GetUserInfoAsync(2)).UserName);
            Assert.Equal("li", (await users.FindUserByPhoneAsync("130")).UserName);
            Assert.Equal("wang", (await users.FindUserByChNameAsync("王")).UserName);
            Assert.Equal(1, (await users.FindUserByNameAsync("li")).Id);
            Assert.Null(await users.FindUserByNameAsync("zhao"));
        }

        [Fact]
        public async Task User_is_found_by_name_tenant_and_address()
        {
            // Both users are named li and differ only by tenant, email and phone.
            Insert("AbpUsers", new { TenantId = 1, UserName = "li", EmailAddress = "li@a.cn", PhoneNumber = "130" }, new { TenantId = 2, UserName = "li", EmailAddress = "li@b.cn", PhoneNumber = "131" });
            var log = Resolve<INotificationRepository>();
            Assert.Equal("li@b.cn", (await log.GetUserAsync("li", 2)).EmailAddress);
            Assert.Null(await log.GetUserAsync("li", 3));
            Assert.Equal(1, (await log.GetUserAsync("li", 1, "li@a.cn")).TenantId);
            Assert.Null(await log.GetUserAsync("li", 1, "li@b.cn"));
            // With false the address is matched against the phone, so 131 finds tenant 2 and an
            // email finds nothing.
            Assert.Equal(2, (await log.GetUserAsync("li", 2, "131", false)).TenantId);
            Assert.Null(await log.GetUserAsync("li", 2, "li@b.cn", false));
        }

        [Fact]
        public async Task Verification_code_is_logged_found_used_and_deleted()
        {
            var log = Resolve<INotificationRepository>();
            // Two unused mail codes for the same user, tenant and login purpose.
            Assert.True(await log.CreateAsync(Code("111", TransmissionType.Mail)));
            Assert.True(await log.CreateAsync(Code("222", TransmissionType.Mail)));
            // CreationTime was not set in Code, so saving filled it.
            var code = log.GetAsync(Code("111", TransmissionType.Mail));
            Assert.NotEqual(default, code.CreationTime);
            // Both codes count as unused mail codes for this user.
            Assert.Equal(2, log.GetUnusedMailListAsync(code).Count);

            code.State = CodeStatus.Used;
            // Marking the code used sets LastModificationTime and leaves 222 as the only unused
            // mail code.
            Assert.True(await log.UpdateAsync(code));
            Assert.NotNull(log.GetAsync(code).LastModificationTime);
            Assert.Equal("222", log.GetUnusedMailListAsync(code).Single().Content);

            // Deleting returns true once; the row is then gone and a second delete returns false.
            Assert.True(await log.DeleteAsync(code.Id));
            Assert.Null(log.GetAsync(code));
            Assert.False(await log.DeleteAsync(code.Id));
        }

        [Fact]
        public void Newest_unused_sms_is_returned()
        {
            // Only unused Note rows count, so the used and mail rows are out; of the rest, new has
            // the latest CreationTime.
            Insert("NotificationLogging",
                new { TenantId = 1, UserId = 7, Content = "old", State = CodeStatus.Unused, TransmissionType = TransmissionType.Note, ContentType = ContentType.Login, CreationTime = new DateTime(2026, 1, 1) },
                new { TenantId = 1, UserId = 7, Content = "new", State = CodeStatus.Unused, TransmissionType = TransmissionType.Note, ContentType = ContentType.Login, CreationTime = new DateTime(2026, 1, 2) },
                new { TenantId = 1, UserId = 7, Content = "mid", State = CodeStatus.Unused, TransmissionType = TransmissionType.Note, ContentType = ContentType.Login, CreationTime = new DateTime(2026, 1, 1, 12, 0, 0) },
                new { TenantId = 1, UserId = 7, Content = "used", State = CodeStatus.Used, TransmissionType = TransmissionType.Note, ContentType = ContentType.Login, CreationTime = new DateTime(2026, 1, 3) },
                new { TenantId = 1, UserId = 7, Content = "mail", State = CodeStatus.Unused, TransmissionType = TransmissionType.Mail, ContentType = ContentType.Login, CreationTime = new DateTime(2026, 1, 3) });
            // A code with null content still gives the tenant, user, channel and purpose to match.
            Assert.Equal("new", Resolve<INotificationRepository>().GetUnusedAsync(Code(null, TransmissionType.Note)).Content);
        }

        [Fact]
        public async Task Subjects_of_a_bill_type_give_the_key_of_a_function()
        {
            Insert("MGF_NotificationSubject",
                new { BusinessBillNumber = "PO", BusinessFunctionNumber = "Approve", NotificationSubjectKey = "po.approve" },
                new { BusinessBillNumber = "PO", BusinessFunctionNumber = "Reject", NotificationSubjectKey = "po.reject" },
                new { BusinessBillNumber = "SO", BusinessFunctionNumber = "Reject", NotificationSubjectKey = "so.reject" });
            // Only the two PO rows come back, and SubjectKey picks the key by function number.
            var subjects = await Resolve<INotificationSubjectDapperRepository>().GetNotificationSubjectByBillTypeAsync("PO");
            Assert.Equal(2, subjects.Count);
            Assert.Equal("po.reject", subjects.SubjectKey("Reject"));
        }

        [Fact]
        public async Task Tenant_is_found_by_name_and_kept_in_the_cache()
        {
            // Rows get Ids 1 and 2 in insert order.
            Insert("AbpTenants", new { TenancyName = "acme", Name = "Acme", IsActive = true }, new { TenancyName = "beta", Name = "Beta", IsActive = false });
            var tenants = (IMgTenantCache)Resolve<ITenantCache>();
            // Lookups go by display Name, not TenancyName.
            Assert.Equal("acme", tenants.MgGet("Acme").TenancyName);
            var beta = await tenants.MgGetAsync("Beta");
            Assert.Equal((2, "Beta", false), (beta.Id, beta.Name, beta.IsActive));

            // With the table emptied, Acme still comes back, so the earlier lookup is held in the
            // cache.
            Resolve<ISqlExecutor>().Execute("DELETE FROM AbpTenants");
            Assert.Equal(1, tenants.MgGetOrNull("Acme").Id);
            // A name never loaded gives null from the OrNull forms and AbpException from the
            // others.
            Assert.Null(tenants.MgGetOrNull("Gamma"));
            Assert.Null(await tenants.MgGetOrNullAsync("Gamma"));
            Assert.Throws<AbpException>(() => tenants.MgGet("Gamma"));
            await Assert.ThrowsAsync<AbpException>(() => tenants.MgGetAsync("Gamma"));
        }

        /// <summary>
        /// Builds a tenant 1, user 7 login code for the given content and channel.
        /// </summary>
        private static NotificationLogging Code(string content, TransmissionType transmissionType)
        {
            return new NotificationLogging { TenantId = 1, UserId = 7, Content = content, TransmissionType = transmissionType, ContentType = ContentType.Login };
        }
    }
}
