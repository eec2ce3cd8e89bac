using System;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// One web application of a site as IIS serves it.
    /// </summary>
    public sealed class ApplicationDetails
    {
        /// <summary>
        /// The host name of the endpoint, which is also the IIS site's name.
        /// </summary>
        public string strSiteName = string.Empty;
        public int iPort;
        public string strPhysicalPath = string.Empty;
        public string strVersion = string.Empty;
        public string strDiskSpace = string.Empty;
        public string strAppPoolName = string.Empty;
        public CertificateDetails certificate = new CertificateDetails();

        /// <summary>
        /// Whether a certificate is bound, and whether it has expired.
        /// </summary>
        public void fnApplicationHasValidCertificate(out bool bHasCertificate, out bool bCertificateIsExpired)
        {
            bHasCertificate = certificate != null && certificate.bHasCertificate;
            bCertificateIsExpired = bHasCertificate && certificate.certificateExpiryDate < DateTime.Now;
        }
    }

    /// <summary>
    /// The certificate bound to an application's endpoint.
    /// </summary>
    public sealed class CertificateDetails
    {
        public bool bHasCertificate;
        public DateTime certificateExpiryDate;
    }
}
