/*
 * Reads and writes NotificationLogging rows and looks up users in AbpUsers by name within a
 * tenant, all through raw parameterized SQL on the injected executor. Other methods extend the two
 * base query constants by appending more AND conditions. Those constants must therefore end with a
 * condition and not with a clause such as ORDER BY. Writes stamp a time field on the entity with
 * Clock.Now, then report success when at least one row was affected.
 */
using Abp.Authorization.Users;
using Abp.Timing;
using Mirero.Database;
using Mirero.UserManagerment.Users.UserNotifications;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.UserManagement.Users.UserNotifications
{
    public class NotificationRepository : INotificationRepository
    {
        private const string SelectUser = "SELECT * FROM AbpUsers WHERE UserName = @userName AND TenantId = @tenantId";
        private const string SelectLogging = "SELECT * FROM NotificationLogging WHERE TenantId = @TenantId AND UserId = @UserId AND ContentType = @ContentType AND TransmissionType = @TransmissionType";

        private readonly ISqlExecutor _sqlExecutor;

        public NotificationRepository(ISqlExecutor sqlExecutor)
        {
            _sqlExecutor = sqlExecutor;
        }

        public async Task<AbpUserBase> GetUserAsync(string userName, int tenantId, string Address, bool type = true)
        {
            // When type is true the address is matched against EmailAddress, and when false
            // against PhoneNumber. Only the address value is passed as a parameter.
            var addressColumn = type ? "EmailAddress" : "PhoneNumber";
            return (await _sqlExecutor.QueryAsync<AbpUserBase>($"{SelectUser} AND {addressColumn} = @Address", new { userName, tenantId, Address })).FirstOrDefault();
        }

        public async Task<AbpUserBase> GetUserAsync(string userName, int tenantId)
        {
            return (await _sqlExecutor.QueryAsync<AbpUserBase>(SelectUser, new { userName, tenantId })).FirstOrDefault();
        }

        public NotificationLogging GetAsync(NotificationLogging entity)
        {
            // The entity itself supplies the parameters, so its TenantId, UserId, ContentType,
            // TransmissionType and Content must all hold the values to match.
            return _sqlExecutor.Query<NotificationLogging>(SelectLogging + " AND Content = @Content", entity).FirstOrDefault();
        }

        /// <summary>
        /// Runs synchronously and returns every unused Mail record for the entity's tenant, user
        /// and content type, newest first.
        /// </summary>
        public List<NotificationLogging> GetUnusedMailListAsync(NotificationLogging entity)
        {
            return GetUnused(entity, TransmissionType.Mail).ToList();
        }

        /// <summary>
        /// Returns only the newest unused Note record, or null when none exists.
        /// </summary>
        public NotificationLogging GetUnusedAsync(NotificationLogging entity)
        {
            return GetUnused(entity, TransmissionType.Note).FirstOrDefault();
        }

        /// <summary>
        /// LastModificationTime is overwritten on the caller's entity before the update, and Id
        /// selects the row to change.
        /// </summary>
        public async Task<bool> UpdateAsync(NotificationLogging entity)
        {
            entity.LastModificationTime = Clock.Now;
            return await _sqlExecutor.ExecuteAsync(
                "UPDATE NotificationLogging SET TenantId = @TenantId, UserId = @UserId, Content = @Content, State = @State, TransmissionType = @TransmissionType, " +
                "ContentType = @ContentType, LastModificationTime = @LastModificationTime, LastModifierUserId = @LastModifierUserId WHERE Id = @Id", entity) > 0;
        }

        /// <summary>
        /// CreationTime is set on the caller's entity. Id is left out of the insert column list.
        /// </summary>
        public async Task<bool> CreateAsync(NotificationLogging entity)
        {
            entity.CreationTime = Clock.Now;
            return await _sqlExecutor.ExecuteAsync(
                "INSERT INTO NotificationLogging (TenantId, UserId, Content, State, TransmissionType, ContentType, CreationTime, CreatorUserId) " +
                "VALUES (@TenantId, @UserId, @Content, @State, @TransmissionType, @ContentType, @CreationTime, @CreatorUserId)", entity) > 0;
        }

        public async Task<bool> DeleteAsync(int Id)
        {
            return await _sqlExecutor.ExecuteAsync("DELETE FROM NotificationLogging WHERE Id = @Id", new { Id }) > 0;
        }

        private IEnumerable<NotificationLogging> GetUnused(NotificationLogging entity, TransmissionType transmissionType)
        {
            // An anonymous object is passed instead of the entity, so State is always Unused and
            // TransmissionType is always the argument, whatever the entity holds.
            return _sqlExecutor.Query<NotificationLogging>(SelectLogging + " AND State = @State ORDER BY CreationTime DESC",
                new { entity.TenantId, entity.UserId, entity.ContentType, TransmissionType = transmissionType, State = CodeStatus.Unused });
        }
    }
}
