/*
 * Stores two logins in the PasswordVault, each under its own resource name, with one credential
 * per resource because Save removes whatever is there before adding. Reads take the first
 * credential of a resource and leave the outputs alone when none is found, and
 * RemoveAllCredentials clears both resources.
 */
using System;
using Windows.Security.Credentials;

namespace Torvevik.Utils
{
    /// <summary>
    /// Keeps the Belsatec login and the Facebook login in the user's password vault.
    /// </summary>
    public static class Credentials
    {
        private const string Resource = "Torvevik";
        private const string FBResource = "Torvevik.Facebook";

        public static void SaveCredential(string userName, string password)
        {
            Save(Resource, userName, password);
        }

        public static void SaveFBCredential(string userId, string accessToken)
        {
            Save(FBResource, userId, accessToken);
        }

        public static void GetCredential(out string userName, out string password)
        {
            // Presetting null makes null the result when no login is saved, as Get leaves the
            // values untouched then.
            userName = null;
            password = null;
            Get(Resource, ref userName, ref password);
        }

        /// <summary>
        /// Unlike GetCredential, the ref arguments keep the caller's values when no Facebook login
        /// is stored.
        /// </summary>
        public static void GetFBCredential(ref string userId, ref string accessToken)
        {
            Get(FBResource, ref userId, ref accessToken);
        }

        public static void RemoveAllCredentials()
        {
            Remove(Resource);
            Remove(FBResource);
        }

        private static void Save(string resource, string userName, string password)
        {
            // Removing first keeps a single credential per resource, so Get's first entry is the
            // one saved last.
            Remove(resource);
            new PasswordVault().Add(new PasswordCredential(resource, userName, password));
        }

        private static void Get(string resource, ref string userName, ref string password)
        {
            try
            {
                // FindAllByResource throws when the resource has no credentials, which lands in
                // the catch below.
                var credential = new PasswordVault().FindAllByResource(resource)[0];
                // Credentials returned by FindAllByResource come without their password until
                // RetrievePassword fills it.
                credential.RetrievePassword();
                userName = credential.UserName;
                password = credential.Password;
            }
            catch (Exception)
            {
                // none saved
            }
        }

        private static void Remove(string resource)
        {
            var vault = new PasswordVault();
            try
            {
                // The same throw on an empty resource makes removing nothing a quiet no-op.
                foreach (var credential in vault.FindAllByResource(resource))
                    vault.Remove(credential);
            }
            catch (Exception)
            {
                // none saved
            }
        }
    }
}
