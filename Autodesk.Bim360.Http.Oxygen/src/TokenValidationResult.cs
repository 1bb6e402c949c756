namespace Autodesk.Bim360.Http.Oxygen
{
    /// <summary>The identity service's verdict on a signed request.</summary>
    public class TokenValidationResult
    {
        public bool IsValid { get; set; }

        public string UserId { get; set; }

        public string ConsumerKey { get; set; }
    }

    public class ValidateAuthorizationResponse
    {
        public TokenValidationResult TokenValidationResult { get; set; }
    }
}
