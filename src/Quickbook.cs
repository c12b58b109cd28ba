/*
 * Runs the OAuth2 sign-in to QuickBooks Online for the add-in and keeps the resulting tokens.
 * CreateRepository gets client credentials from the key endpoint if needed. It then starts a
 * background thread that binds a local HttpListener on the first free port of six and opens the
 * browser at the authorization URL, whose redirect address carries that port as a query value.
 * When a GET arrives whose state matches the CSRF token, the thread stores the realm id and
 * exchanges the code for tokens with PerformCodeExchange. It then answers with an HTML page,
 * raises SuccessLogin and stops listening. Tokens and realm id live in a static dictionary shared
 * by all instances, which IsActive and RefreshToken read and Dispose clears.
 */
using System;
using System.Net;
using System.Threading;
using System.Data.SQLite;
using System.IO;
using TeamMateVSTO.Model;
using System.Collections.Specialized;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Diagnostics;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Intuit.Ipp.OAuth2PlatformClient;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TeamMateVSTO.Localization;
using System.Text;
using Microsoft.Win32;

namespace TeamMateVSTO
{
    /// <summary>
    /// Each instance holds the client credentials, the OAuth2 client and the listener thread. The
    /// token dictionary and the listener are static, so they are shared across instances.
    /// </summary>
    public class QuickBook : IDisposable
    {
        private const string baseUrlAPI = "https://license.vendor.example";
        public const string BaseUrlQbo = "https://quickbooks.api.intuit.com";
        private string clientId;
        private string clientSecret;
        private const string EnvironmentProd = "production";
        private OAuth2Client auth2Client = null;
        private string Code;
        private string IDToken;
        /// <summary>
        /// Shared session store keyed "realmID", "accessToken" and "refreshToken"; being static,
        /// every instance reads and writes the same entries.
        /// </summary>
        public static ConcurrentDictionary<string, string> dictionary = new ConcurrentDictionary<string, string>();
        private string HostAddress;
        private int port;
        /// <summary>
        /// Port the listener actually bound (port plus failed attempts); CreateRepository reuses it
        /// to reopen the browser while a sign-in is still pending.
        /// </summary>
        private int commonPort;
        private static readonly DateTime UpdateTokenT0 = DateTime.UtcNow;
        private static HttpListener httpListener;
        private Thread thread;

        public EventHandler SuccessLogin;
        public EventHandler SuccessGetSecretkey;
        private string redirectQBUrl
        {
            get
            {
                return baseUrlAPI + "/Account/QBOAuth2ReturnUrl";
            }
        }

        private string secretKeyAPIUrl
        {
            get
            {
                return baseUrlAPI + "/Account/getKey";
            }
        }

