using System.Runtime.InteropServices;

namespace GALNOTO.REST.Service.Services.YouviData
{
    public partial class YouviDataManager
    {
        /// <summary>
        /// A file is installed only when its signing certificate checks out; on Windows the signature tool must also accept it.
        /// </summary>
        private bool IsSoftwareValid(string filePath)
        {
            return CertificateAndPublicKeyCheck(filePath)
                && (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows) || DigitalSignatureCheck(filePath));
        }
    }
}
