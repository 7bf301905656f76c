// Stand-ins for the licence classes of Aspose.Email, Aspose.Pdf, Aspose.Words and Syncfusion (paid
// libraries, not served). There is no licence here: every call refuses by throwing.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("Stand-in: there is no licence.");
        }
    }
}

namespace Aspose.Pdf
{
    public class License : Aspose.Email.License
    {
    }
}

namespace Aspose.Words
{
    public class License : Aspose.Email.License
    {
    }
}

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static void RegisterLicense(string licenseKey)
        {
            throw new InvalidOperationException("Stand-in: no Syncfusion licence.");
        }
    }
}
