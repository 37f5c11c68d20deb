// Stand-in for the e-learning portal's web API, which can't be reached from here: a small HttpListener
// server on this machine that answers the calls ManageData makes and nothing else. Its users,
// products, files and content are in portal.json beside it; pictures and files are served from the
// folders of those names, PDF and video files encrypted with their file's password.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Portal
{
    public class PortalServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        private readonly string dataPath;
        private readonly JObject data;
        private readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();

        public PortalServer(string prefix, string dataPath)
        {
            this.prefix = prefix;
            this.dataPath = dataPath;
            data = JObject.Parse(File.ReadAllText(Path.Combine(dataPath, "portal.json")));
            listener.Prefixes.Add(prefix);
        }

        /// <summary>
        /// Usage: portal.exe [prefix], by default http://127.0.0.1:8808/ as in the program's App.config.
        /// </summary>
        public static void Main(string[] args)
        {
            var server = new PortalServer(args.Length > 0 ? args[0] : "http://127.0.0.1:8808/", AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
            Console.WriteLine("portal stub listening at " + server.prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context.Request, context.Response);
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.Abort();
                }
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath.TrimStart('/');
            string token = request.QueryString["token"] ?? "";
            JObject user;
            lock (sessions)
                sessions.TryGetValue(token, out user);

            if (path == "status")
                Write(response, "ok");
            else if (path == "login")
            {
                var body = JObject.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
                user = data["users"].Cast<JObject>().FirstOrDefault(u =>
                    (string)u["name"] == (string)body["name"] && (string)u["password"] == (string)body["pass"]);
                if (user == null)
                {
                    response.StatusCode = 401;
                    return;
                }
                token = Guid.NewGuid().ToString("N");
                lock (sessions)
                    sessions[token] = user;
                var account = (JObject)user["user"].DeepClone();
                account["picture"] = prefix + account["picture"];
                Write(response, new JObject { ["user"] = account, ["profile"] = user["profile"], ["token"] = token });
            }
            else if (path == "lastcontent")
                Write(response, Lists(data["lastcontent"], Pedia));
            else if (path.StartsWith("pictures/"))
                Write(response, File.ReadAllBytes(Path.Combine(dataPath, "pictures", Path.GetFileName(path))));
            else if (path.StartsWith("files/") && FileBytes(Path.GetFileName(path)) != null)
                Write(response, FileBytes(Path.GetFileName(path)));
            else if (user == null)
                response.StatusCode = path == "myproducts" || path == "suggestion" || path == "bookmark" || path == "logout" ? 403 : 404;
            else if (path == "myproducts")
                Write(response, Lists(user["owns"], Product));
            else if (path == "suggestion")
                Write(response, Lists(user["suggestion"], Pedia));
            else if (path == "bookmark")
                Write(response, Lists(user["bookmark"], Pedia));
            else if (path == "logout")
            {
                lock (sessions)
                    sessions.Remove(token);
                Write(response, "ok");
            }
            else
                response.StatusCode = 404;
        }

        /// <summary>
        /// Each list of keys in spec, with every key replaced by its item.
        /// </summary>
        private static JObject Lists(JToken spec, Func<string, JObject> item)
        {
            var lists = new JObject();
            foreach (var list in ((JObject)spec).Properties())
                lists[list.Name] = new JArray(list.Value.Select(key => item((string)key)));
            return lists;
        }

        private JObject Pedia(string key)
        {
            var pedia = (JObject)data["pedias"][key].DeepClone();
            pedia["picture"] = prefix + pedia["picture"];
            return pedia;
        }

        private JObject Product(string nid)
        {
            var product = (JObject)data["products"][nid].DeepClone();
            product["nid"] = nid;
            product["picture"] = prefix + product["picture"];
            foreach (JObject file in product["files"])
            {
                file["url"] = prefix + "files/" + file["new_name"];
                file["filesize"] = FileBytes((string)file["new_name"]).Length;
            }
            return product;
        }

        /// <summary>
        /// The file as served: encrypted when it has a password, else as it is; null for no file.
        /// </summary>
        private byte[] FileBytes(string newName)
        {
            var file = data["products"].Values().SelectMany(p => p["files"]).FirstOrDefault(f => (string)f["new_name"] == newName);
            if (file == null)
                return null;
            var bytes = File.ReadAllBytes(Path.Combine(dataPath, "files", newName));
            string password = (string)file["password"];
            return string.IsNullOrEmpty(password) ? bytes : Encrypt(bytes, password, newName);
        }

        /// <summary>
        /// A 16 byte salt, then AES-256-CBC with key and IV from the password and that salt by
        /// PBKDF2. The salt comes from the file's name, so a file is always served the same.
        /// </summary>
        private static byte[] Encrypt(byte[] plain, string password, string newName)
        {
            byte[] salt;
            using (var sha = SHA256.Create())
                salt = sha.ComputeHash(Encoding.UTF8.GetBytes(newName)).Take(16).ToArray();
            using (var keyBytes = new Rfc2898DeriveBytes(password, salt, 10000))
            using (var aes = Aes.Create())
            {
                aes.Key = keyBytes.GetBytes(32);
                aes.IV = keyBytes.GetBytes(16);
                using (var encryptor = aes.CreateEncryptor())
                    return salt.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray();
            }
        }

        private static void Write(HttpListenerResponse response, object answer)
        {
            var bytes = answer as byte[] ?? Encoding.UTF8.GetBytes(answer.ToString());
            if (answer is JObject)
                response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
