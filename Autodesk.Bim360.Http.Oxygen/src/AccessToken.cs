namespace Autodesk.Bim360.Http.Oxygen
{
    /// <summary>An OAuth 1.0a access token and its secret.</summary>
    public class AccessToken
    {
        public AccessToken(string token, string tokenSecret)
        {
            Token = token;
            TokenSecret = tokenSecret;
        }

        public string Token { get; private set; }

        public string TokenSecret { get; private set; }
    }
}
