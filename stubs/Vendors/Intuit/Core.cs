// Stands in for the service context and request validator of Intuit's QuickBooks SDK (no connection is ever made).
using Intuit.Ipp.Security;

namespace Intuit.Ipp.Core
{
    public enum IntuitServicesType
    {
        QBO
    }

    public class ServiceContext
    {
        public ServiceContext(string realmId, IntuitServicesType serviceType, OAuth2RequestValidator requestValidator)
        {
        }

        public IppConfiguration IppConfiguration { get; } = new IppConfiguration();
    }

    public class IppConfiguration
    {
        public ServiceSetting BaseUrl { get; } = new ServiceSetting();

        public ServiceSetting MinorVersion { get; } = new ServiceSetting();
    }

    public class ServiceSetting
    {
        public string Qbo { get; set; }
    }
}

namespace Intuit.Ipp.Security
{
    public class OAuth2RequestValidator
    {
        public OAuth2RequestValidator(string accessToken)
        {
        }
    }
}
