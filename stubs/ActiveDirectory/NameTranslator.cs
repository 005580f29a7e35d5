// Stand-in for the outside directory object picker library: name translation without a directory.
using System;

namespace CubicOrange.Windows.Forms.ActiveDirectory
{
    public static class NameTranslator
    {
        /// <summary>
        /// "user@corp.example.com" becomes "CORP\user": the first label of the domain, upper case,
        /// is taken as the down-level domain name. A name without '@' cannot be translated.
        /// </summary>
        public static string TranslateUpnToDownLevel(string upn)
        {
            int at = (upn == null) ? -1 : upn.IndexOf('@');
            if (at < 1 || at == upn.Length - 1)
            {
                throw new ArgumentException("Not a user principal name: '" + upn + "'");
            }
            string domain = upn.Substring(at + 1).Split('.')[0];
            return domain.ToUpperInvariant() + "\\" + upn.Substring(0, at);
        }
    }
}
