/*
 * Subclass of the framework SMTP client that sets the name the client announces to the server by
 * writing, through reflection, into the base class's private clientDomain field. Each constructor
 * calls Initialize after the base constructor; Initialize uses the given local host if any,
 * otherwise hostname.domain from the machine's IP properties.
 */
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Reflection;

namespace IxnoLin.Net.Mail {
    public class SmtpClient : System.Net.Mail.SmtpClient {

        /// <summary>
        /// Looked up once per type; null if the base class has no such field, in which case the
        /// getter returns null and the setter does nothing.
        /// </summary>
        private static readonly FieldInfo localHostNameField = GetLocalHostNameField();
        private string _localHost;

        public SmtpClient(string localHost, string host, int port)
            : base(host, port) {
            // Must be set before Initialize, which reads it.
            _localHost = localHost;
            Initialize();
        }

        public SmtpClient(string host, int port)
            : base(host, port) {
            Initialize();
        }

        public SmtpClient(string host)
            : base(host) {
            Initialize();
        }

        public SmtpClient() {
            Initialize();
        }

        public string LocalHostName {
            get {
                if (null == localHostNameField)
                    return null;

                return (string)localHostNameField.GetValue(this);
            }
            set {
                // Null or empty names are rejected even when the field is missing.
                if (string.IsNullOrEmpty(value)) {
                    throw new ArgumentNullException("value");
                }

                //Set value into the private field named clientDomain
                if (null != localHostNameField) {
                    localHostNameField.SetValue(this, value);
                }
            }
        }

        private static FieldInfo GetLocalHostNameField() {
            BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
            return typeof(System.Net.Mail.SmtpClient).GetField("clientDomain", bindingFlags);
        }


        private void Initialize() {
            if (!string.IsNullOrEmpty(_localHost)) {
                LocalHostName = _localHost;
                return;
            }
            IPGlobalProperties ipProps = IPGlobalProperties.GetIPGlobalProperties();
            // Both parts are needed: host "mail" and domain "example.org" give "mail.example.org";
            // if either is empty, the base class's value stays.
            if ((!string.IsNullOrEmpty(ipProps.HostName)) &&
                (!string.IsNullOrEmpty(ipProps.DomainName))) {
                LocalHostName = ipProps.HostName + "." + ipProps.DomainName;
            }
        }
    }
}
