namespace RenriNex.Bundles
{
    /// <summary>
    /// These numeric values are written to manifest files, so existing numbers must not change.
    /// </summary>
    public enum BundlesManifestVersion
    {
        First = 1,
        V20 = 2,
        V30 = 3
    }
}
