// Stand-in for the cloud API that IxmeRen.Cloud (005) calls, and for the page that gives the SSH
// server's address. The real host can't be reached here; the client is pointed at this one by the
// environment settings IXMEREN_CLOUD_WEB_URL and IXMEREN_CLOUD_SITE_URL (http://127.0.0.1:<port>/).
//
//   CloudApi.exe --port <port> --data <folder> --instance <id>:<email>:<password>:<cod fiscal>[,<cod fiscal>...]
//
// It answers from what it is sent and keeps under <folder>/<cod fiscal>/: the uploaded database
// (CONT_BAZA.FDB), its backups (backups/*.fbk) and the balance-sheet formula updates (bilant.log).
//   POST /api/Instances/GetJobInfo?instanceID&email&password&operation  -> url + one-use token
//   /api/v20220822/Firme/{UploadFirma,BackupDatabase,RestoreDatabase,GetBackupList,DownloadBackup}
//   POST /api/v20220822/Bilant/ActualizeazaFormule?tipEntitate&lunaAN&lunaBilant&isSituatieIntermediara
//   GET /cloud_ip.php, /cloud_ip_test.php -> the address this server listens on
//   POST /GetLatestVersionPosLine.php (program=P|M&versiuneCurenta=a.b.c.d) -> the published versions
//     newer than the caller's, as a DataSet in XML, from <folder>/versiuni.txt (one a line:
//     program|version|date|description); none when the file is missing
// Headers X-Saga-Custom-Operation-Token and X-Saga-Cod-Fiscal are checked; answers are snake_case
// JSON ({"success":..,"message":..,"error_details":[..],"data":..}), downloads are sent as files.
// Plain HTTP/1.1 over a socket, one request per connection: Mono's client sends a POST without a
// body with no Content-Length, which Mono's HttpListener refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;

namespace CloudApi
{
    internal static class Program
    {
        static string dataFolder;
        static string baseUrl;
        static readonly List<string[]> instances = new List<string[]>();
        // token -> instance id, operation
        static readonly Dictionary<string, Tuple<string, string>> tokens = new Dictionary<string, Tuple<string, string>>();

        static void Main(string[] args)
        {
            int port = 18085;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") dataFolder = Path.GetFullPath(args[++i]);
                else if (args[i] == "--instance") instances.Add(args[++i].Split(':'));
            }
            dataFolder = dataFolder ?? Path.GetFullPath("cloud-data");
            Directory.CreateDirectory(dataFolder);
            baseUrl = "http://127.0.0.1:" + port + "/";
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("CloudApi: listening on " + baseUrl + ", data in " + dataFolder);
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var response = new Response(stream);
                    try { Handle(new Request(stream), response); }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                        try { Send(response, 500, Json(false, ex.Message)); } catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>One HTTP request read from the socket: request line, headers, body.</summary>
        internal class Request
        {
            public string HttpMethod, ContentType;
            public Uri Url;
            public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public byte[] Body = new byte[0];

            public Request(Stream stream)
            {
                string[] requestLine = ReadLine(stream).Split(' ');
                HttpMethod = requestLine[0];
                Url = new Uri(baseUrl.TrimEnd('/') + requestLine[1]);
                for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0) Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                Headers.TryGetValue("Content-Type", out ContentType);
                if (Headers.TryGetValue("Content-Length", out string length))
                {
                    Body = new byte[int.Parse(length)];
                    for (int read = 0; read < Body.Length;) read += stream.Read(Body, read, Body.Length - read);
                }
            }

            static string ReadLine(Stream stream)
            {
                var line = new StringBuilder();
                for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                    if (b != '\r') line.Append((char)b);
                return line.ToString();
            }
        }

        /// <summary>The answer: status, headers and body, written once.</summary>
        internal class Response
        {
            private readonly Stream stream;
            public int StatusCode = 200;
            public string ContentType = "application/json";
            public readonly List<string> Headers = new List<string>();

            public Response(Stream stream) { this.stream = stream; }

            public void Write(byte[] body)
            {
                string head = "HTTP/1.1 " + StatusCode + " " + ((HttpStatusCode)StatusCode) + "\r\nContent-Type: " + ContentType + "\r\nContent-Length: " + body.Length +
                    "\r\nConnection: close\r\n" + string.Concat(Headers.Select(h => h + "\r\n")) + "\r\n";
                byte[] bytes = Encoding.ASCII.GetBytes(head);
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        static void Handle(Request request, Response response)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            var query = HttpUtility.ParseQueryString(request.Url.Query);
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery);

