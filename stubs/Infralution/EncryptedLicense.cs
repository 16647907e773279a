// Stand-in for Infralution Licensing (Infralution.Licensing): the licence that the provider reads
// or validates, carrying its key and the product information the key was issued with.
namespace Infralution.Licensing
{
    /// <summary>
    /// A licence read from a key.
    /// </summary>
    public class EncryptedLicense
    {
        /// <summary>
        /// The key the licence was read from.
        /// </summary>
        public string LicenseKey { get; private set; }

        /// <summary>
        /// The product information issued with the key.
        /// </summary>
        public string ProductInfo { get; private set; }
    }
}
