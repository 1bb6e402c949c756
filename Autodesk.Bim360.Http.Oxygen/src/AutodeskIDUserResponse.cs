using System.Runtime.Serialization;

namespace Autodesk.Bim360.Http.Oxygen
{
    /// <summary>A user of the identity service, as its JSON answers carry it.</summary>
    [DataContract]
    public class AutodeskIDUserResponse
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public AutodeskIDUserProfile Profile { get; set; }
    }

    [DataContract]
    public class AutodeskIDUserProfile
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public string CountryCode { get; set; }
    }

    /// <summary>The answer to a user creation request: the users created.</summary>
    [DataContract]
    public class AutodeskIDUserUserReqResponse
    {
        [DataMember]
        public AutodeskIDUserResponse[] UserList { get; set; }
    }
}