            if (path == "/cloud_ip.php" || path == "/cloud_ip_test.php")
            {
                Send(response, 200, "127.0.0.1", "text/plain");
                return;
            }
            if (path == "/GetLatestVersionPosLine.php")
            {
                var form = HttpUtility.ParseQueryString(Encoding.GetEncoding(1252).GetString(request.Body));
                Version.TryParse(form["versiuneCurenta"], out Version current);
                string file = Path.Combine(dataFolder, "versiuni.txt");
                var xml = new StringBuilder("<NewDataSet>");
                foreach (string[] v in (File.Exists(file) ? File.ReadAllLines(file) : new string[0]).Select(l => l.Split('|')).Where(v => v.Length == 4))
                    if (v[0] == form["program"] && (current == null || new Version(v[1]) > current))
                        xml.Append("<versiuni><versiune>" + SecurityElement(v[1]) + "</versiune><data>" + SecurityElement(v[2]) + "</data><descriere>" + SecurityElement(v[3]) + "</descriere></versiuni>");
                Send(response, 200, xml.Append("</NewDataSet>").ToString(), "text/xml");
                return;
            }
            if (path == "/api/Instances/GetJobInfo")
            {
                if (request.HttpMethod != "POST") { Send(response, 405, Json(false, "Metoda nepermisa.")); return; }
                var instance = instances.FirstOrDefault(i => i[0] == query["instanceID"] && i[1].ToLower() == (query["email"] ?? "").ToLower() && i[2] == query["password"]);
                if (instance == null) { Send(response, 200, Json(false, "Datele de autentificare sunt invalide.")); return; }
                if (string.IsNullOrEmpty(query["operation"])) { Send(response, 200, Json(false, "Operatia lipseste.")); return; }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = Tuple.Create(instance[0], query["operation"]);
                Send(response, 200, "{\"success\":true,\"message\":\"\",\"url\":" + Quote(baseUrl) + ",\"token\":" + Quote(token) + "}");
                return;
            }

            const string prefix = "/api/v20220822/";
            if (!path.StartsWith(prefix)) { Send(response, 404, Json(false, "")); return; }
            string[] route = path.Substring(prefix.Length).Split('/');
            if (route.Length != 2) { Send(response, 404, Json(false, "")); return; }

            // A token is given for one operation of one instance and is used once.
            request.Headers.TryGetValue("X-Saga-Custom-Operation-Token", out string tokenHeader);
            request.Headers.TryGetValue("X-Saga-Cod-Fiscal", out string codFiscal);
            tokenHeader = tokenHeader ?? "";
            codFiscal = codFiscal ?? "";
            if (!tokens.TryGetValue(tokenHeader, out var granted) || granted.Item2 != route[1])
            {
                Send(response, 401, Json(false, "", "Token de operatie invalid pentru " + route[1] + "."));
                return;
            }
            tokens.Remove(tokenHeader);
            var owner = instances.First(i => i[0] == granted.Item1);
            if (codFiscal == "" || !owner[3].Split(',').Contains(codFiscal))
            {
                Send(response, 403, Json(false, "Firma " + codFiscal + " nu apartine instantei " + owner[0] + "."));
                return;
            }

            string firmFolder = Path.Combine(dataFolder, codFiscal);
            string database = Path.Combine(firmFolder, "CONT_BAZA.FDB");
            string backups = Path.Combine(firmFolder, "backups");
            Directory.CreateDirectory(backups);

