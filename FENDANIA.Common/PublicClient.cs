/*
 * RestSharp client for a base URL that adds HTTP basic authentication, with
 * Constants.BasicAuthPassword, to its requests.
 */
using RestSharp;
using RestSharp.Authenticators;

namespace FENDANIA.Common
{
    public class PublicClient : RestClient
    {
        public PublicClient(string url) : base(new RestClientOptions(url) { Authenticator = new HttpBasicAuthenticator("qi", Constants.BasicAuthPassword) }, configureSerialization: null)
        {
        }
    }
}
