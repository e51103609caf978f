/*
 * Holds the InstanceID, CodFiscal, Email and Parola values that APIHelper sends to the cloud
 * service.
 */
namespace IxmeRen.Cloud.API
{
    public class APICredentials
    {
        public string InstanceID { get; set; }
        public string CodFiscal { get; set; }
        public string Email { get; set; }
        public string Parola { get; set; }
    }
}
