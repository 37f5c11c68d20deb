using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace _pelteVik.Classes
{
    /// <summary>
    /// Talks to the portal's web API. Every answer is also saved in the local store with the
    /// pictures it names, and while the portal can't be reached each call returns the saved one.
    /// </summary>
    public class ManageData
    {
        private static ManageData instance;

        /// <summary>
        /// Set when a call finds the portal out of reach, cleared by a sign-in or OffLineApp that
        /// reaches it.
        /// </summary>
        public static bool isOffLine = false;

        private readonly string portalUrl = ConfigurationManager.AppSettings["PortalUrl"];

        public static ManageData GetInstance()
        {
            return instance ?? (instance = new ManageData());
        }

        /// <summary>
        /// Null when the portal refuses the user. Offline, only the user name and password of the
        /// last online sign-in are taken; a salted hash of them is kept, not the password.
        /// </summary>
        public UserLogin login(string userName, string password)
        {
            string savedPath = Path.Combine(Helper.storePath, "login.json");
            try
            {
                string json;
                using (var client = NewClient())
                    json = client.UploadString(portalUrl + "login", JsonConvert.SerializeObject(new { name = userName, pass = password }));
                isOffLine = false;

                var salt = new byte[16];
                using (var random = RandomNumberGenerator.Create())
                    random.GetBytes(salt);
                var answer = JObject.Parse(json);
                answer["login_salt"] = Convert.ToBase64String(salt);
                answer["login_hash"] = Hash(userName, password, salt);
                return Save<UserLogin>("login", answer.ToString());
            }
            catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError)
            {
                return null;
            }
            catch (WebException)
            {
                isOffLine = true;
                if (!System.IO.File.Exists(savedPath))
                    return null;
                var saved = JObject.Parse(System.IO.File.ReadAllText(savedPath));
                var salt = Convert.FromBase64String((string)saved["login_salt"]);
                return (string)saved["login_hash"] == Hash(userName, password, salt) ? saved.ToObject<UserLogin>() : null;
            }
        }

        public MyProduct myProducts(UserLogin userLogin)
        {
            return Fetch<MyProduct>("myProducts", "myproducts?token=" + Uri.EscapeDataString(userLogin.token));
        }

        public LastContent suggestion(UserLogin userLogin)
        {
            return Fetch<LastContent>("suggestion", "suggestion?token=" + Uri.EscapeDataString(userLogin.token));
        }

        public LastContent lastContent()
        {
            return Fetch<LastContent>("lastContent", "lastcontent");
        }

        public Bookmark bookmark(UserLogin userLogin)
        {
            return Fetch<Bookmark>("bookmark", "bookmark?token=" + Uri.EscapeDataString(userLogin.token));
        }

        /// <summary>
        /// Ends the session on the portal. Nothing to do without a user or while offline.
        /// </summary>
        public void logout(UserLogin userLogin)
        {
            if (userLogin == null || isOffLine)
                return;
            try
            {
                using (var client = NewClient())
                    client.UploadString(portalUrl + "logout?token=" + Uri.EscapeDataString(userLogin.token), "");
            }
            catch (WebException)
            {
            }
        }

        /// <summary>
        /// True when the portal can't be reached now. It runs on the UI thread, so it waits 3 s at
        /// most.
        /// </summary>
        public bool OffLineApp()
        {
            try
            {
                var request = WebRequest.Create(portalUrl + "status");
                request.Timeout = 3000;
                request.GetResponse().Close();
                isOffLine = false;
            }
            catch (WebException ex)
            {
                isOffLine = ex.Status != WebExceptionStatus.ProtocolError;
            }
            return isOffLine;
        }

        private static WebClient NewClient()
        {
            return new WebClient() { Encoding = Encoding.UTF8 };
        }

        private static string Hash(string userName, string password, byte[] salt)
        {
            using (var hash = new Rfc2898DeriveBytes(userName + "\n" + password, salt, 10000))
                return Convert.ToBase64String(hash.GetBytes(32));
        }

        /// <summary>
        /// The portal's answer to path, saved under name; the saved answer when the portal can't be
        /// reached or doesn't answer.
        /// </summary>
        private T Fetch<T>(string name, string path) where T : class
        {
            if (!isOffLine)
            {
                try
                {
                    using (var client = NewClient())
                        return Save<T>(name, client.DownloadString(portalUrl + path));
                }
                catch (WebException ex)
                {
                    if (ex.Status != WebExceptionStatus.ProtocolError)
                        isOffLine = true;
                }
            }
            string savedPath = Path.Combine(Helper.storePath, name + ".json");
            return System.IO.File.Exists(savedPath) ? JsonConvert.DeserializeObject<T>(System.IO.File.ReadAllText(savedPath)) : null;
        }

        /// <summary>
        /// Downloads each picture the answer names into the store, points its local_picture at the
        /// copy and saves the answer.
        /// </summary>
        private static T Save<T>(string name, string json)
        {
            Helper.CreatePath();
            var answer = JObject.Parse(json);
            foreach (var item in answer.DescendantsAndSelf().OfType<JObject>().Where(o => !string.IsNullOrEmpty((string)o["picture"])).ToList())
                item["local_picture"] = SavePicture((string)item["picture"]);
            System.IO.File.WriteAllText(Path.Combine(Helper.storePath, name + ".json"), answer.ToString());
            return answer.ToObject<T>();
        }

        private static string SavePicture(string url)
        {
            var localPath = Path.Combine(Helper.picturesPath, new Uri(url).AbsolutePath.Trim('/').Replace('/', '_'));
            try
            {
                if (!System.IO.File.Exists(localPath))
                    using (var client = NewClient())
                        client.DownloadFile(url, localPath);
                return localPath;
            }
            catch (WebException)
            {
                System.IO.File.Delete(localPath);
                return null;
            }
        }
    }
}