            switch (route[0] + "/" + route[1])
            {
                case "Firme/UploadFirma":
                    {
                        if (request.HttpMethod != "POST") break;
                        var file = ReadMultipartFile(request, "fisier", out string fileName);
                        if (file == null) { Send(response, 400, Json(false, "Fisierul lipseste din cerere.")); return; }
                        File.WriteAllBytes(database, file);
                        Send(response, 200, Json(true, "Fisierul " + fileName + " (" + file.Length + " octeti) a fost incarcat."));
                        return;
                    }
                case "Firme/BackupDatabase":
                    {
                        if (request.HttpMethod != "POST") break;
                        if (!File.Exists(database)) { Send(response, 200, Json(false, "Firma nu are baza de date incarcata.")); return; }
                        string name = codFiscal + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".fbk";
                        File.Copy(database, Path.Combine(backups, name));
                        Send(response, 200, Json(true, "Salvarea " + name + " a fost creata."));
                        return;
                    }
                case "Firme/RestoreDatabase":
                    {
                        if (request.HttpMethod != "POST") break;
                        var file = ReadMultipartFile(request, "fisier", out string fileName);
                        if (file == null) { Send(response, 400, Json(false, "Fisierul lipseste din cerere.")); return; }
                        File.WriteAllBytes(database, file);
                        Send(response, 200, Json(true, "Baza de date a fost restaurata din " + fileName + "."));
                        return;
                    }
                case "Firme/GetBackupList":
                    {
                        if (request.HttpMethod != "GET") break;
                        var list = new DirectoryInfo(backups).GetFiles("*.fbk").OrderBy(f => f.Name).Select(f =>
                            "{\"file_name\":" + Quote(f.Name) + ",\"date\":" + Quote(f.LastWriteTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)) + ",\"size\":" + f.Length + "}");
                        Send(response, 200, "{\"success\":true,\"message\":\"\",\"data\":[" + string.Join(",", list) + "]}");
                        return;
                    }
                case "Firme/DownloadBackup":
                    {
                        if (request.HttpMethod != "GET") break;
                        string fileName = query["fileName"] ?? "";
                        string file = Path.Combine(backups, Path.GetFileName(fileName));
                        if (fileName == "" || !File.Exists(file)) { Send(response, 200, Json(false, "Salvarea " + fileName + " nu exista.")); return; }
                        response.ContentType = "application/octet-stream";
                        response.Headers.Add("Content-Disposition: attachment; filename=\"" + Path.GetFileName(file) + "\"");
                        response.Write(File.ReadAllBytes(file));
                        return;
                    }
                case "Bilant/ActualizeazaFormule":
                    {
                        if (request.HttpMethod != "POST") break;
                        var errors = new List<string>();
                        if (string.IsNullOrEmpty(query["tipEntitate"])) errors.Add("tipEntitate lipseste");
                        if (string.IsNullOrEmpty(query["lunaAN"])) errors.Add("lunaAN lipseste");
                        if (!int.TryParse(query["lunaBilant"], out int luna) || luna < 1 || luna > 12) errors.Add("lunaBilant trebuie sa fie intre 1 si 12");
                        if (!bool.TryParse(query["isSituatieIntermediara"], out bool intermediara)) errors.Add("isSituatieIntermediara trebuie sa fie True sau False");
                        if (errors.Count > 0) { Send(response, 400, Json(false, "Parametri invalizi.", errors.ToArray())); return; }
                        File.AppendAllText(Path.Combine(firmFolder, "bilant.log"), DateTime.Now.ToString("s") + ";" + query["tipEntitate"] + ";" + query["lunaAN"] + ";" + luna + ";" + intermediara + Environment.NewLine);
                        Send(response, 200, Json(true, "Formulele bilantului " + query["tipEntitate"] + " pentru luna " + luna + " au fost actualizate" + (intermediara ? " (situatie intermediara)." : ".")));
                        return;
                    }
                default:
                    Send(response, 404, Json(false, ""));
                    return;
            }
            Send(response, 405, Json(false, "Metoda nepermisa."));
        }

        /// <summary>The bytes and file name of the multipart/form-data part with this field name.</summary>
        static byte[] ReadMultipartFile(Request request, string field, out string fileName)
        {
            fileName = null;
            string contentType = request.ContentType ?? "";
            int b = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) return null;
            string boundary = "--" + contentType.Substring(b + 9).Trim('"');
            byte[] body = request.Body;
            // Latin-1 keeps one char per byte, so positions in the text are positions in the body.
            string text = Encoding.GetEncoding(28591).GetString(body);
            foreach (var part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0) continue;
                string headers = part.Substring(0, headerEnd);
                if (!headers.Contains("name=" + field) && !headers.Contains("name=\"" + field + "\"")) continue;
                int f = headers.IndexOf("filename=", StringComparison.Ordinal);
                fileName = f < 0 ? "" : headers.Substring(f + 9).Split(';', '\r')[0].Trim('"');
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                return Encoding.GetEncoding(28591).GetBytes(content);
            }
            return null;
        }

        static string Quote(string s) => "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";

        static string Json(bool success, string message, params string[] details) =>
            "{\"success\":" + (success ? "true" : "false") + ",\"message\":" + Quote(message) +
            ",\"error_details\":[" + string.Join(",", details.Select(d => "{\"message\":" + Quote(d) + "}")) + "]}";

        static string SecurityElement(string text) => System.Security.SecurityElement.Escape(text);

        static void Send(Response response, int status, string body, string contentType = "application/json")
        {
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.Write(Encoding.UTF8.GetBytes(body));
        }
    }
}
