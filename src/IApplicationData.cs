namespace SecuritySQLSentryCommon
{
    /// <summary>
    /// Marks a class that holds the restriction data of an application, such as
    /// Secure.WebAidpsRestrictionData, Secure.MerchantCaptureData and Secure.SuspenseData.
    /// </summary>
    public interface IApplicationData
    {
    }
}
