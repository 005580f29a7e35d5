using System;
using System.Text;
using System.DirectoryServices;

namespace setup.authentication
{
    class Userauthentication
    {
        private string _path;
        private string _filterAttribute;
        /// <summary>
        /// Held on the instance so the finalizer can close an entry that IsLocalAuthenticated
        /// opened.
        /// </summary>
        DirectoryEntry query;
        public Userauthentication(string path)
        {
            _path = path;
        }
        /// <summary>
        /// The finalizer releases the local query entry; the domain check disposes its own entry.
        /// </summary>
        ~Userauthentication()
        {
            _path = null;
            if (query != null)
            {
                query.Close();
                query.Dispose();
            }
        }
        public bool IsDomainAuthenticated(string domain, string username, string pwd)
        {
            String domainAndUsername = domain + @"\" + username;
            DirectoryEntry entry = new DirectoryEntry(_path, domainAndUsername, pwd);
            try
            {
                #pragma warning disable 168
                // Reading NativeObject forces the bind, so wrong credentials throw here and reach
                // the catch below instead of returning false.
                Object obj = entry.NativeObject;
                #pragma warning restore 168
                DirectorySearcher search = new DirectorySearcher(entry);
                // The name is escaped so that filter characters in it are matched literally.
                search.Filter = "(SAMAccountName=" + EscapeLdapFilterValue(username) + ")";
                search.PropertiesToLoad.Add("cn");
                SearchResult result = search.FindOne();
                if (null == result)
                {
                    return false;
                }

                //Update the new Path to the user in the directory
                _path = result.Path;
                _filterAttribute = (string)result.Properties["cn"][0];
            }
            catch (Exception ex)
            {
                // Wraps every failure, bind errors included, and keeps only the inner message.
                throw new Exception("Error authenticating user. " + ex.Message);
            }
            finally
            {
                entry.Dispose();
            }
            return true;
        }

        public bool IsLocalAuthenticated(string domain, string username, string pwd)
        {
            String domainAndUsername = domain + @"\" + username;
            try
            {
                query = new DirectoryEntry(_path, domainAndUsername, pwd);
                try
                {
                    // Looks for a child of class user named exactly as given; null means there is
                    // no such account.
                    if (query.Children.Find(username, "user") == null)
                    {
                        query.Close();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error authenticating user. " + ex.Message);
                }
                query.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Also catches the exception thrown just above, so on that path the message
                // carries the prefix twice.
                throw new Exception("Error authenticating user. " + ex.Message);
            }
        }

        /// <summary>
        /// Replaces backslash, asterisk, parentheses and NUL with a backslash and two hex digits,
        /// so j(s) becomes j\28s\29; other characters pass through, and null or empty input comes
        /// back as it is.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': sb.Append(@"\5c"); break;
                    case '*': sb.Append(@"\2a"); break;
                    case '(': sb.Append(@"\28"); break;
                    case ')': sb.Append(@"\29"); break;
                    case '\0': sb.Append(@"\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }
    }
}
