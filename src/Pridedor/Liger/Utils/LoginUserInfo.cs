/*
 * Holds one login's credentials and client-machine details as plain string properties. Each
 * property reads and writes its private field with no validation or conversion, so any value may
 * be null or empty.
 */
using System;

namespace Pridedor.Liger.Utils
{
    /// <summary>
    /// This attribute lets runtime serializers copy the private fields, since those fields hold all
    /// of the data.
    /// </summary>
    [Serializable]
    public class LoginUserInfo
    {
        private string userCode;
        private string clientID;
        private string password;
        private string physicalAddress;
        private string ipAddress;
        private string clientPCName;

        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }

        public string ClientID
        {
            get { return clientID; }
            set { clientID = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string PhysicalAddress
        {
            get { return physicalAddress; }
            set { physicalAddress = value; }
        }
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public string ClientPCName
        {
            get { return clientPCName; }
            set { clientPCName = value; }
        }
    }
}