        private void StartHttpListenerServer()
        {
            if (!HttpListener.IsSupported)
            {
                return;
            }
            
            try
            {
                // Tries ports port through port+5, six attempts in all. For example, with port
                // 8000 busy and 8001 busy, Start succeeds on 8002 and count stays 2. After six
                // failures count is 6, so the check below reports the port as in use.
                int count = 0;
                int maxcount = 5;
                while (count <= maxcount)
                {
                    try
                    {
                        httpListener = new HttpListener();
                        httpListener.Prefixes.Add(string.Format("http://{0}:{1}/", HostAddress, (port + count)));
                        httpListener.Start();
                        break;
                    }
                    catch (Exception)
                    {
                        count++;
                    }
                }

                if (count > maxcount)
                {
                    ViewsHelper.ShowMessage(MessagesRes.Quickbook_PortInUse);
                    return;
                }

                commonPort = port + count;
                // OpenURL runs through the add-in's dispatcher with the bound port, while this
                // thread goes on to GetContext, which blocks until the browser redirect reaches
                // the listener.
                ThisAddIn.addin.dispatcherTest.Invoke(() =>
                {
                    OpenURL(commonPort);
                });

                // Requests that are not GET with a query string, or that carry no state, receive
                // no response, and the loop waits for the next one.
                while (httpListener.IsListening)
                {
                    //get current http context
                    HttpListenerContext httpContext = httpListener.GetContext();
                    //get current http request
                    HttpListenerRequest httpRequest = httpContext.Request;

                    //httpRequest contains http request for access token from QuickBooks server
                    //Get http request
                    if ((httpRequest.HttpMethod == "GET") && (httpRequest.QueryString.Count > 0))
                    {
                        // Parses code, state and realmId from the query part of the raw URL.
                        var result = new AuthorizeResponse(httpRequest.RawUrl);
                        //response from QBO contains state code that was send, cross check with state code sent in request 
                        if (result.State != null)
                        {
                            // On a state mismatch the whole shared dictionary is cleared,
                            // including any stored tokens, and listening continues.
                            if (this.auth2Client.CSRFToken == result.State)
                            {
                                //active realm id and store it
                                if (result.RealmId != null && !dictionary.ContainsKey("realmID"))
                                {
                                    dictionary.TryAdd("realmID", result.RealmId);
                                }

                                //get authorization code from localhost server response and store it
                                if (result.Code != null)
                                {
                                    this.Code = result.Code;
                                }

                                //Response to the user browser once localhost server authorization code is received
                                var httpResponse = httpContext.Response;
                                string responseString;
                                if (string.IsNullOrEmpty(Code))
                                {
                                    responseString = MessagesRes.QuickBook_Html_Warning;
                                }
                                else
                                {
                                    responseString = MessagesRes.QuickBook_HTML_Success;

                                    //Performing a token call using authorization code received once permission is given by the user to the authcode. Token call is a setp which must be done before makign other API calls.
                                    try
                                    {
                                        // Blocks the listener thread until the token exchange
                                        // completes. On failure Code is cleared, so the browser
                                        // gets the warning page and SuccessLogin below is not
                                        // raised.
                                        PerformCodeExchange().GetAwaiter().GetResult();
                                    }
                                    catch (Exception ex)
                                    {
                                        this.Code = null;
                                        responseString = MessagesRes.QuickBook_Html_Warning;
                                        ViewsHelper.ShowMessage(ex.Message);
                                    }
                                }
                                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                                httpResponse.ContentLength64 = buffer.Length;
                                // The body is UTF-8 HTML text from the resource strings, sent with
                                // status 200.
                                httpResponse.ContentType = "charset=utf-8";
                                httpResponse.ContentLength64 = buffer.Length;
                                httpResponse.StatusCode = (int)HttpStatusCode.OK;
                                System.IO.Stream output = httpResponse.OutputStream;
                                output.Write(buffer, 0, buffer.Length);
                                output.Close();

                                // Raised on the listener thread with null sender and arguments,
                                // only when Code is still non-empty after the exchange.
                                if (SuccessLogin != null && !string.IsNullOrEmpty(Code))
                                {
                                    SuccessLogin(null, null);
                                }
                                //Stop localhost server
                                if (httpListener != null)
                                {
                                    // Stopping the listener and breaking out ends the thread, so a
                                    // later CreateRepository call starts a fresh one.
                                    httpListener.Stop();
                                    httpListener = null;
                                }

                                break;
                            }
                            else
                            {
                                dictionary.Clear();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only while auth2Client exists. Dispose nulls it before stopping
                // the listener, so an exception raised once Dispose has begun is not shown.
                if ((auth2Client != null))
                {
                    ViewsHelper.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Posts addin=analytics as form values to the key endpoint. When the reply reports
        /// success, its code is decrypted with a certificate into clientSecret and clientid is
        /// taken as the client id. Returns true only when both are non-empty; service errors and
        /// exceptions are shown to the user and yield false.
        /// </summary>
        public bool UpdateSecretkey()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection parameters = new NameValueCollection();
                    parameters.Add("addin", "analytics");
                    byte[] response = client.UploadValues(secretKeyAPIUrl, parameters);
                    var json = Newtonsoft.Json.JsonConvert.DeserializeObject<QuickbookResponse>(Encoding.UTF8.GetString(response));
                    if (json.Successful)
                    {
                        clientSecret = CryptoHelper.DecryptUsingCertificate(json.code);
                        clientId = json.clientid;
                        if (string.IsNullOrEmpty(clientSecret) || string.IsNullOrEmpty(clientId))
                        {
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.QuickBook_Failed, json.ErrorMessage));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.QuickBook_Failed, ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Blocks on the async refresh using the stored refresh token and needs auth2Client from a
        /// prior sign-in. A missing "refreshToken" key makes the indexer throw
        /// KeyNotFoundException. The dictionary is updated only when both new tokens come back;
        /// otherwise the raw response is shown and false returned.
        /// </summary>
        public bool RefreshToken()
        {
            var result = auth2Client.RefreshTokenAsync(dictionary["refreshToken"]);
            if (result.Result.AccessToken != null)
            {
                if ((result.Result.RefreshToken != null))
                {
                    dictionary["accessToken"] = result.Result.AccessToken;
                    dictionary["refreshToken"] = result.Result.RefreshToken;
                    return true;
                }
            }
            ViewsHelper.ShowMessage("Refreshtoken error: " + result.Result.Raw);
            return false;
        }

        private void OpenURL(int port)
        {
            // Port 0 means no listener has been bound, so no browser is opened.
            if (port == 0)
            {
                return;
            }
            if (auth2Client == null)
            {
                // Created on the first call only, with a redirect of the return URL plus "?port=N"
                // for the bound port.
                auth2Client = new OAuth2Client(clientId, clientSecret, string.Format("{0}?port={1}", redirectQBUrl, port), EnvironmentProd);
            }
            List<OidcScopes> scopes = new List<OidcScopes>();
            scopes.Add(OidcScopes.Accounting);
            var authorizeUrl = auth2Client.GetAuthorizationURL(scopes);
            // Shell execute opens the authorization URL with the system's default handler,
            // normally the browser.
            Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = authorizeUrl });
        }

        /// <summary>
        /// True once both an access token and a realm id are stored, regardless of whether the
        /// token is still valid.
        /// </summary>
        public static bool IsActive
        {
            get
            {
                return dictionary.ContainsKey("accessToken") && dictionary.ContainsKey("realmID");
            }
        }

        /// <summary>
        /// Returns at once when an access token is already stored, and fetches credentials only
        /// when clientSecret is empty. A live listener thread means a sign-in is already pending,
        /// so only the browser is reopened on the bound port instead of starting a second listener.
        /// </summary>
        public void CreateRepository()
        {
            try
            {
                if (dictionary.ContainsKey("accessToken"))
                {
                    return;
                }

                if (string.IsNullOrEmpty(clientSecret) && !UpdateSecretkey())
                {
                    return;
                }

                if (thread == null || !thread.IsAlive)
                {
                    thread = new Thread(StartHttpListenerServer);
                    thread.Start();
                }
                else
                {
                    OpenURL(commonPort);
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Needs auth2Client and Code from the redirect handled by the listener. Overwrites or adds
        /// accessToken and refreshToken, and keeps the identity token only when the response
        /// includes one.
        /// </summary>
        public async Task PerformCodeExchange()
        {
            TokenResponse tokenResponse = await auth2Client.GetBearerTokenAsync(this.Code);
            if (dictionary.ContainsKey("accessToken"))
            {
                dictionary["accessToken"] = tokenResponse.AccessToken;
            }
            else
            {
                dictionary.TryAdd("accessToken", tokenResponse.AccessToken);
            }
            //Each API call is made with new set bearer token.
            if (dictionary.ContainsKey("refreshToken"))
            {
                dictionary["refreshToken"] = tokenResponse.RefreshToken;
            }
            else
            {
                dictionary.TryAdd("refreshToken", tokenResponse.RefreshToken);
            }

            if (tokenResponse.IdentityToken != null)
                IDToken = tokenResponse.IdentityToken;
        }

        /// <summary>
        /// Nulls the client before stopping the listener so the listener thread's error handler
        /// stays silent. It then aborts that thread and empties the shared dictionary, which signs
        /// out every instance.
        /// </summary>
        public void Dispose()
        {
            auth2Client = null;
            if (httpListener != null)
            {
                httpListener.Stop();
            }

            if (thread != null)
            {
                thread.Abort();
            }

            httpListener = null;
            thread = null;
            dictionary.Clear();
        }
    }

    /// <summary>
    /// JSON reply of the key endpoint: code carries the certificate-encrypted client secret,
    /// clientid the client id, and Successful with ErrorMessage the outcome.
    /// </summary>
    public class QuickbookResponse
    {
        public string code { get; set; }
        public string clientid { get; set; }
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }
}
