/*
 * Checks FTP logins against the shared in-memory user table. On success it builds a claims
 * principal that carries the username as the name claim and as a role, plus a generic "user" role.
 */
using System;
using System.Threading.Tasks;
using System.Security.Claims;
using FubarDev.FtpServer.AccountManagement;
using TALSATO;

namespace TALSATO.FTPInterface
{
    public class CustomUserProvider : IMembershipProvider, IMembershipProviderAsync
    {
        public Task<MemberValidationResult> ValidateUserAsync(string username, string password, System.Threading.CancellationToken cancellationToken)
        {
            if (!GlobalAppState.AppState.FTPServer.FTPUsers.ContainsKey(username))
            {
                return Task.FromResult(new MemberValidationResult(MemberValidationStatus.InvalidLogin));
            }

            // An unknown name, a wrong password or an expiry earlier than the current local time
            // all give the same InvalidLogin. An entry expiring at 10:00 still logs in at 09:59
            // but not at 10:01.
            if (GlobalAppState.AppState.FTPServer.FTPUsers[username].Password != password || GlobalAppState.AppState.FTPServer.FTPUsers[username].Expires < DateTime.Now)
            {
                return Task.FromResult(new MemberValidationResult(MemberValidationStatus.InvalidLogin));
            }

            var principal = new ClaimsPrincipal(new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.Name, username),
                new Claim(ClaimTypes.Role, username),
                new Claim(ClaimTypes.Role, "user"),
            }, "custom"));

            return Task.FromResult(new MemberValidationResult(MemberValidationStatus.AuthenticatedUser, principal));
        }

        public Task LogOutAsync(ClaimsPrincipal principal, System.Threading.CancellationToken cancellationToken)
        {
            // The class holds no per-session state, so there is nothing to release at logout.
            return Task.CompletedTask;
        }

        public Task<MemberValidationResult> ValidateUserAsync(string username, string password)
        {
            return ValidateUserAsync(username, password, System.Threading.CancellationToken.None);
        }
    }
}
