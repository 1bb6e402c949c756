/*
 * Contract for calls to the identity service: fetching a profile with an access token, checking
 * credentials or a signed request URL, and creating a user.
 */
using System.Threading.Tasks;

namespace Autodesk.Bim360.Http.Oxygen
{
    public interface IOxygenClient
    {
        Task<AutodeskIDUserResponse> GetUserProfile(AccessToken accessToken, string userId = null);

        Task<AutodeskIDUserResponse> ValidateUser(string userName, string password);

        Task<TokenValidationResult> ValidateAuthorization(string signedRequestUrl);

        Task<AutodeskIDUserUserReqResponse> CreateUser(string userName, string password, string email, string firstName, string lastName, string language = null, string countryCode = null);
    }
}
