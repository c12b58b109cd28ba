// Stands in for the OAuth2 client of Intuit's QuickBooks SDK: it never grants a sign-in, every token reply is empty.
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;

namespace Intuit.Ipp.OAuth2PlatformClient
{
    public enum OidcScopes
    {
        Accounting
    }

    public class OAuth2Client
    {
        public OAuth2Client(string clientId, string clientSecret, string redirectUri, string environment)
        {
            CSRFToken = System.Guid.NewGuid().ToString("N");
        }

        public string CSRFToken { get; }

        /// <summary>No authorization server stands behind the stand-in, so there is no address to open.</summary>
        public string GetAuthorizationURL(List<OidcScopes> scopes)
        {
            return string.Empty;
        }

        public Task<TokenResponse> GetBearerTokenAsync(string code)
        {
            return Task.FromResult(new TokenResponse { Raw = "not connected" });
        }

        public Task<TokenResponse> RefreshTokenAsync(string refreshToken)
        {
            return Task.FromResult(new TokenResponse { Raw = "not connected" });
        }
    }

    public class TokenResponse
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string IdentityToken { get; set; }
        public string Raw { get; set; }
    }

    /// <summary>Reads state, realmId and code from the query of the redirect address.</summary>
    public class AuthorizeResponse
    {
        public AuthorizeResponse(string raw)
        {
            int q = raw == null ? -1 : raw.IndexOf('?');
            var query = HttpUtility.ParseQueryString(q < 0 ? string.Empty : raw.Substring(q + 1));
            State = query["state"];
            RealmId = query["realmId"];
            Code = query["code"];
        }

        public string State { get; }
        public string RealmId { get; }
        public string Code { get; }
    }
}
