using System;
using System.Security.Cryptography;
using System.Text;

namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// Makes the token that identifies a signed-in account to the app's pages.
    /// </summary>
    public static class IdentityTokenHelper
    {
        /// <summary>
        /// The token is the hex SHA-256 of the account name, so one account always gets the same token.
        /// </summary>
        public static string GetToken(string accountName)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(accountName ?? string.Empty))).Replace("-", string.Empty).ToLowerInvariant();
        }
    }
}
