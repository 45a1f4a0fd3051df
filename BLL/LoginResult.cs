namespace BLL
{
    /// <summary>
    /// The vendor service's answer to a sign-in.
    /// </summary>
    public enum LoginResult
    {
        BadCredentials,
        Deactivated,
        NotVerified,
        CommunicationFailure,
        Banned,
        Activated
    }
}
