// Stand-in for the licensing library: it always refuses, so MyLicense is null whatever it is
// handed, and no licence is ever loaded.
namespace TreeksLicensingLibrary2.EasyIntegration
{
    public class TLLInterface
    {
        public TLLInterface(string licenseData, string productId, bool option)
        {
        }

        public License MyLicense => null;
    }

    public class License
    {
        public bool IsDemo => true;
    }
}
