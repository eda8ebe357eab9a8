/*
 * Callback that takes an owner window and Credentials by ref, so it can replace the caller's
 * credentials, and returns a DialogResult.
 */
using System.ServiceModel;
using System.Security.Cryptography;


namespace CalvaRio.Services
{	
    public delegate System.Windows.Forms.DialogResult RequestLoginCallBack(System.Windows.Forms.IWin32Window owner, ref Credentials credentials);
}
