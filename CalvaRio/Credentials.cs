using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Linq;

namespace CalvaRio {
    /// <summary>
    /// Provides a method for safe handling of user credentials,
    /// without exposing them in the user memory space.
    /// </summary>
    [ImmutableObject(true)]
    public sealed class Credentials : CriticalFinalizerObject, IDisposable {
        private SecureString License { get; set; }
        private SecureString UserName { get; set; }
        private SecureString Password { get; set; }

        /// <summary>
        /// Gets a <see cref="Credentials"/> instance whose protected properties 
        /// are assigned to <b>null</b> references.
        /// </summary>
        public static Credentials Empty {
            // Each call returns a new instance, so disposing one result has no effect on later
            // ones.
            get { return new Credentials((SecureString)null, (SecureString)null, (SecureString)null); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Credentials"/> class.
        /// </summary>
        /// <param name="license">The string that represents the secure
        /// connection keyword.</param>
        /// <param name="userName">The string that represents 
        /// the secure user name.</param>
        /// <param name="password">The string that represents 
        /// the secure password for the user name.</param>
        public Credentials(string license, string userName, string password) {
            // Null and empty strings both leave the property null, so no SecureString is kept for
            // a value that carries nothing.
            if (!string.IsNullOrEmpty(license)) {
                License = new SecureString();
                for (int i = 0; i < license.Length; i++)
                    License.AppendChar(license[i]);
                // Read-only makes the stored value fixed for the life of the instance, in line
                // with the ImmutableObject attribute.
                License.MakeReadOnly();
            }
            if (!string.IsNullOrEmpty(userName)) {
                UserName = new SecureString();
                for (int i = 0; i < userName.Length; i++)
                    UserName.AppendChar(userName[i]);
                UserName.MakeReadOnly();
            }
            if (!string.IsNullOrEmpty(password)) {
                Password = new SecureString();
                for (int i = 0; i < password.Length; i++)
                    Password.AppendChar(password[i]);
                Password.MakeReadOnly();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Credentials"/> class.
        /// </summary>
        /// <param name="license">The secure connection keyword.</param>
        /// <param name="userName">The secure user name.</param>
        /// <param name="password">The secure password for the user name.</param>
        public Credentials(SecureString license, SecureString userName,
            SecureString password) {
            if (license != null) {
                // A copy is taken so that disposing or changing the caller's SecureString later
                // does not affect this instance, and this instance's Dispose does not affect the
                // caller's.
                License = license.Copy();
                // The copy is writable even when the source was read-only, so it is locked here
                // before being stored.
                if (!License.IsReadOnly())
                    License.MakeReadOnly();
            }
            if (userName != null) {
                UserName = userName.Copy();
                if (!UserName.IsReadOnly())
                    UserName.MakeReadOnly();
            }
            if (password != null) {
                Password = password.Copy();
                if (!Password.IsReadOnly())
                    Password.MakeReadOnly();
            }
        }

        /// <summary>
        /// Releases the resources used by the Credentials.
        /// </summary>
        public void Dispose() {
            // Each property is set to null after disposal, so a second Dispose call skips it, and
            // the read methods return null afterwards instead of touching a disposed SecureString.
            if (License != null)
                License.Dispose();
            License = null;
            if (UserName != null)
                UserName.Dispose();
            UserName = null;
            if (Password != null)
                Password.Dispose();
            Password = null;
        }

        /// <summary>
        /// Deciphers the <see cref="License"/> property.
        /// </summary>
        /// <returns>The string that represents the secure
        /// connection keyword for a SOAP web service.</returns>
        public string ReadLicense() {
            if (License != null) {
                // The BSTR holds the plain text in unmanaged memory, so it is zeroed and freed in
                // finally even though the returned string itself stays in managed memory.
                IntPtr ptr = Marshal.SecureStringToBSTR(License);
                try {
                    return Marshal.PtrToStringBSTR(ptr);
                } finally {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            } else return null;
        }

        /// <summary>
        /// Deciphers the <see cref="UserName"/> property.
        /// </summary>
        /// <returns>The string that represents the secure user name 
        /// for a SOAP service.</returns>
        public string ReadUserName() {
            if (UserName != null) {
                IntPtr ptr = Marshal.SecureStringToBSTR(UserName);
                try {
                    return Marshal.PtrToStringBSTR(ptr);
                } finally {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            } else return null;
        }

        /// <summary>
        /// Deciphers the <see cref="Password"/> property.
        /// </summary>
        /// <returns>The string that represents the secure 
        /// password for the user name on a SOAP service.</returns>
        public string ReadPassword() {
            if (Password != null) {
                IntPtr ptr = Marshal.SecureStringToBSTR(Password);
                try {
                    return Marshal.PtrToStringBSTR(ptr);
                } finally {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            } else return null;
        }

        /// <summary>
        /// Gets a string representation of this instance, holding the
        /// license and the user name as a composite user name.
        /// </summary>
        /// <returns>The XML string that represents the license and
        /// the user name.</returns>
        public string GetCompositeUserName() {
            // An element whose value is null gets no content, so a missing license or user name
            // still yields an empty <License /> or <UserName /> element instead of failing.
            XDocument xdoc = new XDocument(new XElement("CompositeUserName",
                from fi in new XElement[] {
                new XElement("License", ReadLicense()),
                new XElement("UserName", ReadUserName()),
                }
                select fi)
            );
            // Returns the indented XML text; with values "K" and "U" the elements are
            // CompositeUserName containing License K and UserName U, in that order.
            return xdoc.ToString();
        }

        /// <summary>
        /// Checks whether any of the credentials is missing.
        /// </summary>
        /// <returns><b>true</b> if the license, the user name or the password
        /// is missing or empty; otherwise, <b>false</b>.</returns>
        public bool IsIncomplete() {
            // Both null and zero length count as missing, so credentials from the SecureString
            // constructor with empty strings are still reported as incomplete.
            return License == null || License.Length == 0 ||
                UserName == null || UserName.Length == 0 ||
                Password == null || Password.Length == 0;
        }
    }
}
