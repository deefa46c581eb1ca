// Stands in for the AWS SDK's Amazon.CognitoIdentity.CognitoAWSCredentials: credentials for an identity pool.

namespace Amazon.CognitoIdentity
{
    /// <summary>
    /// Names the identity pool whose credentials the analytics would use. Nothing is sent here,
    /// so no credentials are fetched.
    /// </summary>
    public class CognitoAWSCredentials
    {
        public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
        {
            IdentityPoolId = identityPoolId;
            Region = region;
        }

        public string IdentityPoolId { get; private set; }

        public RegionEndpoint Region { get; private set; }
    }
}
