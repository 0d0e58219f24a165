namespace Com.Jalvabex.Talnenex.Sdk.Network
{
    /// <summary>
    /// Values start at 1, not 0, so default(RequestParamRequestType) is not a named member.
    /// </summary>
    public enum RequestParamRequestType
    {
        Get = 1,
        Post
    }
}
